/*
 * Holds the detail of a clinical test for one patient. It links the test, the patient and a linked
 * test, and keeps the creating practitioner's registration details, report and display settings,
 * interpretation flags and the path of the data file. The constructor is empty, so Id, dates and
 * flags start at their type defaults.
 */
using System;
using SQLite;

namespace syraTec.Data.Clindat
{
	[Table ("ClinicalTestDetail")]
	public class ClinicalTestDetail: syraTecAppTable
	{
		[PrimaryKey]	
		[Unique]
		public Guid Id { get; set; }
		public Guid ClinicalTestId { get; set; }
		public bool TestCompletedInd {get;set;}
		public Guid PatientId { get; set; }
		public Guid LinkedTestGuid {get;set;}
		/// <summary>
		/// Both dates are non-nullable, so a date that was never set reads back as
		/// DateTime.MinValue.
		/// </summary>
		public DateTime DateCreated { get; set; }
		public DateTime DateLastViewed { get; set; }
		[MaxLength(100)]
		public string CreatedByHCPRegBody {get;set;}
		[MaxLength(50)]
		public string CreatedByHCPRegBodyNo {get;set;}
		[MaxLength(100)]
		public string CreatedByHCPRegBodyName {get;set;}
		public int ImportanceFlagId { get; set; }
		[MaxLength(64)]
		public string ReportPtName {get;set;}
		public int PatientAge {get;set;}
		[MaxLength(15)]
		public string MobileNumber {get;set;}
		public int PluginTpId {get;set;}
		[MaxLength(100)]
		public string EditorName {get;set;}
		[MaxLength(100)]
		public string ViewerName {get;set;}
		[MaxLength(50)]
		public string NoteName {get;set;}
		public int SignificanceTpId {get;set;}
		[MaxLength(1024)]
		public string Notes {get;set;}
		public bool DeletedFlag {get;set;}
		[MaxLength(256)]
		public string Division {get;set;}
		[MaxLength(256)]
		public string SubDivision {get;set;}
		/// <summary>
		/// InterpretedFlag is a bool while AIFlag is an int, so AIFlag can carry more than two
		/// states.
		/// </summary>
		public bool InterpretedFlag {get;set;}
		public int AIFlag {get;set;}
		public int AITp {get;set;}
		[MaxLength(256)]
		public string ClinicalDataFilePath {get;set;}

		public ClinicalTestDetail()
		{
		}
	}
}
