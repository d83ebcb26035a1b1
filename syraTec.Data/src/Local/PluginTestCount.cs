/*
 * Counts tests per installation and plugin type over a cycle running from CycleStartDate to
 * CycleEndDate, with each cycle stored as its own auto-numbered row.
 */
using System;
using SQLite;

namespace syraTec.Data.Local
{
	
	[Table("PluginTestCount")] // REQUIRED!
	public class PluginTestCount : syraTecAppTable
	{
		[PrimaryKey, AutoIncrement, Unique]
		public int Id { get; set; }
		
		public Guid InstallationId { get; set; }
		
		public int PluginTpId { get; set; }
		
		public DateTime CycleStartDate { get; set; }
		
		public DateTime CycleEndDate { get; set; }
		
		public int TestCount { get; set; }

	}
	
}
