/*
 * The module's window onto the Noah host. Form1 creates it once and asks it, through the methods
 * below, for the connected patient, the session the module was started with and the host's
 * version, and hands it the measurement to store: a new session (addMeasurementAction, then
 * getActionValidation) or an update of the opened one (setPublicDataViaOldSession). Shown, it
 * lists the host's connection state and patients, and lets the user connect one of them
 * (setUpPatientData shows it modally until a patient is connected); once Form1 shows the patient,
 * the patient can no longer be changed or disconnected here. The host itself is the
 * stand-in in stubs/Noah (namespace Noah), reached through NoahServer.
 */
using System;
using System.IO;
using System.Windows.Forms;
using Noah;
using ZalneLor.Resources;

namespace ZalneLor
{
    public partial class Noah : Form
    {
        private NoahServer _host;
        /// <summary>The session the module was started with; null for a new measurement.</summary>
        private Session _session;
        private bool _actionValidation;
        private bool _inSafeState = true;

        /// <summary>The host's version text, such as "4.7.1".</summary>
        public string NoahVersion;
        /// <summary>Whether the host stores the fast-view picture with a measurement.</summary>
        public bool versionAllowsForFastView;

        public Noah()
        {
            InitializeComponent();
            toolTip.SetToolTip(btnCheckNoah, ToolTipDescription.btnCheckNoah);
            toolTip.SetToolTip(btnSetPatientViaPatientManager, ToolTipDescription.btnSetPatientViaPatientManager);
            toolTip.SetToolTip(btnDisconnect, ToolTipDescription.btnDisconnect);
        }

        /// <summary>False while the module holds results that are not yet stored in Noah.</summary>
        public bool inSafeState
        {
            get { return _inSafeState; }
            set { _inSafeState = value; showConnection(); }
        }

        public void setUpNoahConnection()
        {
            _host = new NoahServer(NoahServer.DataFolder);
            _session = _host.LaunchSession;
            showConnection();
        }

        public void getVersionInformation()
        {
            NoahVersion = _host.Version;
        }

        public bool openedWithSession()
        {
            return _session != null;
        }

        public string getNoahSessionData()
        {
            return File.ReadAllText(_session.MeasurementFile);
        }

        /// <summary>The session's day; today for a new measurement.</summary>
        public DateTime getSessionDate()
        {
            return _session != null ? _session.Date.Date : DateTime.Now.Date;
        }

        public bool CheckPatientIsConnected()
        {
            return _host.CurrentPatient != null;
        }

        public string getPatientName()
        {
            return getPatientFullName();
        }

        public string getPatientFullName()
        {
            Patient patient = _host.CurrentPatient;
            return patient.FirstName + " " + patient.LastName;
        }

        public string getPatientGender()
        {
            return _host.CurrentPatient.Gender;
        }

        public string getPatientAge()
        {
            DateTime dateOfBirth = _host.CurrentPatient.DateOfBirth;
            int age = DateTime.Today.Year - dateOfBirth.Year;
            if (dateOfBirth.Date > DateTime.Today.AddYears(-age))
            {
                age--;
            }
            return age.ToString();
        }

        public string getPatientID()
        {
            return _host.CurrentPatient.Id;
        }

        public string getPatientGUID()
        {
            return _host.CurrentPatient.Guid;
        }

        public string getPatientDateOfDBirth()
        {
            return _host.CurrentPatient.DateOfBirth.ToString("yyyy-MM-dd");
        }

        /// <summary>Stores a new measurement (public data and, where the host allows it, the fast view) in a new session.</summary>
        public void addMeasurementAction(byte[] publicData, byte[] fastView)
        {
            _actionValidation = _host.AddMeasurement(publicData, versionAllowsForFastView ? fastView : null);
            showConnection();
        }

        /// <summary>Whether the host accepted the last measurement of addMeasurementAction.</summary>
        public bool getActionValidation()
        {
            return _actionValidation;
        }

        /// <summary>Replaces the measurement of the session the module was started with.</summary>
        public void setPublicDataViaOldSession(byte[] publicData, byte[] fastView)
        {
            _host.UpdateMeasurement(_session, publicData, versionAllowsForFastView ? fastView : null);
            showConnection();
        }

        /// <summary>Fills the window from the host: connection, patient, session, state and the patient list.</summary>
        private void showConnection()
        {
            if (_host == null)
            {
                return;
            }
            Patient patient = _host.CurrentPatient;
            lbl_connection.Text = patient != null ? "Connected to Noah " + _host.Version : "No patient connected in Noah " + _host.Version;
            lbl_patient.Text = patient != null ? patient.Id + "  " + patient.FirstName + " " + patient.LastName + "  (" + patient.Gender + ", " + patient.DateOfBirth.ToString("yyyy-MM-dd") + ")" : "-";
            lbl_session.Text = _session != null ? "Started with the session of " + _session.Date.ToString("yyyy-MM-dd HH:mm") : "New measurement";
            lbl_state.Text = _inSafeState ? "Module state: safe (nothing unsaved)" : "Module state: results not yet saved to Noah";
            lst_patients.Items.Clear();
            foreach (Patient each in _host.Patients())
            {
                lst_patients.Items.Add(each.Id + "  " + each.FirstName + " " + each.LastName);
            }
            lst_sessions.Items.Clear();
            if (patient != null)
            {
                foreach (Session session in _host.Sessions(patient))
                {
                    lst_sessions.Items.Add(session.Date.ToString("yyyy-MM-dd HH:mm:ss") + (File.Exists(session.FastViewFile) ? "  (fast view)" : ""));
                }
            }
        }

        private void btnCheckNoah_Click(object sender, EventArgs e)
        {
            showConnection();
        }

        /// <summary>Connects the patient chosen in the list, as the host's patient manager does.</summary>
        private void btnSetPatientViaPatientManager_Click(object sender, EventArgs e)
        {
            if (patientInUse())
            {
                return;
            }
            if (lst_patients.SelectedIndex >= 0)
            {
                _host.SelectPatient(_host.Patients()[lst_patients.SelectedIndex].Id);
                _session = null;
                showConnection();
            }
        }

        private void btnDisconnect_Click(object sender, EventArgs e)
        {
            if (patientInUse())
            {
                return;
            }
            _host.Disconnect();
            _session = null;
            showConnection();
        }

        /// <summary>Shown without a dialog, the window sits beside Form1, which shows the connected
        /// patient: the patient may then not change under the module (only setUpPatientData's
        /// patient choice is modal).</summary>
        private bool patientInUse()
        {
            if (Modal)
            {
                return false;
            }
            MessageBox.Show("The measurement module is open for this patient. Return to Noah before selecting another patient or disconnecting.", "Noah", MessageBoxButtons.OK);
            return true;
        }

        private void close_btn_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>Form1 keeps this one window: shown without a dialog it is only hidden when closed.</summary>
        private void Noah_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (!Modal && e.CloseReason == CloseReason.UserClosing)
            {
                e.Cancel = true;
                Hide();
            }
        }
    }
}
