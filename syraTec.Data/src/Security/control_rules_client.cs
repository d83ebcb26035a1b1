/*
 * Maps per-role rules for one named control inside a named container on a page; for the role in
 * RoleId, DisabledFlag and InvisibleFlag mark that control disabled or hidden.
 */
using System;
using SQLite;

namespace syraTec.Data.Security
{
	[Table("control_rules_client")]
	public class control_rules_client : syraTecSecurityTable
	{
		[PrimaryKey, Unique]
		public Guid RuleId { get; set; }
		
		public Guid RoleId { get; set; }
		
		[MaxLength(128)]
		public string PageName { get; set; }
		
		[MaxLength(128)]
		public string ContainerName { get; set; }
		
		[MaxLength(128)]
		public string ControlName { get; set; }
		
		public bool DisabledFlag { get; set; } 
		
		public bool InvisibleFlag { get; set; }
		
		public bool ClientRule { get; set; }
	}
}
