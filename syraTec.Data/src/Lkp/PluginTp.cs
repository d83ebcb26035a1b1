/*
 * Describes a plugin type: how its tile looks, where to order it and read about it, which editor,
 * viewer and device it uses, the file paths and formats it reads and writes, and the commands that
 * start its editor and viewer. LaunchPluginRequest has matching InputFilePath, OutputFilePath,
 * LaunchCommand and LaunchParameters columns and an E or V indicator, which follow the same split
 * between editor and viewer.
 */
using System;
using SQLite;

namespace syraTec.Data.Lkp
{
	[Table("PluginTp")] 
	public class PluginTp : syraTecLkpTable
        {
            #region Properties
            [PrimaryKey, Unique]
            public int Id { get; set; }

            [MaxLength(50)]
            public string Name { get; set; }

            [MaxLength(256)]
            public string Description { get; set; }

            [MaxLength(256)]
            public string Requires { get; set; }

            public bool RequiresSignificance { get; set; }
		
            [MaxLength(32)]
            public string TileColourCode { get; set; }

            [MaxLength(256)]
            public string IconPath { get; set; }
		
            [MaxLength(256)]
            public string ImageUri { get; set; }

            [MaxLength(256)]
            public string UriToOrderPlugin { get; set; }
		
            [MaxLength(256)]
            public string UriPluginInfo { get; set; }

            public int Grade { get; set; }

            [MaxLength(50)]
            public string EditorName { get; set; }

            [MaxLength(50)]
            public string ViewerName { get; set; }

            [MaxLength(50)]
            public string DeviceName { get; set; }

            [MaxLength(1024)]
            public string InputFilePath { get; set; }

            /// <summary>
            /// EditorFileExtension and ViewerFileExtension are separate columns, so the editor and
            /// the viewer can each work with a different file type.
            /// </summary>
            [MaxLength(16)]
            public string EditorFileExtension { get; set; }

            [MaxLength(1024)]
            public string InputFileFormat { get; set; }

            [MaxLength(1024)]
            public string OutputFilePath { get; set; }

            [MaxLength(1024)]
            public string OutputFiileFormat { get; set; }

            [MaxLength(16)]
            public string ViewerFileExtension { get; set; }

            [MaxLength(1024)]
            public string EditorLaunchCommand { get; set; }

            [MaxLength(1024)]
            public string EditorLaunchParameters { get; set; }

            [MaxLength(1024)]
            public string ViewerLaunchCommand { get; set; }

            [MaxLength(1024)]
            public string ViewerLaunchParameters { get; set; }

            [MaxLength(128)]
            public string Cost { get; set; }

            public Guid ActivationKey { get; set; }
            #endregion
	}
}
