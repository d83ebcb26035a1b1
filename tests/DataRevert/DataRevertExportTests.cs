/*
 * DataRevertToLive: the export back to the older file layout. A database is filled through Utils
 * (two patients in two clinics with addresses, contacts, identifications, a tone test and a note),
 * then the export runs as MainWindow.MigrateData joins it: patients, then the tone-test plugin ids,
 * then the note plugin id, each through DataRevertToLive.DataMigrationHelper. MainWindow itself is
 * a WPF window that Mono cannot load, so its folder-layout step is repeated here for the
 * "Subdivision > Folder" layout.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml;
using DataLayer;
using DataRevertToLive.Model.Demogr;
using syraTec.Data.Demogr;
using syraTec.Data.Security;
using syraTecPluginManager;
using Utils;
using Xunit;
using AppManager = Utils.AppManager;
using Export = DataRevertToLive.DataMigrationHelper;

namespace Tests
{
	[Collection("Database")]
	public class DataRevertExportTests : IDisposable
	{
		private static readonly DateTime TTA_CREATED = new DateTime(2026, 12, 1, 15, 30, 7, 123);
		private readonly string work = Path.Combine(Path.GetTempPath(), "revert-" + Guid.NewGuid().ToString("N"));
		private readonly string root;
		private readonly Dictionary<Guid, string> patientFolders = new Dictionary<Guid, string>();
		private readonly Guid mary, john, ttaTest, noteTest;
		private readonly string noteSource;

		public DataRevertExportTests()
		{
			DatabaseManager.DBPath = Path.Combine(work, "syraTec.sli");
			DatabaseManager.DBPathSync = Path.Combine(work, "syraTecSync.sli");
			AppManager.DbManager = new DatabaseManager();
			AppManager.CurrentUserName = "tester@example.org";
			root = Path.Combine(work, "Live", "Data", "Patients", "Current");

			// The divisions come to a client through the server's sync.
			Guid div = Guid.NewGuid();
			using (var conn = Query.GetConnectionObject())
			{
				conn.Insert(new Division { DivisionId = div, DivisionName = "North", AudCrDt = DateTime.Now });
				conn.Insert(new SubDivision { SubdivisionId = Guid.NewGuid(), DivisionId = div, SubdivisionName = "Ward A" });
				conn.Insert(new SubDivision { SubdivisionId = Guid.NewGuid(), DivisionId = div, SubdivisionName = "Ward B" });
			}
			mary = AddPatient("Ward A", "Mary", "O'Brien & <Sons>", "1980-02-14", "8002140000081", "Clinic/Morning", "First line\nsecond \"quoted\" line");
			john = AddPatient("Ward B", "John", "Smith", "1975-01-01", "7501010000082", "Clinic/Evening", null);
			QueryDemogr.AddEmailAddress(mary, "Default", "mary@example.org");
			QueryDemogr.AddPhoneNumber(mary, "Mobile", "082 555 0001");
			ttaTest = AddTest(mary, 1, 9, TTA_CREATED, "air_left=\"500=20;1000=25\"", out _);
			noteTest = AddTest(john, 4, 0, new DateTime(2026, 12, 2, 9, 5, 0), "notes=\"see me\"", out noteSource);
		}

		public void Dispose()
		{
			try { Directory.Delete(work, true); } catch (IOException) { }
		}

		[Fact]
		public void ExportWritesEachPatientsFilesAndTestsUnderItsClinic()
		{
			int patients, tta, sd, srt, notes, photos;
			Export.GetMigrationCounts(out patients, out tta, out sd, out srt, out notes, out photos);
			Assert.Equal(new[] { 2, 1, 0, 0, 1, 0 }, new[] { patients, tta, sd, srt, notes, photos });
			string div, subdiv;
			List<string> tags;
			Export.GetDivSubdivFolderDict(out div, out subdiv, out tags);
			Assert.Equal("North", div);
			Assert.Equal("Ward A", subdiv);
			Assert.Contains("Clinic/Morning", tags);

			Assert.Equal(4, RunExport());

			string maryFolder = patientFolders[mary];
			string[] patientFiles = { "Patient.xml", "Patient1.xml", "Patient2.xml", "Addresses.xml", "AssociatedContacts.xml", "EmailAddresses.xml", "Identifications.xml", "PhoneNumbers.xml" };
			foreach (string folder in patientFolders.Values)
				Assert.Equal(patientFiles.OrderBy(f => f), Directory.GetFiles(folder).Select(Path.GetFileName).OrderBy(f => f));

			// Names, notes and company with & < " ' and a line break come back as they were.
			XmlElement person = Rows(maryFolder, "Patient.xml").Single(r => r.GetAttribute("RowState") == "12");
			Assert.Equal("O'Brien & <Sons>", person.GetAttribute("Surname"));
			Assert.Equal("19800214", person.GetAttribute("DateOfBirth"));
			Assert.Equal("Acme & Co", Rows(maryFolder, "Patient1.xml")[0].GetAttribute("Company"));
			Assert.Equal("First line\nsecond \"quoted\" line", Rows(maryFolder, "AssociatedContacts.xml")[0].GetAttribute("Notes"));
			Assert.Equal("082 555 0001", Rows(maryFolder, "PhoneNumbers.xml")[0].GetAttribute("PhoneNumber"));
			Assert.Equal(new[] { "12 High Street Leeds", "PO Box 7 Leeds" }, Rows(maryFolder, "Addresses.xml").Select(r => r.GetAttribute("Lines")).OrderBy(l => l));
			Assert.Equal(new[] { "8002140000081", "MS-800214" }, Rows(maryFolder, "Identifications.xml").Select(r => r.GetAttribute("ID")).OrderBy(i => i));
			// John has no email or phone: one placeholder row each, with the "other" index.
			Assert.Equal("3", Rows(patientFolders[john], "EmailAddresses.xml").Single().GetAttribute("EmailAddressTypeINDEX"));
			Assert.Equal("8", Rows(patientFolders[john], "PhoneNumbers.xml").Single().GetAttribute("PhoneNumberINDEX"));

			// The tone test: cover file on the 24-hour clock, its significance, and the data file
			// with the complete field list and its own row.
			string clinical = Path.Combine(maryFolder, "Clinical Data");
			string cover = Path.Combine(clinical, ttaTest.ToString("N").ToUpper() + ".xml");
			XmlElement ttaRow = Rows(clinical, Path.GetFileName(cover)).Single();
			Assert.Equal("20261201T15:30:07123", ttaRow.GetAttribute("Created"));
			Assert.Equal(TTA_CREATED, Tools.ConvertDateTimeYYYYMMDDT(ttaRow.GetAttribute("Created")));
			Assert.Equal("HPCSA & Co", ttaRow.GetAttribute("CreatedByHCPRegBody"));
			Assert.Equal("Cyvovia Tone Threshold audiometry test", ttaRow.GetAttribute("NoteName"));
			Assert.Equal("9", File.ReadAllText(cover + " Significance.txt"));
			string ttaData = File.ReadAllText(Path.Combine(clinical, ttaTest.ToString("N").ToUpper(), "Data"));
			Assert.Contains("<FIELDS>" + Export.FIELDS + "</FIELDS>", ttaData);
			Assert.Contains("air_left=\"500=20;1000=25\"", ttaData);

			// The note: its own cover, significance 0 and the stored file as it was.
			string johnClinical = Path.Combine(patientFolders[john], "Clinical Data");
			string noteCover = noteTest.ToString("N").ToUpper() + ".xml";
			Assert.Equal("General notes", Rows(johnClinical, noteCover).Single().GetAttribute("NoteName"));
			Assert.Equal("0", File.ReadAllText(Path.Combine(johnClinical, noteCover + " Significance.txt")));
			Assert.Equal(noteSource, File.ReadAllText(Path.Combine(johnClinical, noteTest.ToString("N").ToUpper(), "Data")));
		}

		[Fact]
		public void SecondExportKeepsEarlierFilesAndCountsEverythingAsDuplicate()
		{
			Assert.Equal(4, RunExport());
			string patientFile = Path.Combine(patientFolders[mary], "Patient.xml");
			string before = File.ReadAllText(patientFile);
			System.Threading.Thread.Sleep(20);

			Assert.Equal(0, RunExport());
			Assert.Equal(before, File.ReadAllText(patientFile));
		}

		/// <summary>
		/// MigratePatients, MigrateTTA and MigrateNotes; returns how many items were written.
		/// </summary>
		private int RunExport()
		{
			int written = 0;
			foreach (Guid id in QueryDemogr.GetAllPatientIdsInSystem())
			{
				PersonDetail patient = QueryDemogr.GetPersonDetail(id)[0];
				PersonMdl mdl = new PersonMdl(patient);
				string tag = QueryDemogr.GetTagForPerson(id);
				string folder = Path.Combine(root, patient.SubDivision, Path.Combine(tag.Split('/')), Tools.ConvertGuidStringRemoveDashes(id.ToString()));
				Directory.CreateDirectory(folder);
				patientFolders[id] = folder;
				if (Export.CreatePatientFile(patient, folder) | Export.CreatePatient1File(patient, folder) | Export.CreatePatient2File(mdl, folder)
					| Export.CreateAddressFile(mdl, folder) | Export.CreateAssosiatedContactsFile(mdl, folder) | Export.CreateEmailAddressesFile(mdl, folder)
					| Export.CreateIdentificationsFile(mdl, folder) | Export.CreatePhoneNumbersFile(mdl, folder))
					written++;
			}
			foreach (Guid id in QueryClindat.GetTestIdPerPluginId(1, 7, 14, 35, 55, 75, 76, 77).Concat(QueryClindat.GetTestIdPerPluginId(4)))
			{
				var test = QueryClindat.GetTestDetail(id);
				string clinical = Path.Combine(patientFolders[test.PatientId], "Clinical Data");
				string testFolder = Path.Combine(clinical, Tools.ConvertGuidStringRemoveDashes(id.ToString()));
				Directory.CreateDirectory(testFolder);
				bool done = test.PluginTpId == 4
					? Export.createNoteTestXml(test, clinical) | Export.createNoteDataFile(test, testFolder)
					: Export.createTTATestXml(test, clinical) | Export.createTTADataFile(test, testFolder);
				if (done)
					written++;
			}
			return written;
		}

		private static Guid AddPatient(string subdivision, string name, string surname, string dob, string idNumber, string tag, string contactNotes)
		{
			AppManager.CurrentDivision = "North";
			AppManager.CurrentSubdivision = subdivision;
			Guid id = QueryDemogr.CreateOrUpdatePatient(new SyratecPatient { FirstName = name, LastName = surname, DateOfBirth = dob, IDNumber = idNumber, CompanyName = "Acme & Co" });
			QueryDemogr.AddAddress(id, "Home", "12 High Street", "Leeds", "Yorkshire", "LS1", "GB");
			QueryDemogr.AddAddress(id, "Postal", "PO Box 7", "Leeds", "Yorkshire", "LS2", "GB");
			QueryDemogr.AddAssociatedContact(id, "Next of Kin", "Ann " + name, "0111", "0222", "ann@example.org", contactNotes);
			QueryDemogr.AddIdentification(id, "Medical Scheme Number", "MS-" + idNumber.Substring(0, 6), "GB");
			QueryDemogr.SavePersonTag(tag, id);
			return id;
		}

		/// <summary>
		/// Stores a data file the way a plugin does (zipped beside the database), records the test
		/// made at the given time, and completes it as the host's test flow does (the example
		/// program's CompleteTest, which its `test add` runs).
		/// </summary>
		private Guid AddTest(Guid patient, int pluginTpId, int significance, DateTime created, string values, out string data)
		{
			Guid testId = Guid.NewGuid();
			data = "<DATAPACKET Version=\"2.0\"><METADATA><FIELDS><FIELD attrname=\"patient_id\" fieldtype=\"string\" WIDTH=\"32\"/></FIELDS><PARAMS/></METADATA>"
				+ "<ROWDATA><ROW RowState=\"4\" patient_id=\"" + patient.ToString("N") + "\" " + values + "/></ROWDATA></DATAPACKET>";
			string source = Path.Combine(work, testId + ".xml");
			File.WriteAllText(source, data);
			var plugin = QueryLkp.GetPluginTp(pluginTpId);
			string stored = Path.Combine(AppManager.GetPatientPluginFilePath(patient, plugin.EditorName), testId + ".xml");
			syraTecPlugin.ZipSyratecFile(stored, source);
			QueryClindat.InsertIncompleteClinicalTestEntry(patient, testId, "HPCSA & Co", "AU 123", "Dr Who", "Report", 40, plugin, significance, stored);
			using (var conn = Query.GetConnectionObject())
				conn.Execute("UPDATE ClinicalTestDetail SET DateCreated=? WHERE ClinicalTestId=?", created, testId);
			UtilsExample.Program.CompleteTest(testId);
			return testId;
		}

		private static List<XmlElement> Rows(string folder, string file)
		{
			XmlDocument doc = new XmlDocument();
			doc.Load(Path.Combine(folder, file));
			return doc.GetElementsByTagName("ROW").Cast<XmlElement>().ToList();
		}
	}
}
