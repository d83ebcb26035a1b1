/*
 * Head row for a clinical test, scoped by Division and SubDivision, with ClinicalTestDetail rows
 * pointing to it by ClinicalTestId. The constructor only clears AudExpired.
 */
using System;
using SQLite;

namespace syraTec.Data.Clindat
{
	[Table ("ClinicalTest")]
	public class ClinicalTest:syraTecAppTable
	{
		[PrimaryKey]	
		[Unique]
		public Guid Id {get;set;}
		[MaxLength(256)]
		public string Division {get;set;}
		[MaxLength(256)]
		public string SubDivision {get;set;}

		public ClinicalTest()
		{
			AudExpired = false;
		}
	}
}
