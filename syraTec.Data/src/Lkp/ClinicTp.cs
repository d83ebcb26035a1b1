/*
 * Lookup of clinic types by caller-set Id, each with a short Name and a longer Description.
 */
using SQLite;

namespace syraTec.Data.Lkp
{
	[Table("ClinicTp")] 
	public class ClinicTp : syraTecLkpTable
        {
            [PrimaryKey, Unique]
		public int Id { get; set; }

            [MaxLength(50)]
		public string Name { get; set; }

            [MaxLength(256)]
		public string Description { get; set; }
		
	}
}
