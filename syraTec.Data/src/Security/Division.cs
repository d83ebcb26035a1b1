/*
 * Maps the Division table, one site per DivisionId, the key that SubDivision and user_division
 * rows point to.
 */
using System;

using SQLite;
namespace syraTec.Data.Security
{
	[Table("Division")] 
	public class Division : syraTecSecurityTable
	{
		#region Properties
		[PrimaryKey, Unique]
		public Guid DivisionId { get; set; }
		
		[MaxLength(50)]
		public string DivisionName { get; set; }
		
		[MaxLength(50)]
		public string Shortname { get; set; }
		
		[MaxLength(100)]
		public string EmailAddress { get; set; }
		
		public DateTime AudCrDt { get; set; }
		
		/// <summary>
		/// LicenseCount and LicenseUsedCount are plain ints, each 0 until set.
		/// </summary>
		public int LicenseCount { get; set; }
		
		public int LicenseUsedCount { get; set; }
		#endregion
	}
}
