/*
 * Lookup of identification types that Identification rows reference by IdentificationTpId.
 */
using SQLite;

namespace syraTec.Data.Lkp
{
	[Table("IdentificationTp")] 
	public class IdentificationTp : syraTecLkpTable
        {

            [PrimaryKey, Unique]
		public int Id { get; set; }

            [MaxLength(50)]
		public string Name { get; set; }
	}
}
