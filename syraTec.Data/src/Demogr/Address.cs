/*
 * Maps one address of a person, linked by PersonId. The constructor gives each new object a fresh
 * Guid Id, and rows read back from the database get the stored Id set over it.
 */
using System;
using SQLite;
namespace syraTec.Data.Demogr
{
	[Table("Address")] 
	public class Address : syraTecAppTable
	{
		#region Properties
		[PrimaryKey, Unique]
		public Guid Id { get; set; }
		
		public Guid PersonId { get; set; }
		
		public int AddressTpId { get; set; }

		[MaxLength(500)]
		public string Lines { get; set; }

		[MaxLength(500)]
		public string City { get; set; }

		[MaxLength(100)]
		public string Province { get; set; }

		[MaxLength(20)]
		public string Zip { get; set; }

		[MaxLength(2)]
		public string CountryCd { get; set; }
		
		public Address()
		{
			Id = Guid.NewGuid ();
		}
		#endregion
	}
}
