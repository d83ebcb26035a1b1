/*
 * Describes a device type: its display text, vendor, images and links, plus the paths of programs
 * that test the connection, run a biological test, calibrate and open settings.
 */
using SQLite;

namespace syraTec.Data.Lkp
{
	[Table("DeviceTp")] 
	public class DeviceTp : syraTecLkpTable
        {

            /// <summary>
            /// Id is not auto-incremented, so each device type row must be inserted with its own
            /// Id.
            /// </summary>
            [PrimaryKey, Unique]
		public int Id { get; set; }

            [MaxLength(50)]
		public string Name { get; set; }

		[MaxLength(256)]
		public string Description { get; set; }
		
		[MaxLength(256)]
		public string Vendor { get; set; }
		
		[MaxLength(256)]
		public string IconPath { get; set; }
		
		[MaxLength(256)]
		public string ImageUri { get; set; }

		[MaxLength(256)]
		public string UriToOrderDevice { get; set; }
		
		[MaxLength(256)]
		public string UriDeviceInfo { get; set; }
		
		[MaxLength(1024)]
		public string ConnectionTestExe { get; set; }
		
		[MaxLength(1024)]
		public string BiologicalTestExe { get; set; }
		
		[MaxLength(1024)]
		public string CalibrationTestExe { get; set; }

		[MaxLength(1024)]
		public string OpenSettingsExe { get; set; }

	}

}
