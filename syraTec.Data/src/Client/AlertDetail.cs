/*
 * Holds the body of an alert, linked by AlertId, and points at the patient, clinical test and AI
 * record it concerns. It keeps the type, importance, a one-character status and its dates. The
 * constructor assigns a new Guid and clears AudExpired.
 */
using System;
using SQLite;

namespace syraTec.Data.Client
{
	[Table ("AlertDetail")]
	public class AlertDetail: syraTecAppTable
	{
		[PrimaryKey]	
		[Unique]
		public Guid Id { get; set; }
		public Guid AlertId { get; set; }

		[MaxLength(256)]
		public string Division {get;set;}
		[MaxLength(256)]
		public string Subdivision {get;set;}
		[MaxLength(50)]
		public string AlertTp {get;set;}
		public int Importance {get;set;}
		public Guid PatientId { get; set; }
		public Guid ClinicalTestId { get; set; }
		public Guid AIId { get; set; }
		[MaxLength(50)]
		public string UserName { get; set; }
		[MaxLength(1)]
		public string AlertSts {get;set;}
		/// <summary>
		/// The three dates are non-nullable, so DateRead and DateClosed cannot be null and hold
		/// DateTime.MinValue until set.
		/// </summary>
		public DateTime DateCreated { get; set; }
		public DateTime DateRead { get; set; }
		public DateTime DateClosed { get; set; }
		[MaxLength(256)]
		public string NoteText {get;set;}
		[MaxLength(100)]
		public string URI { get; set; }
		[MaxLength(50)]
		public string CreatedBy { get; set; }
		[MaxLength(50)]
		public string ActionRequired { get; set; }

		public AlertDetail()
		{
			Id = Guid.NewGuid();
			AudExpired = false;
		}
	}
}
