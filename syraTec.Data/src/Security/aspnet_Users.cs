/*
 * Maps aspnet_Users, one account per UserId, the key that aspnet_Membership, aspnet_UsersInRoles
 * and user_division reuse to attach login state, roles and sites.
 */
using System;
using SQLite;

namespace syraTec.Data.Security
{
	[Table("aspnet_Users")]
	public class aspnet_Users : syraTecSecurityTable
	{
		[PrimaryKey, Unique]
		public Guid UserId { get; set; }
		
		public Guid ApplicationId { get; set; }
		
		[MaxLength(256)]
		public string UserName { get; set; }
		
		[MaxLength(256)]
		public string LoweredUserName { get; set; }
		
		[MaxLength(16)]
		public string MobileAlias { get; set; }
		
		public bool IsAnonymous { get; set; }
		
		public DateTime LastActivityDate { get; set; }
		
		/// <summary>
		/// Division and Subdivision are free text here, while user_division links the same user to
		/// Division and SubDivision rows by Guid.
		/// </summary>
		[MaxLength(256)]
		public string Division { get; set; }
		
		[MaxLength(256)]
		public string Subdivision { get; set; }
		
		[MaxLength(256)]
		public string RegisteredCouncil { get; set; }
		
		[MaxLength(256)]
		public string RegisteredName { get; set; }
		
		[MaxLength(50)]
		public string RegistrationNumber { get; set; }
		
		[MaxLength(1024)]
		public string Notes { get; set; }
		
		public DateTime AudCrDt { get; set; }
		
	}
}
