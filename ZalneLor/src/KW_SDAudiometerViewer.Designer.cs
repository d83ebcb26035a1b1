namespace ZalneLor
{
    partial class KW_SDAudiometerViewer
    {
        private System.Windows.Forms.DataVisualization.Charting.Chart chart_SDAudiogram;
        private System.ComponentModel.IContainer components = null;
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
            System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea2 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            System.Windows.Forms.DataVisualization.Charting.Series series2 = new System.Windows.Forms.DataVisualization.Charting.Series();
            this.chart_SDAudiogram = new System.Windows.Forms.DataVisualization.Charting.Chart();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.heading_lbl = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.chart_SDAudiogram)).BeginInit();
            this.tableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // chart_SDAudiogram
            // 
            chartArea2.Name = "ChartArea1";
            this.chart_SDAudiogram.ChartAreas.Add(chartArea2);
            this.chart_SDAudiogram.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chart_SDAudiogram.Location = new System.Drawing.Point(3, 28);
            this.chart_SDAudiogram.Name = "chart_SDAudiogram";
            series2.ChartArea = "ChartArea1";
            series2.Name = "Series1";
            this.chart_SDAudiogram.Series.Add(series2);
            this.chart_SDAudiogram.Size = new System.Drawing.Size(884, 426);
            this.chart_SDAudiogram.TabIndex = 0;
            this.chart_SDAudiogram.Text = "chart1";
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.Controls.Add(this.chart_SDAudiogram, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.heading_lbl, 0, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(890, 457);
            this.tableLayoutPanel1.TabIndex = 1;
            // 
            // heading_lbl
            // 
            this.heading_lbl.AutoSize = true;
            this.heading_lbl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.heading_lbl.Font = new System.Drawing.Font("Verdana", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.heading_lbl.ForeColor = System.Drawing.Color.Gray;
            this.heading_lbl.Location = new System.Drawing.Point(3, 0);
            this.heading_lbl.Name = "heading_lbl";
            this.heading_lbl.Size = new System.Drawing.Size(884, 25);
            this.heading_lbl.TabIndex = 1;
            this.heading_lbl.Text = "label1";
            this.heading_lbl.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // KW_SDAudiometerViewer
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(890, 457);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Name = "KW_SDAudiometerViewer";
            this.Text = "KW_SDAudiometer";
            ((System.ComponentModel.ISupportInitialize)(this.chart_SDAudiogram)).EndInit();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Label heading_lbl;
    }

}
