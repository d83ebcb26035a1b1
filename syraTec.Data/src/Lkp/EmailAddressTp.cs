/*
 * Lookup of email address kinds that EmailAddress rows reference by EmailAddressTpId.
 */
using SQLite;

namespace syraTec.Data.Lkp
{
	[Table("EmailAddressTp")] 
	public class EmailAddressTp : syraTecLkpTable
        {
            [PrimaryKey, Unique]
		public int Id { get; set; }

            [MaxLength(50)]
		public string Name { get; set; }

	}
}
