/*
 * ZalneLor: the Noah measurement module. Form1 is built as the Noah host starts it, against the
 * Noah stand-in (stubs/Noah) in a fresh folder: the patient shown (F1), a stored session charted
 * (F2), a new measurement and an edited session saved through Noah with the fast view (F6-F8), the
 * viewers (F9/F10), the Noah window (F11) and the close prompt (F12). The test dialogs' ActiveX
 * controls cannot run on Mono, so a test puts their clinical data where Form1's run methods put it.
 * Then the rules these rest on: the export to Noah's audiogram XML and its reading back.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using System.Xml;
using Xunit;
using ZalneLor;

namespace Tests
{
    [Collection("ZalneLor")]
    public class ZalneLorTests : IDisposable
    {
        private readonly string _folder = Path.Combine(Path.GetTempPath(), "noah-" + Guid.NewGuid().ToString("N"));
        private readonly string _cwd = Environment.CurrentDirectory;
        private static readonly string Today = DateTime.Today.ToString("yyyy-MM-dd") + "_093000";

        public ZalneLorTests()
        {
            Directory.CreateDirectory(Path.Combine(_folder, "patients"));
            // The export also writes its local copies under the working folder.
            Environment.CurrentDirectory = Directory.CreateDirectory(Path.Combine(_folder, "work")).FullName;
            File.WriteAllText(Path.Combine(_folder, "patients", "1001.xml"),
                "<Patient Id=\"1001\" Guid=\"6f1c2d3e-0001\" FirstName=\"Anna\" LastName=\"Berg\" Gender=\"Female\" DateOfBirth=\"1961-05-02\" />");
            Noah.NoahServer.DataFolder = _folder;
        }

        public void Dispose()
        {
            Environment.CurrentDirectory = _cwd;
            foreach (Form form in Application.OpenForms.Cast<Form>().ToList()) form.Dispose();
            try { Directory.Delete(_folder, true); } catch (IOException) { }
        }

        // ---- KW clinical data as the test dialogs hand it on -----------------------------------------

        private static string Row(params string[] kv)
        {
            var sb = new StringBuilder("<?xml version=\"1.0\" encoding=\"UTF-8\"?><DATAPACKET><METADATA><FIELDS /></METADATA><ROWDATA /><ROW");
            for (int i = 0; i < kv.Length; i += 2) sb.Append(" " + kv[i] + "=\"" + System.Security.SecurityElement.Escape(kv[i + 1]) + "\"");
            return sb.Append(" /></DATAPACKET>").ToString();
        }

        // Left air masked at 1000 Hz (the masking presented to the right ear, the last pair of its
        // string) and no response at 8000 Hz; left bone masked at 1000 Hz.
        private static readonly string TT = Row(
            "air_left", "250;20|500;25|1000;35|2000;40|4000;55|8000;90|", "air_right", "250;15|500;20|1000;20|2000;30|4000;45|8000;50|",
            "bone_left", "500;15|1000;20|2000;30|", "bone_right", "500;10|1000;15|2000;25|", "bone_unmasked", "",
            "masking_max_air_left", "250;-20|500;-20|1000;-20|2000;-20", "masking_max_air_right", "250;-20|500;-20|1000;45",
            "masking_max_bone_left", "500;-20|1000;-20|2000;-20", "masking_max_bone_right", "500;-20|1000;40|2000;-20",
            "marktype_air_left", "250;0|500;0|1000;0|2000;0|4000;0|8000;3|", "marktype_air_right", "250;0|500;0|1000;0|2000;0|4000;0|8000;0|",
            "marktype_bone_left", "500;0|1000;0|2000;0|", "marktype_bone_right", "500;0|1000;0|2000;0|", "marktype_bone_bilat", "",
            "ucl_left", "", "ucl_right", "", "mcl_left", "", "mcl_right", "", "setup_settings", "TypeOfTone=Pure" + Environment.NewLine,
            "device_last_calibration_date", "20260115", "cyvovia_serial_number", "CV-20417", "pta_left", "33.75", "pta_right", "23.75",
            "care_giver_interpretation", "Mild loss left", "audiometer", "CyvoVia");

        private static string SD(string leftFirstPercent, string leftSecondLevel = "50") => Row(
            "pers_left_1", leftFirstPercent, "pers_left_2", "60", "pers_left_3", "85", "pers_left_4", "90",
            "ampl_left_1", "40", "ampl_left_2", leftSecondLevel, "ampl_left_3", "60", "ampl_left_4", "70",
            "pers_right_1", "30", "pers_right_2", "70", "pers_right_3", "95", "pers_right_4", "100",
            "ampl_right_1", "30", "ampl_right_2", "40", "ampl_right_3", "50", "ampl_right_4", "60");

        private static readonly string SRT = Row("srt_left", "35", "ucl_left", "95", "mcl_left", "65", "dichotic_left", "80",
            "srt_right", "25", "ucl_right", "100", "mcl_right", "60", "dichotic_right", "85",
            "results_left", "1 boat 35 x x Correct" + Environment.NewLine, "results_right", "1 boat 25 x x Correct" + Environment.NewLine);

        /// <summary>Noah's audiogram XML of a measurement, as the module's own export writes it.</summary>
        private static byte[] Export(string tt, string sd, string srt)
        {
            var xml = new XML();
            xml.setAdditionalNotes("notes");
            xml.setTestsCompleted(tt != null, sd != null, srt != null);
            xml.setKWClinicalData(tt, sd, srt);
            xml.setGUID("6f1c2d3e-0001");
            xml.setPatientFullName("Anna Berg");
            xml.setPatientDateOfBirth("1961-05-02");
            return xml.createXML();
        }

        private string Session(string id) => Path.Combine(_folder, "sessions", "1001", id);

        /// <summary>Connects patient 1001 in the stand-in, started with the given session (or none).</summary>
        private void Host(string session = "", byte[] measurement = null, string version = "4.7.1")
        {
            if (measurement != null)
            {
                Directory.CreateDirectory(Session(session));
                File.WriteAllBytes(Path.Combine(Session(session), "measurement.xml"), measurement);
            }
            File.WriteAllText(Path.Combine(_folder, "noah.xml"), "<Noah Version=\"" + version + "\" Patient=\"1001\" Session=\"" + session + "\" />");
        }

        // ---- access to Form1's own members -------------------------------------------------------------

        private static T Get<T>(object o, string name) =>
            (T)o.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(o);

        private static void Set(object o, string name, object value) =>
            o.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).SetValue(o, value);

        private static void Click(Form form, string handler) =>
            form.GetType().GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { form, EventArgs.Empty });

        /// <summary>Runs an action and answers each message box it shows; returns their texts.</summary>
        private static List<string> Answering(DialogResult answer, Action action)
        {
            var texts = new List<string>();
            var timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "MessageBoxForm").ToList())
                {
                    texts.Add(box.Text + ": " + string.Join(" ", box.GetType().GetFields(BindingFlags.NonPublic | BindingFlags.Instance)
                        .Where(f => f.FieldType == typeof(string)).Select(f => (string)f.GetValue(box))));
                    box.DialogResult = answer;
                }
            };
            timer.Start();
            try { action(); } finally { timer.Stop(); timer.Dispose(); }
            return texts;
        }

        private static IEnumerable<(double, double, string)> Points(Chart chart) =>
            chart.Series.Cast<Series>().SelectMany(s => s.Points.Cast<DataPoint>().Select(p => (p.XValue, p.YValues[0], s.MarkerImage)));

        // ---- the jobs ---------------------------------------------------------------------------------

        [Fact]
        public void ShowsTheConnectedPatient()
        {
            Host();
            using (var form = new Form1())
            {
                Assert.Equal("Anna Berg", Get<Label>(form, "label1").Text);
                Assert.Equal("Female", Get<Label>(form, "label2").Text);
                Assert.Equal((DateTime.Today.Year - 1961 - (DateTime.Today < new DateTime(DateTime.Today.Year, 5, 2) ? 1 : 0)).ToString(), Get<Label>(form, "label3").Text);
                Assert.Equal("1001", Get<Label>(form, "label4").Text);
                Assert.True(Get<Button>(form, "save_btn").Enabled);
                Assert.Empty(Points(Get<Chart>(form, "chart_TTAudiogram")));
            }
        }

        [Fact]
        public void OpenedWithASessionChartsToneWordAndSpeechResults()
        {
            Host(Today, Export(TT, SD("20"), SRT));
            using (var form = new Form1())
            {
                var tone = Points(Get<Chart>(form, "chart_TTAudiogram")).ToList();
                Assert.Contains((250.0, 20.0, "my_image_cross"), tone);
                Assert.Contains((1000.0, 35.0, "my_image_masked_air_left"), tone);
                Assert.Contains((8000.0, 90.0, "my_image_MaxPlateau_air_left"), tone);
                Assert.Contains((250.0, 15.0, "my_image_circle"), tone);
                Assert.Contains((1000.0, 20.0, "my_image_bone_left_masked"), tone);
                Assert.Contains((500.0, 10.0, "my_image_bone_right"), tone);
                // The masked point's masking is the one presented to the other ear.
                Assert.Equal("35 dB", Get<Label>(form, "lbl_left_1000").Text);
                Assert.Equal("45.0 dB", Get<Label>(form, "lbl_left_1000_masking").Text);
                Assert.Equal("40.0 dB", Get<Label>(form, "lbl_left_1000_bone_masking").Text);
                Assert.Equal("CV-20417", Get<Label>(form, "textBox_Serial_Number").Text);

                var words = Get<Chart>(form, "chart_SDAudiogram");
                Assert.Equal(new[] { (40.0, 20.0), (50.0, 60.0), (60.0, 85.0), (70.0, 90.0) }, words.Series[0].Points.Select(p => (p.XValue, p.YValues[0])));
                Assert.Equal(new[] { (30.0, 30.0), (40.0, 70.0), (50.0, 95.0), (60.0, 100.0) }, words.Series[1].Points.Select(p => (p.XValue, p.YValues[0])));
                Assert.Contains("35", Get<Label>(form, "left_srt_lbl").Text);
                Assert.Contains("25", Get<Label>(form, "right_srt_lbl").Text);
                Assert.False(Get<Button>(form, "save_btn").Enabled);
            }
        }

        [Fact]
        public void SavesANewMeasurementWithItsFastViewToNoah()
        {
            Host();
            var form = new Form1();
            // What runCyvoViaTTSoftware keeps from a saved tone dialog.
            Set(form, "_TT_KW_Clinical_Data", TT);
            Set(form, "_TT_audiogram_Test_Completed", true);
            var boxes = Answering(DialogResult.OK, () => Click(form, "save_btn_Click"));

            Assert.Contains(boxes, b => b.Contains("successfully saved to Noah"));
            string session = Directory.GetDirectories(Path.Combine(_folder, "sessions", "1001")).Single();
            var saved = new XmlDocument();
            saved.Load(Path.Combine(session, "measurement.xml"));
            Assert.Equal("HIMSAAudiometricStandard", saved.DocumentElement.Name);
            Assert.Contains("<AdditionalMaskingLevel>45.0</AdditionalMaskingLevel>", saved.OuterXml);
            Assert.Contains("<MaskingLevel>40.0</MaskingLevel>", saved.OuterXml);
            byte[] fastView = File.ReadAllBytes(Path.Combine(session, "fastview.jpg"));
            Assert.Equal(new byte[] { 0xFF, 0xD8 }, fastView.Take(2));
            Assert.NotEmpty(Directory.GetFiles(Path.Combine(Environment.CurrentDirectory), "*Noah Format*6f1c2d3e-0001_*"));
        }

        [Fact]
        public void StoresNoFastViewInANoahBefore47()
        {
            Host(version: "4.5.0");
            var form = new Form1();
            Set(form, "_TT_KW_Clinical_Data", TT);
            Set(form, "_TT_audiogram_Test_Completed", true);
            Answering(DialogResult.OK, () => Click(form, "save_btn_Click"));
            string session = Directory.GetDirectories(Path.Combine(_folder, "sessions", "1001")).Single();
            Assert.True(File.Exists(Path.Combine(session, "measurement.xml")));
            Assert.False(File.Exists(Path.Combine(session, "fastview.jpg")));
        }

        [Fact]
        public void SavingWithoutAToneTestAsksForOneAndStoresNothing()
        {
            Host();
            using (var form = new Form1())
            {
                Set(form, "_SD_KW_Clinical_Data", SD("20"));
                Set(form, "_SD_audiogram_Test_Completed", true);
                var boxes = Answering(DialogResult.OK, () => Click(form, "save_btn_Click"));
                Assert.Contains(boxes, b => b.StartsWith("Testing not complete"));
                Assert.False(Directory.Exists(Path.Combine(_folder, "sessions")));
            }
        }

        [Fact]
        public void UpdatesTheOpenedSessionWithTheNewWordResult()
        {
            Host(Today, Export(TT, SD("20"), SRT));
            var form = new Form1();
            // What SD_ButtonPush and runCyvoViaSDsoftware leave after a saved word test today.
            Set(form, "_SD_KW_Clinical_Data", SD("35"));
            Set(form, "_SD_oldSessionData_Changed", true);
            Set(form, "_dataChangedInSession", true);
            var boxes = Answering(DialogResult.OK, () => Click(form, "save_btn_Click"));

            Assert.Contains(boxes, b => b.Contains("successfully Updated in Noah"));
            var reader = new kuduXML();
            reader.setNoahXML(File.ReadAllText(Path.Combine(Session(Today), "measurement.xml")));
            reader.extractTTData();
            reader.extractSDData();
            Assert.True(reader.TT_testDone && reader.SD_testDone);
            Assert.Contains("pers_left_1=\"35\"", reader.getKW_XMLData_SD());
            // The session's notes, shown in the notes box, go back with it.
            Assert.Contains("care_giver_interpretation=\"notes\"", reader.getKW_XMLData_TT());
            Assert.Equal(new byte[] { 0xFF, 0xD8 }, File.ReadAllBytes(Path.Combine(Session(Today), "fastview.jpg")).Take(2));
        }

        [Fact]
        public void MagnifyButtonsOpenTheToneAndWordViewers()
        {
            // Two word tests of the left ear at 40 dB, each with its own score.
            Host(Today, Export(TT, SD("20", "40"), SRT));
            using (var form = new Form1())
            {
                var twoAt40 = new[] { (40.0, 20.0), (40.0, 60.0) };
                Assert.Equal(twoAt40, Get<Chart>(form, "chart_SDAudiogram").Series[0].Points.Take(2).Select(p => (p.XValue, p.YValues[0])));
                Click(form, "mag_TT_btn_Click");
                Click(form, "mag_SD_btn_Click");
                var tone = Application.OpenForms.OfType<KW_TTAudiometerViewer>().Single();
                Assert.Contains((1000.0, 35.0, "my_image_masked_air_left"), Points(Get<Chart>(tone, "chart_TTAudiogram")));
                var words = Application.OpenForms.OfType<KW_SDAudiometerViewer>().Single();
                Assert.Equal(8, Points(Get<Chart>(words, "chart_SDAudiogram")).Count());
                Assert.Equal(twoAt40, Get<Chart>(words, "chart_SDAudiogram").Series[0].Points.Take(2).Select(p => (p.XValue, p.YValues[0])));
            }
        }

        [Fact]
        public void NoahButtonShowsTheNoahWindow()
        {
            Host();
            using (var form = new Form1())
            {
                Click(form, "noah_btn_Click");
                Assert.True(Get<ZalneLor.Noah>(form, "noahInterface").Visible);
            }
        }

        [Fact]
        public void NoahWindowKeepsThePatientTheModuleShows()
        {
            Host();
            File.WriteAllText(Path.Combine(_folder, "patients", "1002.xml"),
                "<Patient Id=\"1002\" Guid=\"6f1c2d3e-0002\" FirstName=\"Jonas\" LastName=\"Lind\" Gender=\"Male\" DateOfBirth=\"1984-11-23\" />");
            using (var form = new Form1())
            {
                Click(form, "noah_btn_Click");
                var noah = Get<ZalneLor.Noah>(form, "noahInterface");
                Get<ListBox>(noah, "lst_patients").SelectedIndex = 1;
                var boxes = Answering(DialogResult.OK, () => { Click(noah, "btnSetPatientViaPatientManager_Click"); Click(noah, "btnDisconnect_Click"); });
                Assert.Equal(2, boxes.Count(b => b.Contains("module is open for this patient")));
                Assert.Equal("1001", noah.getPatientID());
            }
        }

        [Fact]
        public void CloseAsksFirstAndWarnsOfUnsavedResults()
        {
            Host();
            var form = new Form1();
            var boxes = Answering(DialogResult.No, () => Click(form, "close_btn_Click"));
            Assert.Contains(boxes, b => b.Contains("No data has been edited"));
            Assert.False(form.IsDisposed);

            Set(form, "_dataChangedInSession", true);
            boxes = Answering(DialogResult.Yes, () => Click(form, "close_btn_Click"));
            Assert.Contains(boxes, b => b.Contains("close without saving"));
        }

        // ---- the rules they rest on -----------------------------------------------------------------

        [Fact]
        public void SessionReadBackGivesTheTestsItHoldsAndTheToneMasking()
        {
            kuduXML ReadBack(byte[] measurement)
            {
                var session = new kuduXML();
                session.setNoahXML(Encoding.UTF8.GetString(measurement).TrimStart('\uFEFF'));
                session.extractTTData();
                session.extractSDData();
                return session;
            }
            kuduXML reader = ReadBack(Export(TT, null, null)), words = ReadBack(Export(null, SD("20"), null));
            Assert.True(reader.TT_testDone && !reader.SD_testDone);
            Assert.True(words.SD_testDone && !words.TT_testDone);
            Assert.Contains("ampl_right_4=\"60\"", words.getKW_XMLData_SD());
            var row = new XmlDocument();
            row.LoadXml(reader.getKW_XMLData_TT().TrimStart('\uFEFF'));
            XmlNodeList rows = row.GetElementsByTagName("ROW");
            var xml = new XML();
            Assert.Equal(new[] { "250", "500", "1000", "2000", "4000", "8000" }, xml.getTestResult(xml.getKWXMLattributes(rows, "air_left"), "Frequency"));
            // Masking levels come back as whole numbers, like the device writes them.
            Assert.Contains("1000;45", xml.getKWXMLattributes(rows, "masking_max_air_right"));
            Assert.DoesNotContain("45.0", xml.getKWXMLattributes(rows, "masking_max_air_right"));
        }

        [Fact]
        public void PackedResultsNeedTheClosingSeparatorForTheirLastPair()
        {
            var xml = new XML();
            Assert.Equal(new[] { "250", "500" }, xml.getTestResult("250;20|500;25|", "Frequency"));
            Assert.Equal(new[] { "20.0", "25.0" }, xml.getTestResult("250;20|500;25|", "Level"));
            Assert.Equal(new[] { "250" }, xml.getTestResult("250;20|500;25", "Frequency"));
        }
    }
}
