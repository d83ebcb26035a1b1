/*
 * Maps an identification number of a person, typed by IdentificationTpId and tagged with a
 * two-character CountryCd; the constructor assigns a new Guid Id.
 */
using System;

using SQLite;

namespace syraTec.Data.Demogr
{
	[Table("Identification")] 
	public class Identification : syraTecAppTable
	{
		#region Properties
		[PrimaryKey, Unique]
		public Guid Id { get; set; }
		
		public Guid PersonId { get; set; }
		
		public int IdentificationTpId { get; set; }
		
		[MaxLength(50)]
		public string IdentificationNumber { get; set; }
		
		[MaxLength(2)]
		public string CountryCd { get; set; }
		
		public Identification()
		{
			Id = Guid.NewGuid ();
		}
		#endregion
	}
}
