/*
 * Links an installation to one Division and SubDivision pair with an ExpiredInd flag, and several
 * rows give one installation several pairs. The constructor sets no Id.
 */
using System;
using SQLite;

namespace syraTec.Data.Client
{
	[Table ("InstallationDivision")]
	public class InstallationDivision : syraTecAppTable
	{
		[PrimaryKey]	
		[Unique]
		public Guid Id { get; set; }
		public Guid InstallationId { get; set; }
		[MaxLength(256)]
		public string Division {get;set;}
		[MaxLength(256)]
		public string SubDivision {get;set;}
		public bool ExpiredInd {get;set;}

		public InstallationDivision()
		{
		}
	}
}
