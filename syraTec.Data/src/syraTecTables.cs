/*
 * Base classes of the entity tables. Every row keeps its history: a change inserts a new row and
 * sets AudExpired on the rows it replaces. Application rows also carry who made them, when and on
 * which installation (AppManager.PopulateAudCrFields stamps these).
 */
using System;
using SQLite;

namespace syraTec.Data
{
	public abstract class syraTecAppTable
	{
		public bool AudExpired { get; set; }
		public DateTime AudCrDt { get; set; }
		[MaxLength(256)]
		public string AudCrUser { get; set; }
		[MaxLength(256)]
		public string AudCrCmp { get; set; }
	}

	public abstract class syraTecLkpTable
	{
		public bool AudExpired { get; set; }
	}

	public abstract class syraTecSecurityTable
	{
		public bool AudExpired { get; set; }
	}
}
