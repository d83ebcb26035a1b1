/*
 * Reads four left-ear and four right-ear speech test results from stored XML, plots each ear's
 * percentage score against hearing level as a line chart, and returns the chart as JPEG bytes.
 * Callers pass the XML text to setDataForSDViewer and then call setGraph. setGraph parses the ROW
 * elements and fills the four shared string arrays through getSpeechDiscriminationPoints. It then
 * styles the axes and both series, and finishes in plotGraphPoints. getSDChartBytes captures only
 * what has already been plotted, so it belongs after setGraph.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using System.Xml;

namespace ZalneLor
{
    public partial class KW_SDAudiometerViewer : Form
    {
        /// <summary>
        /// Holds the raw XML text between setDataForSDViewer and setGraph, and must be set before
        /// setGraph runs.
        /// </summary>
        private string _data;
        /// <summary>
        /// Each array holds four results per ear as strings, exactly as read. Index i of a pers
        /// array pairs with index i of the matching ampl array, and plotGraphPoints parses all of
        /// them as integers.
        /// </summary>
        private string[] _pers_left = new string[4];
        private string[] _pers_right = new string[4];
        private string[] _ampl_left = new string[4];
        private string[] _ampl_right = new string[4];

        /// <summary>
        /// Replaces the designer's placeholder title and heading text, and opens the window
        /// maximized.
        /// </summary>
        public KW_SDAudiometerViewer()
        {
            InitializeComponent();
            this.Text = "CyvoVia - Word Recognition";
            heading_lbl.Text = "Word Recognition";
            WindowState = FormWindowState.Maximized;
        }

        /// <summary>
        /// Only stores the text; nothing is parsed until setGraph runs.
        /// </summary>
        public void setDataForSDViewer(string clinicalData)
        {
            _data = clinicalData;
        }

        public void setGraph()
        {
            XmlDocument xmldoc = new XmlDocument();
            xmldoc.LoadXml(_data);
            // Every ROW element is passed on, and which one supplies each value is left to
            // getKWXMLattributes.
            XmlNodeList rows = xmldoc.GetElementsByTagName("ROW");

            XML clinicalDataXML = new XML();
            getSpeechDiscriminationPoints(rows, clinicalDataXML);

           // Hearing level runs from -20 to 110 dB in 10 dB steps along X, while Y below is fixed
           // to 0 to 100 percent.
           chart_SDAudiogram.ChartAreas[0].AxisX.Minimum = -20;
            chart_SDAudiogram.ChartAreas[0].AxisX.Maximum = 110;
            chart_SDAudiogram.ChartAreas[0].AxisX.Interval = 10;
            chart_SDAudiogram.ChartAreas[0].AxisX.Title = "Hearing Level (dB)";
            chart_SDAudiogram.ChartAreas[0].AxisX.LabelStyle.Font = new System.Drawing.Font("Trebuchet MS", 10F,
                            System.Drawing.FontStyle.Bold);
            chart_SDAudiogram.ChartAreas[0].AxisX.MajorGrid.LineDashStyle = ChartDashStyle.Solid;
            chart_SDAudiogram.ChartAreas[0].AxisX.TitleFont = new System.Drawing.Font("Trebuchet MS", 10F,
                 System.Drawing.FontStyle.Bold);

            chart_SDAudiogram.ChartAreas[0].BorderWidth = 0;
            chart_SDAudiogram.ChartAreas[0].AxisY.MajorGrid.LineDashStyle = ChartDashStyle.Solid;
            chart_SDAudiogram.ChartAreas[0].AxisY.Maximum = 100;
            chart_SDAudiogram.ChartAreas[0].AxisY.Minimum = 0;
            chart_SDAudiogram.ChartAreas[0].AxisY.IsReversed = false;
            chart_SDAudiogram.ChartAreas[0].AxisY.Title = "Percentage (%)";
            chart_SDAudiogram.ChartAreas[0].AxisY.TitleFont = new System.Drawing.Font("Trebuchet MS", 10F,
                            System.Drawing.FontStyle.Bold);
            chart_SDAudiogram.ChartAreas[0].AxisY.LabelStyle.Font = new System.Drawing.Font("Trebuchet MS", 10F,
                            System.Drawing.FontStyle.Bold);
            chart_SDAudiogram.ChartAreas[0].AxisX.MajorGrid.LineColor = Color.FromArgb(168, 168, 168);
            chart_SDAudiogram.ChartAreas[0].AxisY.MajorGrid.LineColor = Color.FromArgb(168, 168, 168);

            chart_SDAudiogram.Series[0].ChartType = SeriesChartType.Line;
            chart_SDAudiogram.Series[0].MarkerSize = 12;
            chart_SDAudiogram.Series[0].BorderWidth = 2;
            chart_SDAudiogram.Series[0].MarkerStyle = MarkerStyle.None;
            chart_SDAudiogram.Series[0].Color = Color.Blue;
            // Markers are drawn from a 15x15 copy of the cross resource. The chart finds it by the
            // name registered in Images, so the string given to MarkerImage must match that name
            // exactly.
            Image image = resizeImage(ZalneLor.Properties.Resources.cross, new Size(15, 15));
            NamedImage namedImage = new NamedImage("my_image_cross", image);
            chart_SDAudiogram.Images.Add(namedImage);
            chart_SDAudiogram.Series[0].MarkerImage = "my_image_cross"; // Important: access by image's Name.

            // Series[0] is created in the designer and carries the left ear in blue, while this
            // second series is added at runtime for the right ear in red.
            chart_SDAudiogram.Series.Add("Right Ear");
            chart_SDAudiogram.Series[1].ChartType = SeriesChartType.Line;
            chart_SDAudiogram.Series[1].MarkerSize = 12;
            chart_SDAudiogram.Series[1].BorderWidth = 2;
            chart_SDAudiogram.Series[1].MarkerStyle = MarkerStyle.None;
            chart_SDAudiogram.Series[1].Color = Color.Red;
            Image image1 = resizeImage(ZalneLor.Properties.Resources.circle, new Size(15, 15));
            NamedImage namedImage1 = new NamedImage("my_image_circle", image1);
            chart_SDAudiogram.Images.Add(namedImage1);
            chart_SDAudiogram.Series[1].MarkerImage = "my_image_circle"; // Important: access by image's Name.
            // Plotting comes last, so both series exist and the arrays are already filled.
            plotGraphPoints(clinicalDataXML);
        }

        private void plotGraphPoints(XML clinicalDataXML)
        {
            int[] datapoint_pers_left = new int[4];
            int[] datapoint_ampl_left = new int[4];
            int[] datapoint_pers_right = new int[4];
            int[] datapoint_ampl_right = new int[4];
            int[] sorted_l = new int[4];
            int[] sorted_r = new int[4];

            // All four arrays hold exactly four entries, so the left-ear count drives both ears.
            // Int32.Parse throws FormatException if a stored value is not a whole number, and
            // ArgumentNullException if it is null.
            for (int i = 0; i < _pers_left.Count(); i++)
            {
                datapoint_pers_left[i] = Int32.Parse(_pers_left[i]);
                datapoint_ampl_left[i] = Int32.Parse(_ampl_left[i]);

                datapoint_pers_right[i] = Int32.Parse(_pers_right[i]);
                datapoint_ampl_right[i] = Int32.Parse(_ampl_right[i]);
                sorted_l[i] = Int32.Parse(_ampl_left[i]);
                sorted_r[i] = Int32.Parse(_ampl_right[i]);
            }
    
            // Sorted copies of the amplitudes set the plotting order, so each line runs left to
            // right along the X axis instead of in test order.
            Array.Sort(sorted_l);
            Array.Sort(sorted_r);

            // IndexOf maps each sorted amplitude back to its original slot to pick up the matching
            // percentage. For example, amplitudes 40, 20, 60, 30 sort to 20, 30, 40, 60, which
            // gives the indices 1, 3, 0, 2. Any amplitude of -10 is left off the chart.
            int prev_l = -1;
            for (int x = 0; x < 4; x++)
            {
                int index = Array.IndexOf(datapoint_ampl_left, sorted_l[x], (x > 0 && sorted_l[x] == sorted_l[x - 1]) ? prev_l + 1 : 0);
                prev_l = index;
                if (datapoint_ampl_left[index] != -10)
                {
                    chart_SDAudiogram.Series[0].Points.AddXY(datapoint_ampl_left[index], datapoint_pers_left[index]);
                }
            }
            int prev_r = -1;
            for (int x = 0; x < 4; x++)
            {
                int index = Array.IndexOf(datapoint_ampl_right, sorted_r[x], (x > 0 && sorted_r[x] == sorted_r[x - 1]) ? prev_r + 1 : 0);
                prev_r = index;
                if (datapoint_ampl_right[index] != -10)
                {
                    chart_SDAudiogram.Series[1].Points.AddXY(datapoint_ampl_right[index], datapoint_pers_right[index]);
                }
            }
            return;
        }

        /// <summary>
        /// Reads the sixteen named values into the shared arrays, with suffixes 1 to 4 mapping to
        /// indices 0 to 3.
        /// </summary>
        private void getSpeechDiscriminationPoints(XmlNodeList elemList, XML clinicalDataXML)
        {
            //percentages for left ear: 
            _pers_left[0] = clinicalDataXML.getKWXMLattributes(elemList, "pers_left_1");
            _pers_left[1] = clinicalDataXML.getKWXMLattributes(elemList, "pers_left_2");
            _pers_left[2] = clinicalDataXML.getKWXMLattributes(elemList, "pers_left_3");
            _pers_left[3] = clinicalDataXML.getKWXMLattributes(elemList, "pers_left_4");
            //percentages for right ear: 
            _pers_right[0] = clinicalDataXML.getKWXMLattributes(elemList, "pers_right_1");
            _pers_right[1] = clinicalDataXML.getKWXMLattributes(elemList, "pers_right_2");
            _pers_right[2] = clinicalDataXML.getKWXMLattributes(elemList, "pers_right_3");
            _pers_right[3] = clinicalDataXML.getKWXMLattributes(elemList, "pers_right_4");
            //amplitude for left ear
            _ampl_left[0] = clinicalDataXML.getKWXMLattributes(elemList, "ampl_left_1");
            _ampl_left[1] = clinicalDataXML.getKWXMLattributes(elemList, "ampl_left_2");
            _ampl_left[2] = clinicalDataXML.getKWXMLattributes(elemList, "ampl_left_3");
            _ampl_left[3] = clinicalDataXML.getKWXMLattributes(elemList, "ampl_left_4");
            //amplitude for right ear
            _ampl_right[0] = clinicalDataXML.getKWXMLattributes(elemList, "ampl_right_1");
            _ampl_right[1] = clinicalDataXML.getKWXMLattributes(elemList, "ampl_right_2");
            _ampl_right[2] = clinicalDataXML.getKWXMLattributes(elemList, "ampl_right_3");
            _ampl_right[3] = clinicalDataXML.getKWXMLattributes(elemList, "ampl_right_4");

        }

        /// <summary>
        /// Returns a new bitmap scaled to the given size and leaves the source image unchanged.
        /// </summary>
        public static Image resizeImage(Image imgToResize, Size size)
        {
            return new Bitmap(imgToResize, size);
        }

        /// <summary>
        /// Renders the chart as it currently stands into memory as JPEG and returns the bytes.
        /// ToArray copies the whole stream whatever its position, and the stream is disposed on
        /// return.
        /// </summary>
        public byte[] getSDChartBytes()
        {
            using (MemoryStream ms = new MemoryStream())
            {
                chart_SDAudiogram.SaveImage(ms, ChartImageFormat.Jpeg);
                return ms.ToArray();
            }
        }
    }
}
