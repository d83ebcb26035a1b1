/*
 * What the three test dialogs (cyvoviaAudiometer, SpeechDiscrimination, SpeechReception) share.
 * Each hosts one of the audiometer's ActiveX test controls; the control runs the test and holds its
 * result as clinical data (KW XML: a DATAPACKET whose ROW carries the results) and says through
 * CanClose whether it may be closed now. "Save test" takes the control's clinical data and closes
 * the dialog (testSaved); closing it otherwise leaves no result (isClosed). Form1 reads the flags
 * and getClinicalData after ShowDialog returns.
 */
using System;
using System.Windows.Forms;

namespace ZalneLor
{
    public class TestDialog : Form
    {
        /// <summary>True when the dialog was closed without a saved test.</summary>
        public bool isClosed;
        /// <summary>True when the dialog was closed with the control's result saved.</summary>
        public bool testSaved;
        private string _clinicalData;

        protected readonly FlowLayoutPanel panel_buttons = new FlowLayoutPanel();
        protected readonly Button save_btn = new Button();
        protected readonly Button close_btn = new Button();

        public TestDialog()
        {
            save_btn.Text = "Save test";
            save_btn.Size = new System.Drawing.Size(120, 30);
            save_btn.Click += new EventHandler(save_btn_Click);
            close_btn.Text = "Close";
            close_btn.Size = new System.Drawing.Size(120, 30);
            close_btn.Click += new EventHandler(close_btn_Click);
            panel_buttons.FlowDirection = FlowDirection.RightToLeft;
            panel_buttons.Dock = DockStyle.Bottom;
            panel_buttons.Height = 40;
            panel_buttons.Controls.Add(close_btn);
            panel_buttons.Controls.Add(save_btn);
            Controls.Add(panel_buttons);
            WindowState = FormWindowState.Maximized;
        }

        /// <summary>The hosted control's result (its ClinicalData property).</summary>
        protected virtual string controlClinicalData { get { return null; } }

        /// <summary>The hosted control's CanClose: 0 while a test is running.</summary>
        protected virtual int controlCanClose { get { return 1; } }

        public string getClinicalData()
        {
            return _clinicalData;
        }

        private void save_btn_Click(object sender, EventArgs e)
        {
            string clinicalData = controlClinicalData;
            if (String.IsNullOrEmpty(clinicalData))
            {
                MessageBox.Show("There is no test result to save yet.", "Saving...", MessageBoxButtons.OK);
                return;
            }
            _clinicalData = clinicalData;
            testSaved = true;
            Close();
        }

        private void close_btn_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>A running test keeps the dialog open; any other close without a saved test leaves no result.</summary>
        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            if (!testSaved && !isClosed)
            {
                if (controlCanClose == 0)
                {
                    MessageBox.Show("Please stop the running test first.", "Closing...", MessageBoxButtons.OK);
                    e.Cancel = true;
                }
                else
                {
                    isClosed = true;
                }
            }
            base.OnFormClosing(e);
        }
    }
}
