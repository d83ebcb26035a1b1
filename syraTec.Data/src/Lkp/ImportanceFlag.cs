/*
 * Lookup of importance flag names, keyed by a caller-assigned Id.
 */
using SQLite;

namespace syraTec.Data.Lkp
{
	[Table("ImportanceFlag")] 
	public class ImportanceFlag : syraTecLkpTable
        {

            [PrimaryKey, Unique]
		public int Id { get; set; }

            [MaxLength(50)]
		public string Name { get; set; }
	}
}
