/*
 * The X-check report: serial number, calibration date, the date of the check and one table row per
 * result. TestPage lays out m_page at a fixed size and prints it to XPS without showing the window;
 * DetailPage shows the same table through ResultsTable.
 */
using System.Collections.Generic;
using System.IO;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Xps;
using System.Windows.Xps.Packaging;
using CrossCheckCS;

namespace KWCrossCheckWizard.View
{
    public partial class CrossCheckReport : Window
    {
        public CrossCheckReport(string sn, string calibrationDate, string date, List<KW_CrossCheckResult> results)
        {
            InitializeComponent();
            m_serial.Text = "Serial number: " + sn;
            m_calibration_date.Text = "Calibration date: " + calibrationDate;
            m_date.Text = "X-check date: " + date;
            m_table.Content = ResultsTable(results);
        }

        public void PrintXPS_Report(string xpsPath)
        {
            using (XpsDocument doc = new XpsDocument(xpsPath, FileAccess.ReadWrite))
            {
                XpsDocumentWriter writer = XpsDocument.CreateXpsDocumentWriter(doc);
                writer.Write(m_page);
            }
        }

        /// <summary>
        /// A grid with a header row and one row per result, in the order given.
        /// </summary>
        public static Grid ResultsTable(List<KW_CrossCheckResult> results)
        {
            string[] headers = { "Side", "Test frequency (Hz)", "Measured frequency (Hz)", "Calibrated level (dBFS)", "Measured level (dBFS)", "SNR (dB)", "Amplitude deviation (dB)", "Result", "Reason" };
            Grid grid = new Grid();
            foreach (string h in headers)
                grid.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Auto });
            AddRow(grid, headers, FontWeights.SemiBold);
            foreach (KW_CrossCheckResult r in results)
                AddRow(grid, new[] { r.Side.ToString(), r.TestFrequency.ToString(), r.MeasuredFrequency.ToString(), r.CalibratedLevel.ToString(), r.MeasuredLevel.ToString(), r.MeasuredSNR.ToString(), r.AmplitudeDeviation.ToString(), r.Result, r.Reason }, FontWeights.Normal);
            return grid;
        }

        private static void AddRow(Grid grid, string[] cells, FontWeight weight)
        {
            grid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
            for (int i = 0; i < cells.Length; i++)
            {
                TextBlock cell = new TextBlock { Text = cells[i], FontWeight = weight, Margin = new Thickness(4, 2, 12, 2) };
                Grid.SetRow(cell, grid.RowDefinitions.Count - 1);
                Grid.SetColumn(cell, i);
                grid.Children.Add(cell);
            }
        }
    }
}
