/*
 * Stand-in for the Noah host system (the audiological office system that starts measurement
 * modules and stores their results). It is not the host's SDK: it holds only what ZalneLor's Noah
 * window asks of the host, kept as plain files in one folder (app setting "NoahDataFolder", default
 * "NoahData" beside the program):
 *   noah.xml                          <Noah Version="4.7.1" Patient="1001" Session="" />
 *                                     Patient: the connected patient's id (empty: none connected);
 *                                     Session: the session the module was started with (empty: none)
 *   patients/<id>.xml                 <Patient Id="" Guid="" FirstName="" LastName="" Gender=""
 *                                              DateOfBirth="yyyy-MM-dd" />
 *   sessions/<id>/<yyyy-MM-dd_HHmmss>/measurement.xml   the module's public data of that session
 *   sessions/<id>/<yyyy-MM-dd_HHmmss>/fastview.jpg      its fast-view picture
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Xml;

namespace Noah
{
    /// <summary>One patient of the host's patient list.</summary>
    public class Patient
    {
        public string Id, Guid, FirstName, LastName, Gender;
        public DateTime DateOfBirth;
    }

    /// <summary>One session of a patient: its date and the measurement the module stored in it.</summary>
    public class Session
    {
        public string Id, Folder;
        public DateTime Date;

        public string MeasurementFile { get { return Path.Combine(Folder, "measurement.xml"); } }
        public string FastViewFile { get { return Path.Combine(Folder, "fastview.jpg"); } }
    }

    /// <summary>The host: connection state, patients, sessions and measurements, read from and written to the folder.</summary>
    public class NoahServer
    {
        public const string SessionIdFormat = "yyyy-MM-dd_HHmmss";

        /// <summary>The folder that holds the host's data; from the app setting NoahDataFolder.</summary>
        public static string DataFolder = Path.Combine(AppDomain.CurrentDomain.BaseDirectory,
            ConfigurationManager.AppSettings["NoahDataFolder"] ?? "NoahData");

        private readonly string _folder;

        public NoahServer(string folder)
        {
            _folder = folder;
            if (!File.Exists(HostFile))
            {
                throw new IOException("No Noah host data at " + folder + " (noah.xml is missing)");
            }
        }

        private string HostFile { get { return Path.Combine(_folder, "noah.xml"); } }

        private XmlDocument LoadHost()
        {
            XmlDocument doc = new XmlDocument();
            doc.Load(HostFile);
            return doc;
        }

        private string HostAttribute(string name)
        {
            return LoadHost().DocumentElement.GetAttribute(name);
        }

        private void SetHostAttribute(string name, string value)
        {
            XmlDocument doc = LoadHost();
            doc.DocumentElement.SetAttribute(name, value);
            doc.Save(HostFile);
        }

        public string Version { get { return HostAttribute("Version"); } }

        /// <summary>The connected patient, or null when none is connected.</summary>
        public Patient CurrentPatient
        {
            get
            {
                string id = HostAttribute("Patient");
                return id == "" ? null : Patients().FirstOrDefault(p => p.Id == id);
            }
        }

        public List<Patient> Patients()
        {
            List<Patient> patients = new List<Patient>();
            string dir = Path.Combine(_folder, "patients");
            if (!Directory.Exists(dir)) return patients;
            foreach (string file in Directory.GetFiles(dir, "*.xml").OrderBy(f => f))
            {
                XmlDocument doc = new XmlDocument();
                doc.Load(file);
                XmlElement e = doc.DocumentElement;
                patients.Add(new Patient
                {
                    Id = e.GetAttribute("Id"), Guid = e.GetAttribute("Guid"),
                    FirstName = e.GetAttribute("FirstName"), LastName = e.GetAttribute("LastName"),
                    Gender = e.GetAttribute("Gender"),
                    DateOfBirth = DateTime.ParseExact(e.GetAttribute("DateOfBirth"), "yyyy-MM-dd", CultureInfo.InvariantCulture)
                });
            }
            return patients;
        }

        /// <summary>Connects a patient of the list (the host's patient manager); a module started
        /// with a session loses it, since the session belonged to the previous patient.</summary>
        public void SelectPatient(string id)
        {
            SetHostAttribute("Patient", id);
            SetHostAttribute("Session", "");
        }

        public void Disconnect()
        {
            SelectPatient("");
        }

        public List<Session> Sessions(Patient patient)
        {
            string dir = Path.Combine(_folder, "sessions", patient.Id);
            if (!Directory.Exists(dir)) return new List<Session>();
            return Directory.GetDirectories(dir).OrderBy(d => d).Select(d => new Session
            {
                Id = Path.GetFileName(d), Folder = d,
                Date = DateTime.ParseExact(Path.GetFileName(d), SessionIdFormat, CultureInfo.InvariantCulture)
            }).ToList();
        }

        /// <summary>The session the module was started with, or null.</summary>
        public Session LaunchSession
        {
            get
            {
                Patient patient = CurrentPatient;
                string id = HostAttribute("Session");
                return patient == null || id == "" ? null : Sessions(patient).FirstOrDefault(s => s.Id == id);
            }
        }

        /// <summary>Stores a new measurement in a new session of the connected patient, dated now.
        /// The host accepts only well-formed XML; returns whether it was stored.</summary>
        public bool AddMeasurement(byte[] publicData, byte[] fastView)
        {
            Patient patient = CurrentPatient;
            if (patient == null || !IsWellFormed(publicData)) return false;
            string folder = Path.Combine(_folder, "sessions", patient.Id, DateTime.Now.ToString(SessionIdFormat, CultureInfo.InvariantCulture));
            Directory.CreateDirectory(folder);
            Session session = new Session { Folder = folder };
            WriteMeasurement(session, publicData, fastView);
            return true;
        }

        /// <summary>Replaces the measurement of an existing session.</summary>
        public void UpdateMeasurement(Session session, byte[] publicData, byte[] fastView)
        {
            WriteMeasurement(session, publicData, fastView);
        }

        private static void WriteMeasurement(Session session, byte[] publicData, byte[] fastView)
        {
            File.WriteAllBytes(session.MeasurementFile, publicData);
            if (fastView != null)
            {
                File.WriteAllBytes(session.FastViewFile, fastView);
            }
        }

        private static bool IsWellFormed(byte[] data)
        {
            try
            {
                XmlDocument doc = new XmlDocument();
                doc.Load(new MemoryStream(data));
                return true;
            }
            catch (XmlException)
            {
                return false;
            }
        }
    }
}
