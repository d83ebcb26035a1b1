/*
 * Lookup of phone number kinds keyed by a caller-assigned Id.
 */
using SQLite;

namespace syraTec.Data.Lkp
{
	[Table("PhoneNumberTp")] 
	public class PhoneNumberTp : syraTecLkpTable
        {
            [PrimaryKey, Unique]
		public int Id { get; set; }

            [MaxLength(50)]
		public string Name { get; set; }
	}
}
