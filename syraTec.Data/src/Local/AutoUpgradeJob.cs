/*
 * Records one upgrade attempt per row: the target VersionNumber, its InstallSts code and the dates
 * when it installed or failed.
 */
using System;
using SQLite;

namespace syraTec.Data.Local
{
	// This table is used for recording instructions for the Win 
	// service to upgrade the client app to a newer version. 
	//
	// Table is maintained on the Win service SQLite DB (AutoUpgradeStatus.sli) not 
	// the app SQLite DB (syraTec.sli).
	//
	[Table("AutoUpgradeJob")] // REQUIRED!
	public class AutoUpgradeJob : syraTecAppTable
	{
		
		[PrimaryKey, Unique, AutoIncrement]
		public int Id { get; set; }

		[MaxLength(30)]
		public string VersionNumber { get; set; }
		
		// Success=0, Fail=1, Upgrade-in-Progress=2, Rolled-back=3
		public int InstallSts { get; set; }
		
		/// <summary>
		/// InstallDate and ErrorDate are non-nullable, so for a job with InstallSts 0, ErrorDate
		/// stays DateTime.MinValue unless it is set.
		/// </summary>
		public DateTime InstallDate { get; set; }
		
		public DateTime ErrorDate { get; set; }
		
		public string Notes { get; set; }
		
	}
	
	
}
