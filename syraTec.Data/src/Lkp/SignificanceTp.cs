/*
 * Lookup of significance types keyed by a caller-assigned Id.
 */
using SQLite;

namespace syraTec.Data.Lkp
{
	[Table("SignificanceTp")] 
	public class SignificanceTp : syraTecLkpTable
        {

            [PrimaryKey, Unique]
		public int Id { get; set; }

            [MaxLength(50)]
		public string Name { get; set; }

	}
}
