/*
 * Maps aspnet_Applications, one application per Guid, the value that the ApplicationId columns of
 * the role, user and membership tables hold.
 */
using System;
using SQLite;

namespace syraTec.Data.Security
{
	[Table("aspnet_Applications")]
	public class aspnet_Applications : syraTecSecurityTable
	{
		[PrimaryKey, Unique]
		public Guid ApplicationId { get; set; }
		
		[MaxLength(256)]
		public string ApplicationName { get; set; }
		
		[MaxLength(256)]
		public string LoweredApplicationName { get; set; }
		
		[MaxLength(256)]
		public string Description { get; set; }
    }
}
