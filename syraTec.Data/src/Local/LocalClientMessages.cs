/*
 * Maps LocalClientMessages, short texts stored under an auto-assigned Id, each with a class, a
 * type and a name and flagged read or unread.
 */
using SQLite;

// Local data messages to client - either from plugin, result processing or Win agent
// These messages are displayed on the tile

namespace syraTec.Data.Local
{
	[Table("LocalClientMessages")] // REQUIRED!
	public class LocalClientMessages : syraTecLkpTable
	{
		[PrimaryKey, AutoIncrement]
		public int Id { get; set; }
		
		// S=system msg or P=plugin msg
		[MaxLength(1)]
		public string MessageClass { get; set; }

		// Log, Info, Warning, Error, or Invalid
		[MaxLength(50)]
		public string MessageType { get; set; }

		[MaxLength(128)]
		public string MessageName { get; set; }

		[MaxLength(512)]
		public string Message { get; set; }

		// 1 = unread, 0 = read
		public int MessageSts { get; set; }
		
	}
	
}
