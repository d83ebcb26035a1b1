/*
 * Names a timeline type; ToString returns Name, so a list control bound to these rows shows the
 * name.
 */
using SQLite;

namespace syraTec.Data.Lkp
{
	[Table("TimelineTp")] 
	public class TimelineTp : syraTecLkpTable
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
