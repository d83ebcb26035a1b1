/*
 * Each row queues one PersonId for one InstallationId under an auto-assigned Id.
 */
using System;
using SQLite;

namespace syraTec.Data.Local
{
	[Table("PatientQueue")] // REQUIRED!
	public class PatientQueue : syraTecAppTable
	{
		[PrimaryKey, AutoIncrement, Unique]
		public int Id { get; set; }

		public Guid InstallationId { get; set; }
		
		public Guid PersonId { get; set; }
	
	}
	
}
