/*
 * Maps the sync_audit table, where each row audits one record, named by the Guid RecordId held in
 * column RecordIdColumn of table FromTable, and keeps in SqlInsert and SqlInsert_2 the SQL that
 * reproduces it. Id is assigned by SQLite on insert, so a new row's Id stays 0 until it is saved.
 */
using System;
using SQLite;

namespace syraTec.Data.Sync
{
	[Table("sync_audit")]
	public class sync_audit
	{
		
		[PrimaryKey, AutoIncrement, Unique]
		public int Id { get; set; }
		
		[MaxLength(37)]
		public string SyncId { get; set; }
		
		public Guid RecordId { get; set; }

		[MaxLength(50)]
		public string RecordIdColumn { get; set; }
		
		/// <summary>
		/// Date, AudCrDt and SyncChanged are non-nullable, so a row saved without setting them
		/// stores DateTime.MinValue.
		/// </summary>
		public DateTime Date { get; set; }
		
		[MaxLength(6)]
		public string Type { get; set; }
		
		[MaxLength(20)]
		public string FromTable { get; set; }
		
		[MaxLength(150)]
		public string ExpireWhereColumn { get; set; }
		
		[MaxLength(150)]
		public string ExpireWhereValue { get; set; }
		
		[MaxLength(100)]
		public string Division { get; set; }
		
		[MaxLength(100)]
		public string Subdivision { get; set; }
		
		public Guid InstallationId { get; set; }

		public DateTime AudCrDt { get; set; }
		
		// If the INSERT is too large it is divided into 2 parts, which need to executed
		// SQL to do the select and insert
		[MaxLength(4096)]
		public string SqlInsert { get; set; }
		[MaxLength(4096)]
		public string SqlInsert_2 { get; set; }
		
		public int Sync { get; set; }

		public DateTime SyncChanged { get; set; }
		
		[MaxLength(256)]
		public string Notes { get; set; }
		
	}


}
