/*
 * Stores one typed phone number per row for the person in PersonId, so a person can hold several,
 * and the constructor assigns a new Guid.
 */
using System;
using SQLite;

namespace syraTec.Data.Demogr
{
	[Table ("PhoneNumber")]
	public class PhoneNumber:syraTecAppTable
	{
		[PrimaryKey]	
		[Unique]
		public Guid Id{ get; set;}
		public Guid PersonId{ get; set;}
		public int PhoneNumberTpId{ get; set;}
		[MaxLength(50)]
		public string PhoneNo{ get; set;}

		public PhoneNumber()
		{
			Id = Guid.NewGuid();
		}
	}
}
