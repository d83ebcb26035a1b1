/*
 * Each row carries the plugin to start, the patient and clinical test it is for, the files it
 * reads and writes and the command line to run. RequestSts moves through P, A, R, T and F, and
 * each stage has its own date column.
 */
using System;
using SQLite;
namespace syraTec.Data.Local
{
	// This table is used to tell the agent to launch the requested plugin.
	[Table("LaunchPluginRequest")] // REQUIRED!
	public class LaunchPluginRequest : syraTecAppTable
	{
		// Assigned by client
		[PrimaryKey, AutoIncrement, Unique]
		public int Id { get; set; }
		
		public Guid InstallationId { get; set; }

		public int PluginId { get; set; }
		
		// P=Pending, A=Acknowledged, R=Running, T=Returned-to-App, F=Finished
		[MaxLength(1)]
		public string RequestSts { get; set; }
		
		/// <summary>
		/// Dates for stages not yet reached stay DateTime.MinValue because the columns are
		/// non-nullable; for example, a row still at P has only DateRequested filled in.
		/// </summary>
		public DateTime DateRequested { get; set; }
		
		public DateTime DateAcknowledged { get; set; }

		public DateTime DateStarted { get; set; }
		
		public DateTime DateReturned { get; set; }
		
		public DateTime DateCompleted { get; set; }

		[MaxLength(1024)]
		public string InputFilePath { get; set; }

		[MaxLength(1024)]
		public string OutputFilePath { get; set; }

		[MaxLength(1024)]
		public string LaunchCommand { get; set; }
		
		[MaxLength(1024)]
		public string LaunchParameters { get; set; }

		// E=Editor, V=Viewer
		[MaxLength(1)]
		public string EditorViewerInd { get; set; }

		public Guid ClinicalDataTestId { get; set; }

		public Guid PatientId { get; set; }

	}
	
	
}
