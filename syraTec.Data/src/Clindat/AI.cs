/*
 * Head row for an AI entry, scoped by Division and SubDivision. The constructor clears AudExpired
 * and sets no Id.
 */
using System;
using SQLite;

namespace syraTec.Data.Clindat
{
	[Table ("AI")]
	public class AI : syraTecAppTable
	{
		[PrimaryKey]	
		[Unique]
		public Guid Id { get; set; }
		[MaxLength(256)]
		public string Division {get;set;}
		[MaxLength(256)]
		public string SubDivision {get;set;}

		public AI()
		{
			AudExpired = false;
		}
	}
}
