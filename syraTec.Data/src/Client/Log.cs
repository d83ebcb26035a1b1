/*
 * Stores one log entry for an installation and a person, with a one-character type and a date.
 */
using System;
using SQLite;

namespace syraTec.Data.Client
{
	[Table ("Log")]
	public class Log : syraTecAppTable
	{
		[PrimaryKey]	
		[Unique]
		public Guid Id { get; set; }
		public Guid InstallationId { get; set; }
		[MaxLength(1)]
		public string LogType {get;set;}
		public Guid PersonId { get; set; }
		/// <summary>
		/// Each text field declares 1024 characters, but SQLite itself does not enforce a declared
		/// column length.
		/// </summary>
		[MaxLength(1024)]
		public string Message { get; set; }
		[MaxLength(1024)]
		public string StackTrace { get; set; }
		[MaxLength(1024)]
		public string AddInfo { get; set; }
		public DateTime LogDate { get; set; }

		public Log()
		{
		}
	}
}
