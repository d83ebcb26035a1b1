/*
 * Has the same shape as LocalClientValues: text settings by name under an Id that must be
 * supplied, since the key is not auto-incremented.
 */
using SQLite;

namespace syraTec.Data.Lkp
{
	[Table("ClientValues")] // REQUIRED!
	// This table contains a list of client values for
	// example PatientQueueLimit,  PatientHistoryLimit, HomeFolderPath
	public class ClientValues : syraTecLkpTable
	{
		[PrimaryKey]
		public int Id { get; set; }

		[MaxLength(128)]
		public string VariableName { get; set; }

		[MaxLength(512)]
		public string Value { get; set; }

	}
}
