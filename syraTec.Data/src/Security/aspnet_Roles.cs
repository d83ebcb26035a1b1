/*
 * Maps aspnet_Roles, one named role per Guid; aspnet_UsersInRoles links users to it and
 * control_rules_client attaches screen rules to it by RoleId.
 */
using System;
using SQLite;

namespace syraTec.Data.Security
{
	[Table("aspnet_Roles")]
	public class aspnet_Roles : syraTecSecurityTable
	{
		[PrimaryKey, Unique]
		public Guid RoleId { get; set; }
		
		public Guid ApplicationId { get; set; }
		
		[MaxLength(256)]
		public string RoleName { get; set; }
		
		[MaxLength(256)]
		public string LoweredRoleName { get; set; }
		
		[MaxLength(256)]
		public string Description { get; set; }
		
	}
}
