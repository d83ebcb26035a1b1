/*
 * Describes a contract for a plugin type and functionality: its length in months, how often and
 * how much is paid, and how often and by how many tests it is refilled.
 */
using SQLite;

namespace syraTec.Data.Lkp
{
	[Table("ContractTp")] 
	public class ContractTp : syraTecLkpTable
	{
		[PrimaryKey, Unique]
		public int Id { get; set; }
		
		[MaxLength(128)]
		public string Name { get; set; }

		[MaxLength(512)]
		public string Description { get; set; }
		
		public int PluginTpId { get; set; }
		
		public int FunctionalityTpId { get; set; }
		
		public int ContractPeriodMonths { get; set; }
		
		[MaxLength(1)]
		public string InstallmentFreq { get; set; }
		
		public int InstallmentPeriod { get; set; }
		
		public double InstallmentAmnt { get; set; }
		
		[MaxLength(1)]
		public string TestRefillFreq { get; set; }
		
		public int TestRefillPeriod { get; set; }
		
		public int TestRefillAmnt { get; set; }
		
		#region Combo methods
		/// <summary>
		/// Returns Name for list display.
		/// </summary>
		public override string ToString()
		{
			return this.Name;
		}
		#endregion

	}
}
