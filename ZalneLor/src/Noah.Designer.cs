namespace ZalneLor
{
    partial class Noah
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.lbl_connection = new System.Windows.Forms.Label();
            this.lbl_patient = new System.Windows.Forms.Label();
            this.lbl_session = new System.Windows.Forms.Label();
            this.lbl_state = new System.Windows.Forms.Label();
            this.lbl_patients = new System.Windows.Forms.Label();
            this.lst_patients = new System.Windows.Forms.ListBox();
            this.lbl_sessions = new System.Windows.Forms.Label();
            this.lst_sessions = new System.Windows.Forms.ListBox();
            this.btnCheckNoah = new System.Windows.Forms.Button();
            this.btnSetPatientViaPatientManager = new System.Windows.Forms.Button();
            this.btnDisconnect = new System.Windows.Forms.Button();
            this.close_btn = new System.Windows.Forms.Button();
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.SuspendLayout();
            // 
            // lbl_connection
            // 
            this.lbl_connection.Font = new System.Drawing.Font("Verdana", 12F, System.Drawing.FontStyle.Bold);
            this.lbl_connection.Location = new System.Drawing.Point(12, 12);
            this.lbl_connection.Name = "lbl_connection";
            this.lbl_connection.Size = new System.Drawing.Size(560, 24);
            this.lbl_connection.TabIndex = 0;
            this.lbl_connection.Text = "Not connected to Noah";
            // 
            // lbl_patient
            // 
            this.lbl_patient.Font = new System.Drawing.Font("Verdana", 9.75F);
            this.lbl_patient.Location = new System.Drawing.Point(12, 42);
            this.lbl_patient.Name = "lbl_patient";
            this.lbl_patient.Size = new System.Drawing.Size(560, 20);
            this.lbl_patient.TabIndex = 1;
            this.lbl_patient.Text = "-";
            // 
            // lbl_session
            // 
            this.lbl_session.Font = new System.Drawing.Font("Verdana", 9.75F);
            this.lbl_session.Location = new System.Drawing.Point(12, 64);
            this.lbl_session.Name = "lbl_session";
            this.lbl_session.Size = new System.Drawing.Size(560, 20);
            this.lbl_session.TabIndex = 2;
            this.lbl_session.Text = "-";
            // 
            // lbl_state
            // 
            this.lbl_state.Font = new System.Drawing.Font("Verdana", 9.75F);
            this.lbl_state.Location = new System.Drawing.Point(12, 86);
            this.lbl_state.Name = "lbl_state";
            this.lbl_state.Size = new System.Drawing.Size(560, 20);
            this.lbl_state.TabIndex = 3;
            this.lbl_state.Text = "-";
            // 
            // lbl_patients
            // 
            this.lbl_patients.Location = new System.Drawing.Point(12, 116);
            this.lbl_patients.Name = "lbl_patients";
            this.lbl_patients.Size = new System.Drawing.Size(270, 18);
            this.lbl_patients.TabIndex = 4;
            this.lbl_patients.Text = "Patients";
            // 
            // lst_patients
            // 
            this.lst_patients.Location = new System.Drawing.Point(12, 136);
            this.lst_patients.Name = "lst_patients";
            this.lst_patients.Size = new System.Drawing.Size(270, 160);
            this.lst_patients.TabIndex = 5;
            // 
            // lbl_sessions
            // 
            this.lbl_sessions.Location = new System.Drawing.Point(302, 116);
            this.lbl_sessions.Name = "lbl_sessions";
            this.lbl_sessions.Size = new System.Drawing.Size(270, 18);
            this.lbl_sessions.TabIndex = 6;
            this.lbl_sessions.Text = "Sessions of the connected patient";
            // 
            // lst_sessions
            // 
            this.lst_sessions.Location = new System.Drawing.Point(302, 136);
            this.lst_sessions.Name = "lst_sessions";
            this.lst_sessions.Size = new System.Drawing.Size(270, 160);
            this.lst_sessions.TabIndex = 7;
            // 
            // btnCheckNoah
            // 
            this.btnCheckNoah.Location = new System.Drawing.Point(12, 308);
            this.btnCheckNoah.Name = "btnCheckNoah";
            this.btnCheckNoah.Size = new System.Drawing.Size(130, 30);
            this.btnCheckNoah.TabIndex = 8;
            this.btnCheckNoah.Text = "Check Noah";
            this.btnCheckNoah.UseVisualStyleBackColor = true;
            this.btnCheckNoah.Click += new System.EventHandler(this.btnCheckNoah_Click);
            // 
            // btnSetPatientViaPatientManager
            // 
            this.btnSetPatientViaPatientManager.Location = new System.Drawing.Point(152, 308);
            this.btnSetPatientViaPatientManager.Name = "btnSetPatientViaPatientManager";
            this.btnSetPatientViaPatientManager.Size = new System.Drawing.Size(130, 30);
            this.btnSetPatientViaPatientManager.TabIndex = 9;
            this.btnSetPatientViaPatientManager.Text = "Select patient";
            this.btnSetPatientViaPatientManager.UseVisualStyleBackColor = true;
            this.btnSetPatientViaPatientManager.Click += new System.EventHandler(this.btnSetPatientViaPatientManager_Click);
            // 
            // btnDisconnect
            // 
            this.btnDisconnect.Location = new System.Drawing.Point(302, 308);
            this.btnDisconnect.Name = "btnDisconnect";
            this.btnDisconnect.Size = new System.Drawing.Size(130, 30);
            this.btnDisconnect.TabIndex = 10;
            this.btnDisconnect.Text = "Disconnect";
            this.btnDisconnect.UseVisualStyleBackColor = true;
            this.btnDisconnect.Click += new System.EventHandler(this.btnDisconnect_Click);
            // 
            // close_btn
            // 
            this.close_btn.Location = new System.Drawing.Point(442, 308);
            this.close_btn.Name = "close_btn";
            this.close_btn.Size = new System.Drawing.Size(130, 30);
            this.close_btn.TabIndex = 11;
            this.close_btn.Text = "Close";
            this.close_btn.UseVisualStyleBackColor = true;
            this.close_btn.Click += new System.EventHandler(this.close_btn_Click);
            // 
            // Noah
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(584, 350);
            this.Controls.Add(this.lbl_connection);
            this.Controls.Add(this.lbl_patient);
            this.Controls.Add(this.lbl_session);
            this.Controls.Add(this.lbl_state);
            this.Controls.Add(this.lbl_patients);
            this.Controls.Add(this.lst_patients);
            this.Controls.Add(this.lbl_sessions);
            this.Controls.Add(this.lst_sessions);
            this.Controls.Add(this.btnCheckNoah);
            this.Controls.Add(this.btnSetPatientViaPatientManager);
            this.Controls.Add(this.btnDisconnect);
            this.Controls.Add(this.close_btn);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "Noah";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "CyvoVia - Noah";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Noah_FormClosing);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label lbl_connection;
        private System.Windows.Forms.Label lbl_patient;
        private System.Windows.Forms.Label lbl_session;
        private System.Windows.Forms.Label lbl_state;
        private System.Windows.Forms.Label lbl_patients;
        private System.Windows.Forms.ListBox lst_patients;
        private System.Windows.Forms.Label lbl_sessions;
        private System.Windows.Forms.ListBox lst_sessions;
        private System.Windows.Forms.Button btnCheckNoah;
        private System.Windows.Forms.Button btnSetPatientViaPatientManager;
        private System.Windows.Forms.Button btnDisconnect;
        private System.Windows.Forms.Button close_btn;
        private System.Windows.Forms.ToolTip toolTip;
    }
}
