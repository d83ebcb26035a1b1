/*
 * Maps SubDivision, a site that belongs to a Division through DivisionId and has its own contact
 * email, town and SMS number.
 */
using System;
using SQLite;
namespace syraTec.Data.Security
{
	[Table("SubDivision")] 
	public class SubDivision : syraTecSecurityTable
	{
		#region Properties
		[PrimaryKey, Unique]
		public Guid SubdivisionId { get; set; }
		
		public Guid DivisionId { get; set; }

		[MaxLength(50)]
		public string SubdivisionName { get; set; }
		
		[MaxLength(50)]
		public string Shortname { get; set; }
		
		[MaxLength(100)]
		public string EmailAddress { get; set; }
		
		[MaxLength(100)]
		public string TownName { get; set; }
		
		/// <summary>
		/// SmsNumber is text rather than a number, so leading zeros and a plus sign are kept as
		/// entered.
		/// </summary>
		[MaxLength(30)]
		public string SmsNumber { get; set; }
		
		public bool OtotoxSmsInd { get; set; }
		
		public DateTime AudCrDt { get; set; }
	
		#endregion
	}
}
