/*
 * Lookup of gender names keyed by an Id the caller assigns.
 */
using SQLite;

namespace syraTec.Data.Lkp
{
	[Table("Gender")] 
	public class Gender : syraTecLkpTable
        {
            [PrimaryKey, Unique]
		public int Id { get; set; }

            [MaxLength(50)]
		public string Name { get; set; }
	}
}
