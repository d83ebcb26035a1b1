/*
 * Links a UserId to a RoleId per row; Id is auto-assigned, and UserId plus RoleId carry no unique
 * constraint.
 */
using System;
using SQLite;

namespace syraTec.Data.Security
{
	[Table("aspnet_UsersInRoles")]
	public class aspnet_UsersInRoles : syraTecSecurityTable
	{
		[PrimaryKey, Unique, AutoIncrement]
		public int Id { get; set; }
		
		public Guid UserId { get; set; }
		
		public Guid RoleId { get; set; }
	}
}
