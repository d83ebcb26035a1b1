/*
 * The help page of FormTymp: what the page the operator came from does and the keys it answers
 * to. It drives nothing, so Next stays off and the page actions are empty.
 */
using System.Drawing;
using System.Windows.Forms;

namespace Tympanometer
{
    public class UC_HelpPage : UserControl, UserControlBase
    {
        private Label label_Heading;
        private TextBox textBox_Help;

        public UC_HelpPage()
        {
            InitializeComponent();
            ShowHelpFor(null);
        }

        /// <summary>
        /// Shows the help of the given page (the general help when it is not one of the wizard's
        /// pages).
        /// </summary>
        public void ShowHelpFor(UserControlBase page)
        {
            string heading, text;
            if (page is UC_StartPage)
            {
                heading = "Start page";
                text = "Check the calibration of each probe in the 0.5, 2.0 and 5.0 cm3 cavities, then choose a test protocol and your preferences. Next is enabled once every connected probe has passed all three cavity checks.\r\n\r\n"
                     + "Enter, Space or B  check both probes\r\nL / R  check the left / right probe\r\nH  hold plots on/off\r\nM  meatus compensation on/off\r\nU  units cm3/mmho";
            }
            else if (page is UC_Tympanogram)
            {
                heading = "Tympanogram";
                text = "Run a pressure sweep in one or both ears; the tympanogram, its canal volume (ECV), peak pressure (TPP), peak admittance (SA), width (TW) and likely type are shown per ear.\r\n\r\n"
                     + "Enter, Space or B  test both ears\r\nL / R  test the left / right ear\r\nShift+Enter  test the ear of the shift key\r\nDel  delete the tympanograms (Shift: one ear)\r\nC  cycle through the held tympanograms\r\nH  hold plots on/off\r\nI  null the pressure sensors\r\nCtrl+L / Ctrl+R  send the pump home\r\nM  meatus compensation on/off\r\nU  units cm3/mmho";
            }
            else if (page is UserControlReflexCalibration)
            {
                heading = "Reflex calibration";
                text = "Calibrate the reflex measurement of each probe and set the reflex test options. Next is enabled once both probes are calibrated.";
            }
            else if (page is UserControlReflexes)
            {
                heading = "Reflexes";
                text = "Choose the stimulus frequency, level and duration and the reflex type, then stimulate the left or right ear. The admittance change of the measured ear is plotted.\r\n\r\n"
                     + "Up / Down  raise / lower the stimulus level\r\nF  next stimulus frequency\r\nL / R  stimulate the left / right ear";
            }
            else
            {
                heading = "Help";
                text = "Back and Next move through the start page, the tympanogram, the reflex calibration and the reflexes; Home returns to the start page. File > Advanced Mode opens the engineering tabs. Save stores a picture of the page shown. The L and R dots show the state of each probe.";
            }
            label_Heading.Text = heading;
            textBox_Help.Text = text;
        }

        public virtual void UC_UpdateUI()
        {
        }

        public virtual void UC_KeyEvent(KeyEventArgs e)
        {
        }

        public virtual void UC_PageSelected()
        {
        }

        public virtual void UC_PageDeselected()
        {
        }

        public virtual void UC_StartPageActions()
        {
        }

        public virtual void UC_StopPageActions()
        {
        }

        public virtual bool UC_NextAllowed()
        {
            return false;
        }

        private void InitializeComponent()
        {
            this.label_Heading = new System.Windows.Forms.Label();
            this.textBox_Help = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // label_Heading
            // 
            this.label_Heading.Dock = System.Windows.Forms.DockStyle.Top;
            this.label_Heading.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_Heading.Name = "label_Heading";
            this.label_Heading.Padding = new System.Windows.Forms.Padding(10, 5, 0, 0);
            this.label_Heading.Size = new System.Drawing.Size(600, 35);
            this.label_Heading.TabIndex = 0;
            // 
            // textBox_Help
            // 
            this.textBox_Help.BackColor = System.Drawing.Color.White;
            this.textBox_Help.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBox_Help.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBox_Help.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F);
            this.textBox_Help.Multiline = true;
            this.textBox_Help.Name = "textBox_Help";
            this.textBox_Help.ReadOnly = true;
            this.textBox_Help.TabIndex = 1;
            this.textBox_Help.TabStop = false;
            // 
            // UC_HelpPage
            // 
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.textBox_Help);
            this.Controls.Add(this.label_Heading);
            this.Name = "UC_HelpPage";
            this.Padding = new System.Windows.Forms.Padding(20);
            this.Size = new System.Drawing.Size(600, 350);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
