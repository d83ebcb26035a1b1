/*
 * Lookup of contact types that AssociatedContact rows refer to by AssociatedContactTpId.
 */
using SQLite;

namespace syraTec.Data.Lkp
{
	[Table("AssociatedContactTp")] 
	public class AssociatedContactTp : syraTecLkpTable
        {

            [PrimaryKey, Unique]
		public int Id { get; set; }

            [MaxLength(50)]
		public string Name { get; set; }

	}
}
