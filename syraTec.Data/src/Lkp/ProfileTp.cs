/*
 * Lookup of profile types with a Name and Description, keyed by a caller-assigned Id.
 */
using SQLite;

namespace syraTec.Data.Lkp
{
	[Table("ProfileTp")] 
	public class ProfileTp : syraTecLkpTable
	{
		[PrimaryKey, Unique]
		public int Id { get; set; }
		
		[MaxLength(50)]
		public string Name { get; set; }

		[MaxLength(256)]
		public string Description { get; set; }
	}
}
