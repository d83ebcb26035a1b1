/*
 * The main UI.
 */

using DataRevertToLive.Model.Demogr;
using Utils;
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows;
using System.Windows.Controls;
using System.ComponentModel;
using System.Windows.Threading;
using System.Text;
using System.Xml.Serialization;
using Microsoft.Win32;
using System.Windows.Media;
using System.Windows.Documents;
using System.Diagnostics;
using syraTecPluginWPFLib;

namespace DataRevertToLive
{
    public partial class MainWindow : Window
    {
        /// <summary>
        /// Created only after InitializeComponent has run, so ordering here matters.
        /// </summary>
        private DispatcherTimer _importCheckTimer;
        /// <summary>
        /// A fresh worker is built for every run in StartMigrateBtn_Click; StopBtn_Click and the
        /// migration loops all read its CancellationPending flag, so the same instance must stay in
        /// this field for the whole run.
        /// </summary>
        private BackgroundWorker importWorker;
        private MainViewModel viewModel;
        /// <summary>
        /// Static, and replaced by StartLog at the start of each run. The worker thread appends to
        /// it, and SaveErrorLog writes it to disk when the run ends.
        /// </summary>
        private static StringBuilder errorLog;
        /// <summary>
        /// Set only at the end of a run, by the finally block in MigrateData; the Open log button
        /// stays disabled until that point.
        /// </summary>
        private string logFileLocation;
        /// <summary>
        /// The root under which every patient folder is built. It is fixed when Start is pressed so
        /// the worker never reads the text box.
        /// </summary>
        private string syraTecLivePatientFolder;
        /// <summary>
        /// The combo box text, copied on the UI thread so that CreatePatientFolderStructure can use
        /// it from the worker thread. WPF controls may only be read on the thread that created
        /// them.
        /// </summary>
        private string selectedFolderStructure;
        /// <summary>
        /// Filled during the patient phase with one folder per person id. The TTA and note phases
        /// look up each test's patient here, so tests can only be placed for patients handled
        /// earlier in this window's lifetime.
        /// </summary>
        private Dictionary<Guid, string> patientFolderDict;

        //Contains a list of folders which should be able to find e-Moyo Live's path
        string[] possibleFoldersList =
            {
                @"c:\Program Files (x86)\eMoyoDotNet\syraTec\"
                , @"c:\Program Files\syraTecDotNet\syraTec\"
                , @"c:\Program Files (x86)\BelvaDex\syraTec\"
                , @"c:\Program Files\BelvaDex\syraTec\"
            };

        public MainWindow()
        {
            InitializeComponent();
            viewModel = new MainViewModel();
            // The count TextBlocks in the XAML bind to the view model's Ttl properties through
            // this DataContext.
            DataContext = viewModel;
            patientFolderDict = new Dictionary<Guid, string>();
            // "Folder only" is the layout the window previews when it loads.
            cbFolders.SelectedIndex = 0;
        }
        public event EventHandler CancelRequested;
        public bool ImportBusy { get; private set; }
        public bool ImportComplete { get; private set; }


        /// <summary>
        /// Attempts to find the most likely c:\Program Files\Syratec\SyratecLive folder. It will default to the c: drive
        /// </summary>
        private void DetermineBestSyratecLiveFolder()
        {
            // The loop never breaks, so the last existing candidate in the list wins. If both the
            // first and the third entries exist, the third is shown.
            string bestFolder = "";

            foreach (string folder in possibleFoldersList)
            {
                if (Directory.Exists(folder))
                    bestFolder = folder;
            }

            // When no candidate exists, the C: drive root is offered so the browse dialog still
            // has a valid starting point.
            if (string.IsNullOrWhiteSpace(bestFolder))
                bestFolder = @"c:\";

            syratecLiveFolderTb.Text = bestFolder;
        }

        private void CloseBtn3_Click(object sender, RoutedEventArgs e)
        {
            // While the helper reports a migration in progress, Close does nothing; Shutdown is
            // reached only when that flag is false.
            if (!DataMigrationHelper.MigrateInProgress)
                Application.Current.Shutdown();
        }

        private void BrowseBtn_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // Errors from the dialog are shown to the user instead of crashing the window.
                OpenFolderDialogue("Select syraTec Live home folder", syratecLiveFolderTb);
            }
            catch (Exception ex)
            {
                UIHelper.ShowSyratecError(ex, "DataRevert");

            }
        }

        // Opens a folder select dialog and updates the textbox
        private void OpenFolderDialogue(string description, TextBox tb)
        {
            using (System.Windows.Forms.FolderBrowserDialog openFolder = new System.Windows.Forms.FolderBrowserDialog())
            {
                openFolder.Description = description;
                // The dialog opens at the current text-box path, and the box changes only when the
                // user confirms with OK; Cancel keeps the old value.
                openFolder.SelectedPath = tb.Text;
                openFolder.ShowNewFolderButton = true;
                System.Windows.Forms.DialogResult result = openFolder.ShowDialog();

                if (result == System.Windows.Forms.DialogResult.OK)
                    tb.Text = openFolder.SelectedPath;
            }

        }

        /// <summary>
        /// Loads the six source totals and resets every run counter. The Tm counters start equal to
        /// the totals, and each processed item later decrements one while it increments M, E or Du.
        /// </summary>
        private void CalculateCounts()
        {
            int patientCount = 0;
            int ttaCount = 0;
            int sdCount = 0;
            int srtCount = 0;
            int noteCount = 0;
            int photoCount = 0;

            DataMigrationHelper.GetMigrationCounts(out patientCount, out ttaCount, out sdCount, out srtCount, out noteCount, out photoCount);

            // To Migrate
            viewModel.TtlPatients = patientCount;
            viewModel.TtlTtaTests = ttaCount;
            viewModel.TtlSdTests = sdCount;
            viewModel.TtlSrtTests = srtCount;
            viewModel.TtlNotes = noteCount;
            viewModel.TtlPhotos = photoCount;

            // These start equal to the totals because each migrate, error or duplicate path
            // subtracts one from them as it handles an item.
            viewModel.TmPatients = patientCount;
            viewModel.TmTtaTests = ttaCount;
            viewModel.TmSdTests = sdCount;
            viewModel.TmSrtTests = srtCount;
            viewModel.TmNotes = noteCount;
            viewModel.TmPhotos = photoCount;

            // Migrated
            viewModel.MPatients = 0;
            viewModel.MTtaTests = 0;
            viewModel.MSdTests = 0;
            viewModel.MSrtTests = 0;
            viewModel.MNotes = 0;
            viewModel.MPhotos = 0;

            // Errors
            viewModel.EPatients = 0;
            viewModel.ETtaTests = 0;
            viewModel.ESdTests = 0;
            viewModel.ESrtTests = 0;
            viewModel.ENotes = 0;
            viewModel.EPhotos = 0;

            // Duplicated
            viewModel.DuPatients = 0;
            viewModel.DuTtaTests = 0;
            viewModel.DuSdTests = 0;
            viewModel.DuSrtTests = 0;
            viewModel.DuNotes = 0;
            viewModel.DuPhotos = 0;

            // Start is disabled only when all six counts are zero. Once a run finishes,
            // enableButtons(true) turns it back on whatever the counts are.
            if (patientCount == 0 && ttaCount == 0 && sdCount == 0 && srtCount == 0 && noteCount == 0 && photoCount == 0)
                StartMigrateBtn.IsEnabled = false;
            else
                StartMigrateBtn.IsEnabled = true;

        }

        /// <summary>
        /// When the Windows has loaded, do some initalisation - guess a folder, count files etc.
        /// </summary>
        private void Window_Loaded(object sender, RoutedEventArgs e)
        {
            try
            {
                // The order matters: RetrieveDivSubdiv must fill tags, div and subdiv before
                // PreviewFolderOnlyLayout draws the preview from them.
                DetermineBestSyratecLiveFolder();
                CalculateCounts();
                RetrieveDivSubdiv();

                // Draws the first layout's preview straight away without clearing the Inlines
                // first, since nothing has been added to them yet at load time.
                PreviewFolderOnlyLayout();
            }
            catch (Exception ex)
            {
                UIHelper.ShowSyratecError(ex, "DataRevert");
            }
        }

        /// <summary>
        /// These are filled once by RetrieveDivSubdiv and read by the previews.
        /// </summary>
        private string div = "";
        private string subdiv = "";
        private List<string> tags = new List<string>();
        private void RetrieveDivSubdiv()
        {
            // The helper returns the division, the subdivision and a list of tags through out
            // parameters, and these overwrite the three fields above.
            DataMigrationHelper.GetDivSubdivFolderDict(out div, out subdiv, out tags);


        }

        private void ChangeFolderLayout()
        {
            // Returns with no change when nothing is selected.
            if (cbFolders != null && cbFolders.SelectedValue != null)
            {
                if (((ComboBoxItem)cbFolders.SelectedValue).Content != null)
                {
                    // The inlines are cleared before each redraw. Without this, every selection
                    // change would append a new preview below the old one.
                    tbExampleFolderLayout.Inlines.Clear();
                    string selected = ((ComboBoxItem)cbFolders.SelectedValue).Content.ToString();

                    // These match the XAML item text exactly, misspelt third label included.
                    // CreatePatientFolderStructure compares against the same strings, so a label
                    // changed in the XAML must be changed in both places.
                    if (selected == "Folder only")
                        PreviewFolderOnlyLayout();
                    else if (selected == "Subdivision > Folder")
                        PreviewSubdivisionLayout();
                    else if (selected == "Division > Subdiision > Folder")
                        PreviewDivisionSubdivisionLayout();
                    else if (selected == "Imported > Folder")
                        PreviewImportedLayout();
                }
            }

        }


        private void PreviewFolderOnlyLayout()
        {
            try
            {
                int count = 0;
                // At most three tags are shown: the break comes after the third run has been
                // added. With five tags, only the first three appear.
                foreach (string tag in tags)
                {
                    count++;
                    tbExampleFolderLayout.Inlines.Add(new Run("> " + tag));
                    tbExampleFolderLayout.Inlines.Add(new LineBreak());

                    if (count > 2)
                        break;
                }
            }
            catch (Exception)
            {
                // Setting Text replaces any inlines that were already added, so a partial preview
                // is swapped for this message.
                tbExampleFolderLayout.Text = "Preview could not be completed";
            }
        }

        private void PreviewSubdivisionLayout()
        {
            try
            {
                // Adds the stored subdivision as the top level, with the tags indented beneath it.
                tbExampleFolderLayout.Inlines.Add(new Run("> " + subdiv));
                tbExampleFolderLayout.Inlines.Add(new LineBreak());
                int count = 0;
                foreach (string tag in tags)
                {
                    count++;
                    tbExampleFolderLayout.Inlines.Add(new Run("   > " + tag));
                    tbExampleFolderLayout.Inlines.Add(new LineBreak());

                    if (count > 2)
                        break;
                }
            }
            catch (Exception)
            {
                tbExampleFolderLayout.Text = "Preview could not be completed";
            }
        }


        private void PreviewDivisionSubdivisionLayout()
        {
            try
            {
                // Three levels are drawn: division, then subdivision, then up to three tags, each
                // indented further than the one above.
                tbExampleFolderLayout.Inlines.Add(new Run("> " + div));
                tbExampleFolderLayout.Inlines.Add(new LineBreak());
                tbExampleFolderLayout.Inlines.Add(new Run("    > " + subdiv));
                tbExampleFolderLayout.Inlines.Add(new LineBreak());
                int count = 0;
                foreach (string tag in tags)
                {
                    count++;
                    tbExampleFolderLayout.Inlines.Add(new Run("        > " + tag));
                    tbExampleFolderLayout.Inlines.Add(new LineBreak());

                    if (count > 2)
                        break;
                }
            }
            catch (Exception)
            {
                tbExampleFolderLayout.Text = "Preview could not be completed";
            }
        }

        private void PreviewImportedLayout()
        {
            try
            {
                // A fixed Imported level is shown above the tags, in the same form that
                // GetImportedFolderStructure uses for the real paths.
                tbExampleFolderLayout.Inlines.Add(new Run("> Imported"));
                tbExampleFolderLayout.Inlines.Add(new LineBreak());
                int count = 0;
                foreach (string tag in tags)
                {
                    count++;
                    tbExampleFolderLayout.Inlines.Add(new Run("   > " + tag));
                    tbExampleFolderLayout.Inlines.Add(new LineBreak());

                    if (count > 2)
                        break;
                }
            }
            catch (Exception)
            {
                tbExampleFolderLayout.Text = "Preview could not be completed";
            }

        }

        private void cbFolders_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            ChangeFolderLayout();
        }

        private void StartMigrateBtn_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // A second click while a run is active is ignored, so two workers can never share
                // errorLog and the counters.
                if (importWorker != null && importWorker.IsBusy)
                    return;

                // Patient folders go under Data\Patients\Current inside the chosen folder,
                // whichever layout is selected.
                syraTecLivePatientFolder = Path.Combine(syratecLiveFolderTb.Text, "Data", "Patients", "Current");

                // The text of the selected layout, which CreatePatientFolderStructure matches.
                selectedFolderStructure = cbFolders.Text;

                // StartLog reads the view model totals, which still hold the values from the last
                // CalculateCounts call; the recount below happens after the header is written.
                StartLog();

                SetStatus("Migration in progress...", false);

                enableButtons(false);

                // Recounts so that the to-migrate, migrated, error and duplicate counters all
                // start fresh for this run.
                CalculateCounts();

                importWorker = new BackgroundWorker();
                // MigrateData runs on a thread-pool thread, so everything it does to controls has
                // to go through the dispatcher.
                importWorker.DoWork += MigrateData;
                // Cancellation must be enabled before StopBtn_Click calls CancelAsync; without it,
                // that call throws.
                importWorker.WorkerSupportsCancellation = true;
                importWorker.RunWorkerAsync();
            }
            catch (Exception err)
            {
                SetStatus("Error: " + err.Message, true);
            }
        }
        private void StartLog()
        {
            errorLog = new StringBuilder();
            errorLog.AppendLine("Migration started at " + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
            errorLog.AppendLine("syraTec Live Path: " + syratecLiveFolderTb.Text);
            errorLog.AppendLine("Folder choice: " + cbFolders.Text);
            errorLog.AppendLine("Patient count: " + viewModel.TtlPatients);
            errorLog.AppendLine("TTA Test count: " + viewModel.TtlTtaTests);
            errorLog.AppendLine("SD Test count: " + viewModel.TtlSdTests);
            errorLog.AppendLine("SRT Test count: " + viewModel.TtlSrtTests);
            errorLog.AppendLine("Note count: " + viewModel.TtlNotes);
            errorLog.AppendLine("Photo count: " + viewModel.TtlPhotos);
            errorLog.AppendLine("--------------------------------------------------------------------------");
            errorLog.AppendLine("");
        }

        private void ReportError(string msg, Exception ex)
        {
            // A null exception is allowed: the message part is then left empty and no stack trace
            // is written. Unlike the per-type reporters, this one leaves all counters alone.
            errorLog.AppendLine("ERROR at " + DateTime.Now + ": " + (ex == null ? "" : ex.Message));
            errorLog.AppendLine("More information: " + msg);
            if (ex != null)
                errorLog.AppendLine(ex.StackTrace);
            errorLog.AppendLine("--------------------------------------------------------------------------");
        }
        private void ReportPatientError(string msg, Exception ex)
        {
            errorLog.AppendLine("Patient import ERROR at " + DateTime.Now + ": " + (ex == null ? "" : ex.Message));
            errorLog.AppendLine("More information: " + msg);
            if (ex != null)
                errorLog.AppendLine(ex.StackTrace);

            errorLog.AppendLine("--------------------------------------------------------------------------");

            // Each failed patient moves one from the to-migrate count to the error count, so the
            // counts still add up to the total.
            viewModel.EPatients++;
            viewModel.TmPatients--;
        }

        private void ReportTtaTestError(string msg, Exception ex)
        {
            errorLog.AppendLine("TTA Test import ERROR at " + DateTime.Now + ": " + (ex == null ? "" : ex.Message));
            errorLog.AppendLine("More information: " + msg);
            if (ex != null)
                errorLog.AppendLine(ex.StackTrace);

            errorLog.AppendLine("--------------------------------------------------------------------------");

            viewModel.ETtaTests++;
            viewModel.TmTtaTests--;
        }

        /// <summary>
        /// The phases run in a fixed order: patients must come first, because they fill
        /// patientFolderDict for the test phases. A false result from any phase, whether from
        /// cancellation or a failure of the whole phase, skips every later phase.
        /// </summary>
        private void MigrateData(object sender, DoWorkEventArgs e)
        {
            try
            {
                if (!MigratePatients())
                    return;

                if(!MigrateTTA())
                    return;

                if (!MigrateNotes())
                    return;
             
            }
            catch (Exception err)
            {
                // This catch is rarely reached, because each phase catches its own errors and
                // returns false.
                ReportError("While migrating data", err);
            }
            finally
            {
                errorLog.AppendLine("");
                errorLog.AppendLine("--------------------------------------------------------------------------");

                // The finally block runs on every exit path. It picks the cancelled or the
                // completed trailer, hands the button reset to the UI thread, and saves the log.
                if (importWorker.CancellationPending)
                    errorLog.AppendLine("Migration cancelled at " + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
                else
                {
                    // The status text only changes when the run was not cancelled; after a
                    // cancellation, StopBtn_Click has already shown the red message.
                    SetStatus("Migration complete", false);
                    errorLog.AppendLine("Migration completed at " + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
                }
                // Invoke is used because enableButtons touches controls and this code runs on the
                // worker thread.
                Application.Current.Dispatcher.Invoke(new Action(() => enableButtons(true)));
                // The log path is remembered so that the Open log button can show this run's file.
                logFileLocation = SaveErrorLog();
            }
        }

        private void enableButtons(bool enabled)
        {
            // One flag drives the whole button state: Stop is always the opposite of the others,
            // so it is only usable while a run is active.
            OpenLogBtn.IsEnabled = enabled;
            CloseBtn3.IsEnabled = enabled;
            StartMigrateBtn.IsEnabled = enabled;
            BrowseBtn.IsEnabled = enabled;
            StopBtn.IsEnabled = !enabled;

            ImportComplete = enabled;
            ImportBusy = !enabled;
        }
        private string SaveErrorLog()
        {
            // CreateDirectory also creates any missing parent folders.
            if (!Directory.Exists(@"c:\syraTecDotNet\Log\"))
                Directory.CreateDirectory(@"c:\syraTecDotNet\Log\");

            // The file name is stamped only to the minute, so a second run that ends in the same
            // minute overwrites the first run's log.
            string reportFile = @"c:\syraTecDotNet\Log\Migrate_" + DateTime.Now.ToString("yyyyMMdd HHmm") + ".log";

            File.WriteAllText(reportFile, errorLog.ToString());

            return reportFile;
        }

        private void SetStatus(string msg, bool error)
        {
            // Invoke blocks until the UI thread has applied the change, which makes the method
            // safe to call from the worker. The text and the colour are applied in two separate
            // dispatches.
            Application.Current.Dispatcher.Invoke(new Action(() => tbStatus.Text = msg));
            Application.Current.Dispatcher.Invoke(new Action(() => tbStatus.Foreground = error ? Brushes.Red : Brushes.Blue));
        }

        // Get all Clinical Notes from the database and insert each one
        private bool MigrateNotes()
        {
            try
            {
                // Only tests belonging to plugin id 4 are taken in this phase.
                List<Guid> testIdList = Utils.QueryClindat.GetTestIdPerPluginId(new int[] { 4 });

                foreach (Guid TestId in testIdList)
                {
                    // Cancellation is checked once per test, so the test already in progress
                    // always finishes before the phase returns false.
                    if (importWorker.CancellationPending)
                        return false;

                    // The per-test try means one failing note is logged and counted as an error
                    // while the loop goes on; the outer catch handles a failure to fetch the id
                    // list.
                    try
                    {
                        if (!testExists(TestId))
                        {
                            var test = QueryClindat.GetTestDetail(TestId);

                            string clinicalDataFolder;
                            string testFolder;

                            CreateTestFolderStructure(TestId, test.PatientId, out clinicalDataFolder, out testFolder);
                            // An empty testFolder means CreateTestFolderStructure found no usable
                            // folder for the patient, for example when that patient failed earlier
                            // or was never migrated.
                            if (string.IsNullOrWhiteSpace(testFolder))
                            {
                                ReportNoteTestError("Could not find patient " + test.PatientId.ToString() + " for test " + TestId.ToString(), null);
                            }
                            else
                            {
                                // A true result is counted as migrated; a false result is logged
                                // and counted as a duplicate.
                                if (migrateNoteTest(test, clinicalDataFolder, testFolder))
                                {
                                    errorLog.AppendLine("Imported Note test " + TestId.ToString());
                                    viewModel.TmNotes--;
                                    viewModel.MNotes++;
                                }
                                else
                                {
                                    errorLog.AppendLine("Duplicate Note test " + TestId.ToString());
                                    viewModel.TmNotes--;
                                    viewModel.DuNotes++;
                                }
                            }
                        }
                        else
                        {
                            errorLog.AppendLine("Test exists: " + TestId);
                            viewModel.TmTtaTests--;
                            viewModel.DuTtaTests++;
                        }
                    }
                    catch (Exception noteErr)
                    {
                        ReportNoteTestError("Test Id: " + TestId, noteErr);
                    }
                }

                return true;
            }
            catch (Exception err)
            {
                ReportError("While importing tests", err);
                return false;
            }
        }

        private void ReportNoteTestError(string msg, Exception ex)
        {
            errorLog.AppendLine("Note Test import ERROR at " + DateTime.Now + ": " + (ex == null ? "" : ex.Message));
            errorLog.AppendLine("More information: " + msg);
            if (ex != null)
                errorLog.AppendLine(ex.StackTrace);

            errorLog.AppendLine("--------------------------------------------------------------------------");

            viewModel.ENotes++;
            viewModel.TmNotes--;
        }

        private bool migrateNoteTest(syraTec.Data.Clindat.ClinicalTestDetail test, string clinicalDataFolder, string testFolder)
        {

            // The non-short-circuit | makes both writers run even when the first one returns true.
            // The result is true if either of them reported true, so false means both returned
            // false.
            return DataMigrationHelper.createNoteTestXml(test, clinicalDataFolder) | DataMigrationHelper.createNoteDataFile(test, testFolder);

        }


        private bool MigrateTTA()
        {
            try
            {
                // Tests from all eight of these plugin ids are handled together in the TTA phase.
                List<Guid> testIdList = Utils.QueryClindat.GetTestIdPerPluginId(new int[] { 1, 7, 14, 35, 55, 75, 76, 77 });

                foreach (Guid TestId in testIdList)
                {
                    if (importWorker.CancellationPending)
                        return false;

                    try
                    {
                        if (!testExists(TestId))
                        {
                            var test = QueryClindat.GetTestDetail(TestId);

                            string clinicalDataFolder;
                            string testFolder;

                            CreateTestFolderStructure(TestId, test.PatientId, out clinicalDataFolder, out testFolder);
                            if (string.IsNullOrWhiteSpace(testFolder))
                            {
                                // ReportError does not touch counters, so the counters are updated
                                // here by hand to match what ReportTtaTestError would do.
                                ReportError("Could not find patient " + test.PatientId.ToString() + " for test " + TestId.ToString(), null);
                                viewModel.TmTtaTests--;
                                viewModel.ETtaTests++;
                            }
                            else
                            {
                                if (migrateTtaTest(test, clinicalDataFolder, testFolder))
                                {
                                    errorLog.AppendLine("Imported TTA test " + TestId.ToString());
                                    viewModel.TmTtaTests--;
                                    viewModel.MTtaTests++;
                                }
                                else
                                {
                                    errorLog.AppendLine("Duplicate TTA test " + TestId.ToString());
                                    viewModel.TmTtaTests--;
                                    viewModel.DuTtaTests++;
                                }
                            }
                        }
                        else
                        {
                            errorLog.AppendLine("Test exists: " + TestId);
                            viewModel.TmTtaTests--;
                            viewModel.DuTtaTests++;
                        }
                    }
                    catch (Exception ptaErr)
                    {
                        ReportTtaTestError("Test Id: " + TestId, ptaErr);

                    }
                }

                return true;
            }
            catch (Exception err)
            {
                ReportError("While importing tests", err);
                return false;
            }
        }

        private bool migrateTtaTest(syraTec.Data.Clindat.ClinicalTestDetail test, string clinicalDataFolder, string testFolder)
        {
            // The non-short-circuit | makes both the XML writer and the data-file writer run; the
            // test counts as migrated if either returns true.
            return DataMigrationHelper.createTTATestXml(test, clinicalDataFolder) | DataMigrationHelper.createTTADataFile(test, testFolder);
        }

        /// <summary>
        /// Both outputs start empty and are only filled when the patient has a non-blank folder in
        /// patientFolderDict. Callers treat an empty testFolder as meaning the patient could not be
        /// found.
        /// </summary>
        private void CreateTestFolderStructure(Guid testId, Guid patientId, out string clinicalDataFolder, out string testFolder)
        {
            // Get patient, to get patient folder
            clinicalDataFolder = ""; 
            testFolder = "";

            if (!patientFolderDict.ContainsKey(patientId))
            {
                // problem
            }
            else
            {
                string patientFolder = patientFolderDict[patientId];
                if (string.IsNullOrWhiteSpace(patientFolder))
                    return;
                
                // The test folder path is the patient folder, then Clinical Data, then the test
                // GUID with its dashes removed; CreateDirectory also creates the Clinical Data
                // level when it is missing.
                clinicalDataFolder = Path.Combine(patientFolder, "Clinical Data");
                testFolder = Path.Combine(clinicalDataFolder, Tools.ConvertGuidStringRemoveDashes(testId.ToString()));
                if (!Directory.Exists(testFolder))
                    Directory.CreateDirectory(testFolder);
            }
        }

        private bool testExists(Guid testId)
        {
            return false;
        }

        private bool MigratePatients()
        {
            try
            {
                // Every patient id in the source is processed one at a time, with a cancellation
                // check before each.
                List<Guid> patientIdList = Utils.QueryDemogr.GetAllPatientIdsInSystem();

                foreach (Guid patientId in patientIdList)
                {
                    if (importWorker.CancellationPending)
                        return false;

                    try
                    {
                        if (!patientExists(patientId))
                        {
                            // Only the first entry of the returned list is used; an empty list
                            // throws, and the per-patient catch records that as a patient error.
                            var patient = QueryDemogr.GetPersonDetail(patientId)[0];
                            PersonMdl personMdl = new PersonMdl(patient);

                            //Create patient folder
                            string patientFolder = CreatePatientFolderStructure(patient);

                            // The non-short-circuit | makes all eight writers run for every
                            // patient. The patient counts as imported if any writer returns true,
                            // and as a duplicate only when all eight return false.
                            if (migratePatientXml(patient, patientFolder, patientId) |
                                migratePatient1Xml(patient, patientFolder, patientId) |
                                migratePatient2Xml(personMdl, patientFolder, patientId) |
                                migrateAddressXml(personMdl, patientFolder, patientId) |
                                migrateAssosiatedContacts(personMdl, patientFolder, patientId) |
                                migrateEmailAddresses(personMdl, patientFolder, patientId) |
                                migrateIdentifications(personMdl, patientFolder, patientId) |
                                migratePhoneNumbers(personMdl, patientFolder, patientId))
                            {
                                errorLog.AppendLine("Imported patient " + patient.PersonId + " " + patient.Name + " " + patient.Surname);
                                viewModel.TmPatients--;
                                viewModel.MPatients++;
                            }
                            else
                            {
                                errorLog.AppendLine("Duplicate patient " + patient.PersonId + " " + patient.Name + " " + patient.Surname);
                                viewModel.TmPatients--;
                                viewModel.DuPatients++;
                            }
                        }
                        else
                        {
                            errorLog.AppendLine("Patient exists: " + patientId);
                            viewModel.TmPatients--;
                            viewModel.DuPatients++;
                        }
                    }
                    catch (Exception ptErr)
                    {
                        // ReportPatientError logs the failure and moves one from the to-migrate
                        // count to the error count.
                        ReportPatientError("Patient Id: " + patientId, ptErr);
                    }
                }

                return true;
            }
            catch (Exception err)
            {
                ReportError("While importing patients", err);
                return false;
            }
        }

        private bool migratePhoneNumbers(PersonMdl personMdl, string patientFolder, Guid patientId)
        {
            return DataMigrationHelper.CreatePhoneNumbersFile(personMdl, patientFolder);

        }

        private bool migrateIdentifications(PersonMdl personMdl, string patientFolder, Guid patientId)
        {
            return DataMigrationHelper.CreateIdentificationsFile(personMdl, patientFolder);
        }

        private bool migrateEmailAddresses(PersonMdl personMdl, string patientFolder, Guid patientId)
        {
            return DataMigrationHelper.CreateEmailAddressesFile(personMdl, patientFolder);
        }

        private bool migrateAssosiatedContacts(PersonMdl personMdl, string patientFolder, Guid patientId)
        {
            return DataMigrationHelper.CreateAssosiatedContactsFile(personMdl, patientFolder);
        }

        private bool migrateAddressXml(PersonMdl personMdl, string patientFolder, Guid patientId)
        {
            return DataMigrationHelper.CreateAddressFile(personMdl, patientFolder);
        }

        private bool migratePatient2Xml(PersonMdl person, string patientFolder, Guid patientId)
        {
            return DataMigrationHelper.CreatePatient2File(person, patientFolder);
        }
        private bool migratePatient1Xml(syraTec.Data.Demogr.PersonDetail person, string patientFolder, Guid patientId)
        {
            return DataMigrationHelper.CreatePatient1File(person, patientFolder);
        }

        private bool migratePatientXml(syraTec.Data.Demogr.PersonDetail person, string patientFolder, Guid patientId)
        {
            return DataMigrationHelper.CreatePatientFile(person, patientFolder);
        }


        private bool patientExists(Guid patientId)
        {
            return false;
        }


        private string CreatePatientFolderStructure(syraTec.Data.Demogr.PersonDetail person)
        {
            // The person's tag becomes the innermost folder levels, split on slashes by
            // getFolderPath.
            string folder = QueryDemogr.GetTagForPerson(person.PersonId);

            string patientFolder = "";
            // These labels must match the combo box item text exactly; the constructor selects the
            // first one.
            if (selectedFolderStructure == "Folder only")
                patientFolder = GetFolderOnlyStructure(folder);
            else if (selectedFolderStructure == "Subdivision > Folder")
                patientFolder = GetSubdivFolderStructure(person.SubDivision, folder);
            else if (selectedFolderStructure == "Division > Subdiision > Folder")
                patientFolder = GetDivSubivFolderStructure(person.Division, person.SubDivision, folder);
            else if (selectedFolderStructure == "Imported > Folder")
                patientFolder = GetImportedFolderStructure(folder);

            // Every arrangement ends in a folder named after the person id with its dashes
            // removed.
            patientFolder = Path.Combine(patientFolder, Tools.ConvertGuidStringRemoveDashes(person.PersonId.ToString()));

            if (!Directory.Exists(patientFolder))
                Directory.CreateDirectory(patientFolder);

            // The entry is overwritten rather than added again, so processing the same person
            // twice cannot throw on a duplicate key.
            if (patientFolderDict.ContainsKey(person.PersonId))
                patientFolderDict[person.PersonId] = patientFolder;
            else
                patientFolderDict.Add(person.PersonId, patientFolder);

            return patientFolder;
        }

        private string GetImportedFolderStructure(string folder)
        {

            return Path.Combine(syraTecLivePatientFolder, "Imported", getFolderPath(folder));
        }

        private string getFolderPath(string folder)
        {
            // A tag such as North/Clinic A becomes the nested path North\Clinic A; a null tag is
            // placed under a folder named Unknown.
            return folder == null ? "Unknown" : Path.Combine(folder.Split('/'));
        }
        private string GetDivSubivFolderStructure(string division, string subDivision, string folder)
        {
            // The path is the patient root, then the division, then the subdivision, then the tag
            // path.
            return Path.Combine(syraTecLivePatientFolder, division, subDivision, getFolderPath(folder));
        }

        private string GetSubdivFolderStructure(string subDivision, string folder)
        {
            // The path is the patient root, then the subdivision, then the tag path.
            return Path.Combine(syraTecLivePatientFolder, subDivision, getFolderPath(folder));
        }

        private string GetFolderOnlyStructure(string folder)
        {
            return Path.Combine(syraTecLivePatientFolder, getFolderPath(folder));
        }

        private void StopBtn_Click(object sender, RoutedEventArgs e)
        {
            if (importWorker == null)
                return;

            // CancelAsync only sets CancellationPending; the migration loops see it before their
            // next item, and MigrateData's finally block then logs the cancellation and resets the
            // buttons.
            importWorker.CancelAsync();
            SetStatus("Migration cancelled", true);
        }

        private void OpenLogBtn_Click(object sender, RoutedEventArgs e)
        {
            // Process.Start opens the saved log with the program Windows associates with .log
            // files. The button is only enabled after a run has saved one.
            Process.Start(logFileLocation);
        }


    }
}
