namespace ZalneLor
{
    partial class cyvoviaAudiometer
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
            this.axAudiometer = new Axcom_belvadex_audiometerpuretonemanual.Axcom_belvadex_audiometerpuretonemanualX();
            ((System.ComponentModel.ISupportInitialize)(this.axAudiometer)).BeginInit();
            this.SuspendLayout();
            // 
            // axAudiometer
            // 
            this.axAudiometer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.axAudiometer.Enabled = true;
            this.axAudiometer.Location = new System.Drawing.Point(0, 0);
            this.axAudiometer.Name = "axAudiometer";
            this.axAudiometer.Size = new System.Drawing.Size(1024, 688);
            this.axAudiometer.TabIndex = 0;
            // 
            // cyvoviaAudiometer
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1024, 728);
            this.Controls.Add(this.axAudiometer);
            this.Controls.SetChildIndex(this.axAudiometer, 0);
            this.Name = "cyvoviaAudiometer";
            this.Text = "CyvoVia - Tone Threshold Audiometry";
            ((System.ComponentModel.ISupportInitialize)(this.axAudiometer)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private Axcom_belvadex_audiometerpuretonemanual.Axcom_belvadex_audiometerpuretonemanualX axAudiometer;
    }
}
