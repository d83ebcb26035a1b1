/*
 * Holds named settings as text pairs; Id has no AutoIncrement, so every row inserted must be given
 * its own distinct Id.
 */
using SQLite;

namespace syraTec.Data.Local
{
	[Table("LocalClientValues")] // REQUIRED!
	// This table contains a list of client values for
	// example PatientQueueLimit,  PatientHistoryLimit, HomeFolderPath
	public class LocalClientValues : syraTecLkpTable
	{
		[PrimaryKey]
		public int Id { get; set; }
		
		[MaxLength(128)]
		public string VariableName { get; set; }
		
		[MaxLength(512)]
		public string Value { get; set; }
		
	}
	
}
