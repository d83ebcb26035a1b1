/*
 * Records a location tied to an installation, a clinical test, a patient and a user name. It keeps
 * place names plus longitude, latitude and accuracy, and whether the row was taken online. Each
 * row gets a new Guid.
 */
using System;
using SQLite;

namespace syraTec.Data.Clindat
{
	[Table ("LocationLog")]
	public class LocationLog: syraTecAppTable
	{
		[PrimaryKey]	
		[Unique]
		public Guid Id { get; set; }
		public Guid InstallationId { get; set; }
		public Guid ClinicalDataTestId { get; set; }
		public Guid PatientId { get; set; }
		[MaxLength(256)]
		public string UserName { get; set; }
		[MaxLength(256)]
		public string Town { get; set; }
		[MaxLength(256)]
		public string Province { get; set; }
		[MaxLength(256)]
		public string Country { get; set; }
		public double Longitude { get; set; }
		public double Latitude { get; set; }
		public double Accuracy { get; set; }
		public bool OnlineInd { get; set; }

		public LocationLog()
		{
			Id = Guid.NewGuid();
		}
	}
}
