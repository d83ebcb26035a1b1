namespace ZalneLor {
    partial class KW_TTAudiometerViewer {

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea1 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            System.Windows.Forms.DataVisualization.Charting.Series series3 = new System.Windows.Forms.DataVisualization.Charting.Series();
            this.chart_TTAudiogram = new System.Windows.Forms.DataVisualization.Charting.Chart();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.graph_lbl = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.chart_TTAudiogram)).BeginInit();
            this.tableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // chart_TTAudiogram
            // 
            chartArea1.Name = "ChartArea1";
            this.chart_TTAudiogram.ChartAreas.Add(chartArea1);
            this.chart_TTAudiogram.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chart_TTAudiogram.Location = new System.Drawing.Point(3, 28);
            this.chart_TTAudiogram.Name = "chart_TTAudiogram";
            series3.ChartArea = "ChartArea1";
            series3.Name = "Series1";
            this.chart_TTAudiogram.Series.Add(series3);
            this.chart_TTAudiogram.Size = new System.Drawing.Size(1340, 522);
            this.chart_TTAudiogram.TabIndex = 1;
            this.chart_TTAudiogram.Text = "chart1";
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.chart_TTAudiogram, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.graph_lbl, 0, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(1346, 553);
            this.tableLayoutPanel1.TabIndex = 2;
            // 
            // graph_lbl
            // 
            this.graph_lbl.AutoSize = true;
            this.graph_lbl.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.graph_lbl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.graph_lbl.Font = new System.Drawing.Font("Verdana", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.graph_lbl.ForeColor = System.Drawing.Color.Gray;
            this.graph_lbl.Location = new System.Drawing.Point(3, 0);
            this.graph_lbl.Name = "graph_lbl";
            this.graph_lbl.Size = new System.Drawing.Size(1340, 25);
            this.graph_lbl.TabIndex = 2;
            this.graph_lbl.Text = "Tone Threshold";
            this.graph_lbl.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // KW_TTAudiometerViewer
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1346, 553);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Name = "KW_TTAudiometerViewer";
            this.Text = "KW_TTAudiometerViewer";
            ((System.ComponentModel.ISupportInitialize)(this.chart_TTAudiogram)).EndInit();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.DataVisualization.Charting.Chart chart_TTAudiogram;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Label graph_lbl;
    }
}
