/*
 * Stores the detail row of an AI record, linked by AIId and to a clinical test by ClinicalTestId.
 * It carries SMS and email delivery fields, a URI and a file path. The constructor clears
 * AudExpired but sets no Id.
 */
using System;
using SQLite;

namespace syraTec.Data.Clindat
{
	[Table ("AIDetail")]
	public class AIDetail : syraTecAppTable
	{
		[PrimaryKey]	
		[Unique]
		public Guid Id { get; set; }
		public Guid AIId { get; set; }
		[MaxLength(256)]
		public string Division {get;set;}
		[MaxLength(256)]
		public string SubDivision {get;set;}
		public Guid ClinicalTestId {get;set;}
		public int AITp {get;set;}
		public DateTime DateCreated { get; set; }
		/// <summary>
		/// Each channel has its own sent flag next to its target and message text, so the SMS and
		/// email parts can be filled and marked independently.
		/// </summary>
		public bool SMSSentInd { get; set; }
		[MaxLength(50)]
		public string SMSNumber { get; set; }
		public Guid SMSId { get; set; }
		[MaxLength(160)]
		public string SMSMsg { get; set; }
		public bool EmailSentInd { get; set; }
		[MaxLength(100)]
		public string EmailAddress { get; set; }
		[MaxLength(256)]
		public string EmailMsg { get; set; }
		[MaxLength(100)]
		public string URI { get; set; }
		[MaxLength(256)]
		public string Notes { get; set; }
		[MaxLength(256)]
		public string AIFilePath { get; set; }

		public AIDetail()
		{
			AudExpired = false;
		}
	}
}
