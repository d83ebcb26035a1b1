namespace ZalneLor
{
    partial class SpeechReception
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
            this.axSpeechBisyl = new Axcom_belvadex_audiometerspeechbisylmanual.Axcom_belvadex_audiometerspeechbisylmanualX();
            ((System.ComponentModel.ISupportInitialize)(this.axSpeechBisyl)).BeginInit();
            this.SuspendLayout();
            // 
            // axSpeechBisyl
            // 
            this.axSpeechBisyl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.axSpeechBisyl.Enabled = true;
            this.axSpeechBisyl.Location = new System.Drawing.Point(0, 0);
            this.axSpeechBisyl.Name = "axSpeechBisyl";
            this.axSpeechBisyl.Size = new System.Drawing.Size(1024, 688);
            this.axSpeechBisyl.TabIndex = 0;
            // 
            // SpeechReception
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1024, 728);
            this.Controls.Add(this.axSpeechBisyl);
            this.Controls.SetChildIndex(this.axSpeechBisyl, 0);
            this.Name = "SpeechReception";
            this.Text = "CyvoVia - Speech Reception Threshold";
            ((System.ComponentModel.ISupportInitialize)(this.axSpeechBisyl)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private Axcom_belvadex_audiometerspeechbisylmanual.Axcom_belvadex_audiometerspeechbisylmanualX axSpeechBisyl;
    }
}
