/*
 * Links a UserId to a DivisionId and SubdivisionId, with each placement stored as its own row
 * keyed by UserDivisionId.
 */
using System;

using SQLite;

namespace syraTec.Data.Security
{
	[Table("user_division")] 
	public class user_division : syraTecSecurityTable
	{
		#region Properties
		[PrimaryKey, Unique]
		public Guid UserDivisionId { get; set; }
		
		public Guid UserId { get; set; }
		
		public Guid DivisionId { get; set; }
		
		public Guid SubdivisionId { get; set; }
		
		public DateTime AudCrDt { get; set; }
		#endregion
	}
}
