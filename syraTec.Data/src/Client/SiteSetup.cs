/*
 * Records a site's setup at an installation: date, certificate values with file paths, two test
 * indicators, a patient folder and notes. It has no Table attribute, so SQLite-net names the table
 * after the class, SiteSetup.
 */
using System;
using SQLite;

namespace syraTec.Data.Client
{
	public class SiteSetup : syraTecAppTable
	{
		[PrimaryKey]	
		[Unique]
		public Guid Id { get; set; }
		public Guid SiteId { get; set; }

		[MaxLength(256)]
		public string Division {get;set;}
		[MaxLength(256)]
		public string SubDivision {get;set;}
		public Guid InstallationId { get; set; }
		public DateTime SetupDate {get;set;}
		/// <summary>
		/// The certificate and test fields are ints, not bools, so they can hold more than yes or
		/// no.
		/// </summary>
		public int RoomCertificate {get;set;}
		[MaxLength(1024)]
		public string RoomCertificateFile {get;set;}
		public int CalibrationCertificate {get;set;}
		[MaxLength(1024)]
		public string CalibrationCertificateFile {get;set;}
		public int BiologicalTestDone {get;set;}
		public int NoiseTestDone {get;set;}
		[MaxLength(256)]
		public string PatientFolder {get;set;}
		[MaxLength(1024)]
		public string Notes {get;set;}

		public SiteSetup()
		{
			Id = Guid.NewGuid();
			AudExpired = false;
		}
		public override string ToString ()
		{
			return Id.ToString();
		}
	}
}
