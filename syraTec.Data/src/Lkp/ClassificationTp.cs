/*
 * Lookup of classification types that Classification rows point to by ClassificationTpId.
 */
using SQLite;

namespace syraTec.Data.Lkp
{
	[Table("ClassificationTp")] 
	public class ClassificationTp : syraTecLkpTable
        {
            [PrimaryKey, Unique]
		public int Id { get; set; }

            [MaxLength(50)]
		public string Name { get; set; }

	}
}
