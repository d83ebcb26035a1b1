namespace ZalneLor
{
    partial class SpeechDiscrimination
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
            this.axSpeechMonosyl = new AxCOM_BelvaDex_AudiometerSpeechMonosylManualLib.Axcom_belvadex_audiometerspeechmonosylmanualX();
            ((System.ComponentModel.ISupportInitialize)(this.axSpeechMonosyl)).BeginInit();
            this.SuspendLayout();
            // 
            // axSpeechMonosyl
            // 
            this.axSpeechMonosyl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.axSpeechMonosyl.Enabled = true;
            this.axSpeechMonosyl.Location = new System.Drawing.Point(0, 0);
            this.axSpeechMonosyl.Name = "axSpeechMonosyl";
            this.axSpeechMonosyl.Size = new System.Drawing.Size(1024, 688);
            this.axSpeechMonosyl.TabIndex = 0;
            // 
            // SpeechDiscrimination
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1024, 728);
            this.Controls.Add(this.axSpeechMonosyl);
            this.Controls.SetChildIndex(this.axSpeechMonosyl, 0);
            this.Name = "SpeechDiscrimination";
            this.Text = "CyvoVia - Word Recognition";
            ((System.ComponentModel.ISupportInitialize)(this.axSpeechMonosyl)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private AxCOM_BelvaDex_AudiometerSpeechMonosylManualLib.Axcom_belvadex_audiometerspeechmonosylmanualX axSpeechMonosyl;
    }
}
