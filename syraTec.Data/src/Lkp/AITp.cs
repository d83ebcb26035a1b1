/*
 * Lookup keyed by a caller-set Id whose ToString yields Name, so bound combo boxes list the names.
 */
using SQLite;

namespace syraTec.Data.Lkp
{
	[Table("AITp")] 
	public class AITp : syraTecLkpTable
        {

            [PrimaryKey, Unique]
		public int Id { get; set; }

            [MaxLength(50)]
		public string Name { get; set; }
		
            #region Combo methods
            public override string ToString()
		{
			return this.Name;
		}
		#endregion

	}
}
