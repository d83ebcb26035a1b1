/*
 * Registration statuses keyed by a one-character Cd, which AutoMessage.RegistrationStsCd matches;
 * ToString shows Name, and MonthsToExpiry holds a month count for each status.
 */
using SQLite;

namespace syraTec.Data.Lkp
{
	[Table("RegistrationStsTp")] 
	public class RegistrationStsTp : syraTecLkpTable
	{
		[PrimaryKey, Unique, MaxLength(1)]
		public string Cd { get; set; }
		
		[MaxLength(64)]
		public string Name { get; set; }
		
		public int MonthsToExpiry { get; set; }
		
		#region Combo methods
		public override string ToString()
		{
			return this.Name;
		}
		#endregion
	}
}
