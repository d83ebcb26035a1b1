/*
 * Maps one email address of a person, typed by EmailAddressTpId; the constructor gives each new
 * object its own Guid Id.
 */
using System;

using SQLite;

namespace syraTec.Data.Demogr
{
	[Table("EmailAddress")] 
	public class EmailAddress : syraTecAppTable
	{
		#region Properties
		[PrimaryKey, Unique]
		public Guid Id { get; set; }
		
		public Guid PersonId { get; set; }
		
		public int EmailAddressTpId { get; set; }
		
		[MaxLength(100)]
		public string EmailAddr { get; set; }
		
		public EmailAddress ()
		{
			Id = Guid.NewGuid ();
		}
		#endregion
	}
}
