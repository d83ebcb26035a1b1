/*
 * Lookup of address types by caller-set Id; ToString returns Name, so a combo box shows it, or
 * null if Name is unset.
 */
using SQLite;

namespace syraTec.Data.Lkp
{
	[Table("AddressTp")] 
	public class AddressTp : syraTecLkpTable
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
