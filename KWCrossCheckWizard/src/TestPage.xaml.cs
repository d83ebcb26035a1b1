/*
 * Runs an audiometer calibration check one side at a time on a background worker, while a 500 ms
 * dispatcher timer polls the shared check object's progress and current frequency and pushes them
 * into the view model. Page_Loaded starts the left side. When the timer sees progress reach 100,
 * TestCompleted grades that side from m_results, stops the timer and, on the first pass only,
 * starts the right side straight away. Once both sides are graded it shows pass or fail guidance,
 * adds the Detail view and Finish buttons and writes a PDF report; the retest buttons clear and
 * rerun just one side. Worker errors go through TestInterruptedWithError, and on unload any
 * collected results are written to a timestamped text history file.
 */
using System;
using System.ComponentModel;
using AudioTympCtrl;
using CrossCheckCS;
using System.Windows;
using System.Windows.Input;
using System.Windows.Controls;
using System.Threading;
using System.Windows.Documents;
using System.IO;
using System.Windows.Media;
using KWCrossCheckWizard.Helpers;
using KWCrossCheckWizard.ViewModel;
using System.Printing;
using System.Windows.Threading;
using System.Collections.Generic;
using System.Windows.Data;
using System.Text;
using PdfSharp;
using System.Windows.Controls.Primitives;
using System.Linq;
using System.Windows.Xps;
using System.Windows.Resources;
using System.Runtime.InteropServices;
using System.Windows.Ink;
using System.Windows.Shapes;
using syraTecPluginManager;
using syraTecPluginWPFLib;

namespace KWCrossCheckWizard.View
{
    public partial class TestPage : Page, IDisposable
    {
        /// <summary>
        /// Set as the DataContext in the constructor; UpdateProgress, UpdateStatus and RetestText
        /// on it drive the bound progress, status and result text.
        /// </summary>
        TestPageViewModel viewModel;

        // Worker thread
        BackgroundWorker crossCheckWorker;

        // Dispatcher - updateGUI
        DispatcherTimer _timerProgress;

        /// <summary>
        /// True until the left side completes for the first time; while it is true, TestCompleted
        /// chains from the left side into the right one, and Page_Loaded may start the check.
        /// </summary>
        private bool m_initialTest = true;
        /// <summary>
        /// Pass state per side, written by UpdateTestStatus; TestCompletedActions shows the failure
        /// checklist if either is false.
        /// </summary>
        private bool m_leftPass = false;
        private bool m_rightPass = false;

        /// <summary>
        /// Set when a side is graded and cleared when that side is retested; final results and the
        /// report are produced only while both are true.
        /// </summary>
        private bool m_left_tested = false;
        private bool m_right_tested = false;

        /// <summary>
        /// Results of every completed run for both sides, appended by the worker; entries for a
        /// side are removed before that side is run again, so a side never holds two runs at once.
        /// </summary>
        private List<KW_CrossCheckResult> m_results = new List<KW_CrossCheckResult>();
        /// <summary>
        /// Static, so it is shared by every TestPage instance; the timer tick, grading and error
        /// handling read it to know which side's controls and status to update.
        /// </summary>
        private static char currentTestSide;
        private AudioTympCtrl.Audiometer audiometer;
        private KW_CrossCheck kwCrossCheck;

        /// <summary>
        /// Created after both sides are graded and kept in fields so RemoveTestCompletedButtons can
        /// take them off the grid before a retest.
        /// </summary>
        private Button m_but_detail;
        private Button m_but_book_calibration;
        private Button m_but_finish;

        /// <summary>
        /// Read once in the constructor and passed to the report as its header values.
        /// </summary>
        string m_kw_calibration_date;
        string m_kw_sn;

        #region Page cycle events

        /// <summary>
        /// Takes the audiometer and check objects shared across the wizard pages; BackActions and
        /// NextActions hand the same objects on to the next page.
        /// </summary>
        public TestPage(Audiometer atc, KW_CrossCheck kw)
        {
            InitializeComponent();
            viewModel = new TestPageViewModel();
            this.DataContext = viewModel;

            this.audiometer = atc;
            this.kwCrossCheck = kw;
            this.m_initialTest = true;
            AppManager.WindowName = "Test Page";
            m_kw_calibration_date = kwCrossCheck.GetCalibrationDate().ToString();
            m_kw_sn = kwCrossCheck.GetSerialNumber().ToString();
        }

        /// <summary>
        /// Builds the report visual, writes it to a temporary XPS file next to the target PDF,
        /// converts that file to PDF and deletes the XPS. Failures are logged and shown to the user
        /// but not rethrown, so a failed report leaves the page usable.
        /// </summary>
        private void PrintReportDefaultLocation()
        {
            try
            {
                // Create XPS document which is saved to the default location
                CrossCheckReport report = new CrossCheckReport(m_kw_sn, m_kw_calibration_date, DateTime.Now.ToString(), m_results);

                // The report page is never shown on screen, so it has no layout until Measure and
                // Arrange run; this fixed size is what gets written to the XPS output.
                Size size = new Size(1060, 1500);
                report.m_page.Measure(size);
                report.m_page.Arrange(new Rect(new Point(0, 0), size));

                // Full default path with "pdf" extension - needed for PdfSharp Conversion
                string default_pdf_location = AppManager.PDF_FOLDER() + AppManager.X_checkReportName();

                // Full default path with "xps" extension - used temporarily for PDF conversion
                string default_xps_location = default_pdf_location + ".xps";

                // Create the directory if required
                if (!Directory.Exists(AppManager.PDF_FOLDER()))
                {
                    Directory.CreateDirectory(AppManager.PDF_FOLDER());
                }

                // If a file with the default XPS name already exists, delete it
                if (File.Exists(default_xps_location))
                {
                    // Removes a leftover temporary file from an earlier run so the XPS is written
                    // to a fresh file.
                    File.Delete(default_xps_location);
                }

                // Save XPS file
                report.PrintXPS_Report(default_xps_location);

                // Convert XPS to PDF
                PdfSharp.Xps.XpsConverter.Convert(default_xps_location, default_pdf_location, 0);

                // Close print preview and delete the temporary .XPS file
                report.Close();
                // Only the PDF is kept; the XPS served just as input for the converter.
                if (File.Exists(default_xps_location))
                {
                    File.Delete(default_xps_location);
                }
            }
            catch (Exception ex)
            {
                syraTecPlugin.logError(ex, "KWCrossCheck");
                Application.Current.Dispatcher.Invoke(new Action(async () => { await UIHelper.ShowSyratecError(ex, this.Name); }));
            }

        }

        public void Dispose()
        {
            MessageBox.Show("In TestPage::Dispose");
        }

        // Page load + start test
        private void Page_Loaded(object sender, RoutedEventArgs e)
        {
            // Loaded can fire again when the page is shown again; once the left side has
            // completed, the flag is false and the check is not restarted.
            try
            {
                // Initial setup
                if (m_initialTest)
                {
                    StartTest(KW_CrossCheck.SIDE_LEFT);
                }

            }
            catch (Exception ex)
            {
                syraTecPlugin.logError(ex, "KWCrossCheck");
                Application.Current.Dispatcher.Invoke(new Action(async () => { await UIHelper.ShowSyratecError(ex, this.Name); }));
            }
        }

        #endregion Page cycle events

        #region Start test  & progress events

        // STARTING THE TEST (Can also be a retest once tests have been completed)
        private void StartTest(char side)
        {
            // Navigation stays disabled while a side is running; the buttons are enabled again
            // only in TestCompleted's final branch or in TestInterruptedWithError.
            BtnNext.IsEnabled = false;
            BtnBack.IsEnabled = false;
            try
            {
                // Define the side which is going to be tested
                currentTestSide = side;

                // When retesting, remove any previous results stored for the side
                m_results.RemoveAll(item => item.Side == side);

                // Initialise graphical progress to zero on the specified side.
                viewModel.UpdateProgress(side, 0);

                // Update the status on this side
                viewModel.UpdateStatus(side, "Starting Test...");

                // Background thread
                crossCheckWorker = new BackgroundWorker();
                // A new worker is made for every run. The side is passed as the argument so
                // StartCrossCheck gets it from e.Argument instead of the shared static field.
                crossCheckWorker.DoWork += new DoWorkEventHandler(StartCrossCheck);   
				crossCheckWorker.RunWorkerAsync(side); // do the work

                // This timer updates the progress bar
                _timerProgress = new DispatcherTimer { Interval = TimeSpan.FromMilliseconds(500) };
                _timerProgress.Tick += ProgressTimerTick;
                _timerProgress.Start();

            }
            catch (Exception ex)
            {
                syraTecPlugin.logError(ex, "KWCrossCheck");
                Application.Current.Dispatcher.Invoke(new Action(async () => { await UIHelper.ShowSyratecError(ex, this.Name); }));
            }

            
        }

        /// <summary>
        /// Runs on a worker thread. Results are added to m_results only after RunAllFrequencies
        /// returns for the whole side. Any failure ends in TestInterruptedWithError instead of
        /// escaping the worker.
        /// </summary>
        private void StartCrossCheck(object sender, DoWorkEventArgs e)
        {
            try
            {
                char side = (char)e.Argument;
                List<KW_CrossCheckResult> results = new List<KW_CrossCheckResult>();

                try
                {                    
                    results = kwCrossCheck.RunAllFrequencies(audiometer, side, null);
                }
                catch (Exception ex)
                {
                    // Known issue: when the X-check dispatcher timer triggers, but in the wrong mode (e.g. still in initialisation mode),
                    //              the PGA value is not available.
                    if(ex.Message.ToLower().Contains("pga not found"))
                    {
                        // Retries exactly once after a one-second pause when the message contains
                        // "pga not found" in any case; if the second call throws, the outer
                        // handlers take it.
                        viewModel.UpdateStatus(side, "Please wait for Test to start...");
                        Thread.Sleep(1000);
                        results = kwCrossCheck.RunAllFrequencies(audiometer, side, null);
                    }
                    else
                    {
                        throw ex;
                    }
                }

                m_results.AddRange(results);
            }
            catch (KW_CrossCheckException ex)
            {
                // A check-specific exception only gets the user-facing advice text, while any
                // other exception also shows the general error dialog first.
                syraTecPlugin.logError(ex, "KWCrossCheck");
                TestInterruptedWithError(ex.Message);
            }
            catch (Exception ex)
            {
                syraTecPlugin.logError(ex, "KWCrossCheck");
                Application.Current.Dispatcher.Invoke(new Action(async () => { await UIHelper.ShowSyratecError(ex, this.Name); }));
                TestInterruptedWithError(ex.Message);
            }
        }
        #endregion Start test  & progress events


        #region Cleanup events and timers

        // Cancel worker and timer
        private void Cleanup()
        {
            // Stopping the timer keeps the next tick from calling TestCompleted again for the same
            // run.
            UnloadDispatcherTimer(_timerProgress);
            DisposeBackgroundWorker(crossCheckWorker);            
        }

        // Timer which updates the progress bar. Updated every 500ms
        private void ProgressTimerTick(object sender, EventArgs e)
        {
            // Progress and frequency are read from fields on the check object that change while
            // the worker runs; this tick only reads them.
            try
            {
                // Update graphical progress
                viewModel.UpdateProgress(currentTestSide, kwCrossCheck.m_progress);

                // Update current frequency text [if available]
                if(kwCrossCheck.m_current_frequency_hz > 0)
                {
                    // Shown only once a frequency above zero is set, so "Starting Test..." from
                    // StartTest stays until the first frequency begins.
                    viewModel.UpdateStatus(currentTestSide, "Testing " + kwCrossCheck.m_current_frequency_hz.ToString() + " Hz ...");
                }
                

                // Once 100% is detected and the worker has stored the side's results, test is complete
                if (kwCrossCheck.m_progress >= 100 && !WorkerIsBusy())
                {
                   // TestCompleted stops this timer through Cleanup, so each run is graded once.
                   // Exceptions here are only logged and the timer keeps ticking.
                   TestCompleted();
                }
            }
            catch(Exception ex)
            {
                syraTecPlugin.logError(ex, "KWCrossCheck");
            }
        }
        #endregion Cleanup events and timers


        #region Test completion events

        // Checks whether every frequency tested on the given side has passed
        private bool AllTestsOnSidePassed(char test_side)
        {
            // A side passes only if none of its results is "fail" (any case) and it has exactly
            // GetNumFrequencies results. For example, with 11 expected frequencies, 10 passing
            // results give false, and an empty list gives false whenever at least one frequency is
            // expected. Results reading anything other than "fail" count as tested and not failed.
            int num_frequencies_tested_on_this_side = 0;

            foreach (KW_CrossCheckResult res in m_results)
            {
                // We can determine the test result as soon as a single test fails
                if (res.Side == test_side && res.Result.ToLower().Equals("fail"))
                {
                    return false;
                }

                // Count the number of frequencies that have been tested on the current side
                if (res.Side == test_side)
                {
                    num_frequencies_tested_on_this_side++;
                }
            }

            // if the number of frequencies tested differs from the expected number, the side has not passed
            if (num_frequencies_tested_on_this_side != kwCrossCheck.GetNumFrequencies())
            {
                return false;
            }

            return true;
        }

        // Evaluate the result of the side that has just been tested
        private void TestCompleted()
        {
            // Default test result is indeterminate
            string test_Result = "Indeterminate";

            // Keep track of which sides have been tested
            if (currentTestSide == KW_CrossCheck.SIDE_LEFT)
            {
                m_left_tested = true;
            }

            if (currentTestSide == KW_CrossCheck.SIDE_RIGHT)
            {
                m_right_tested = true;
            }

            if (AllTestsOnSidePassed(currentTestSide))
            {
                test_Result = "Pass";
                UpdateTestStatus(currentTestSide, true);
            }
            else
            {
                test_Result = "Fail";
                UpdateTestStatus(currentTestSide, false);
            }

            viewModel.UpdateStatus(currentTestSide, "Test Result: " + test_Result);

            // Must run before StartTest for the right side, because StartTest replaces
            // _timerProgress; the left timer would otherwise keep ticking and grade the right side
            // early.
            Cleanup();

            // Move on to the next side
            if (currentTestSide == KW_CrossCheck.SIDE_LEFT && m_initialTest)
            {
                // Cleared before the right side starts, so the right side's completion takes the
                // else branch instead of chaining again. Later left retests therefore do not run
                // the right side.
                m_initialTest = false;

                StartTest(KW_CrossCheck.SIDE_RIGHT);
            }
            else
            {
                // Re-enable the back + next buttons
                Application.Current.Dispatcher.Invoke(new Action(() => {

                    BtnNext.IsEnabled = true;
                    BtnBack.IsEnabled = true;

                }));

                // Does nothing beyond resetting the text width unless both sides are marked
                // tested.
                TestCompletedActions();
            }
        }



        private void TestInterruptedWithError(string error_msg)
        {
            // The raw error is matched by substring, and the first matching message wins; unknown
            // errors get only the generic retry advice.
            string user_friendly_error_message = "";

            string retry_statement = "Please check the connections, close this application and then try again";
            if(error_msg.Contains("<Audio Error> Unable to initialize the audio capturer"))
            {
                user_friendly_error_message = "Unable to record Audio from the CyvoVia. This could be caused by other applications using the CyvoVia's audio inputs (Microphone or Line). Please close these applications or set them to use a different microphone and then click \"Retest\". Examples of applications that might be using the audio inputs are Skype, Google Hangouts, the Windows Sound dialog and so on.";
            }
            else if(error_msg.Contains("Not enough samples"))
            {
                user_friendly_error_message = "The connection to the CyvoVia was lost while the X-check was running. This could be caused by a loose USB plug. " + retry_statement;
            }
            else if(error_msg.Contains("<Audio Error> The audio recording has frozen"))
            {
                user_friendly_error_message = "The audio recording has stopped. This could be caused by a loose USB plug. " + retry_statement;
            }
            else
            {
                user_friendly_error_message = retry_statement;
            }


            string test_Result = "Oops... A problem has been detected";



            viewModel.UpdateStatus(currentTestSide, "Test Result: " + test_Result);


            // The side is shown as failed but not marked tested, so TestCompletedActions is not
            // reached and no report is written for an interrupted run.
            UpdateTestStatus(currentTestSide, false);

            // Stops the progress timer so a later tick cannot grade this interrupted run.
            Cleanup();

            // Called from the worker thread, so all control changes go through the dispatcher.
            Application.Current.Dispatcher.Invoke(new Action(() => {


                BtnNext.IsEnabled = true;
                BtnBack.IsEnabled = true;


                // Bind
                Binding myBinding = new Binding();
                myBinding.ElementName = progressBarLeft.Name;
                myBinding.Path = new PropertyPath("ActualWidth");
                m_text_results.SetBinding(TextBlock.WidthProperty, myBinding);

                m_text_results.FontSize = 20;
                viewModel.RetestText = user_friendly_error_message;
                m_text_results.TextAlignment = TextAlignment.Left;
            }));
        }

        /// <summary>
        /// The parameter hides the static field of the same name. Any side other than left is
        /// treated as right. It is called from both the UI thread and the worker, so styling is
        /// always marshalled through the dispatcher.
        /// </summary>
        private void UpdateTestStatus(char currentTestSide, bool testPassed)
        {

            if (currentTestSide == KW_CrossCheck.SIDE_LEFT)
            {
                // Stored for TestCompletedActions; retestActions sets it to true before a rerun,
                // and the rerun's grading then overwrites it.
                m_leftPass = testPassed;

                if (!testPassed)
                {
                    Application.Current.Dispatcher.Invoke(new Action(() => {
                        // Progress bar
                        progressBarLeft.Foreground = Brushes.Gray;

                        // Result
                        testStatusLeft.Foreground = Brushes.Red;
                        testStatusLeft.FontWeight = FontWeights.SemiBold;
                    }));
                }
                else
                {
                    Application.Current.Dispatcher.Invoke(new Action(() => {
                        progressBarLeft.Foreground = Brushes.Blue;

                        testStatusLeft.Foreground = FindResource("syraTecColourCrossCheckGrey") as System.Windows.Media.Brush;
                        testStatusLeft.FontWeight = FontWeights.Light;

                    }));
                }
            }
            else
            {
                m_rightPass = testPassed;

                if (!testPassed)
                {
                    Application.Current.Dispatcher.Invoke(new Action(() => {
                        // Progress bar
                        progressBarRight.Foreground = Brushes.Gray;

                        // Result
                        testStatusRight.Foreground = Brushes.Red;
                        testStatusRight.FontWeight = FontWeights.SemiBold;
                    }));
                }
                else
                {
                    Application.Current.Dispatcher.Invoke(new Action(() => {
                        progressBarRight.Foreground = Brushes.Blue;

                        testStatusRight.Foreground = FindResource("syraTecColourCrossCheckGrey") as System.Windows.Media.Brush;
                        testStatusRight.FontWeight = FontWeights.Light;
                    }));
                }
            }
        }

        #endregion Test completion events


        private void TestCompletedActions()
        {

            // Sets the width back to automatic, which removes the width binding that an earlier
            // error may have set.
            m_text_results.Width = Double.NaN;

            // Only once both the left and right sides have been tested
            if (m_left_tested && m_right_tested)
            {
                // Both sides must have passed to show the success message; a single failed side
                // gives the checklist in smaller, left-aligned text.
                if (!m_leftPass || !m_rightPass)
                {
                    m_text_results.FontSize = 20;
                    viewModel.RetestText = "At least one test has failed. Please go through the checklist and click 'Retest':" + Environment.NewLine +
                                            "     1. Ensure that the sound tubes are fully inserted into the X-check ports." + Environment.NewLine +
                                            "     2. Ensure that the brass couplers are free from blockage." + Environment.NewLine +
                                            "     3. Ensure that the sound tubes are free from damage. Check for cracks, holes or blockages." + Environment.NewLine +
                                            "     4. Ensure that the CyvoVia is not moved or bumped while X-check is running.";                 
                    m_text_results.TextAlignment = TextAlignment.Left;

                    // Both outcomes offer the same two buttons; RemoveTestCompletedButtons takes
                    // them off again before any retest, so they are not added twice.
                    AddDetailViewButton();
                    AddFinishButton();
                }
                else
                {
                    viewModel.RetestText = "Congratulations, X-check has" + Environment.NewLine + "verified your calibration";
                    m_text_results.FontSize = 32;
                    m_text_results.TextAlignment = TextAlignment.Center;

                    AddDetailViewButton();
                    AddFinishButton();
                }

                // Print the report to the default location
                PrintReportDefaultLocation();
            }
        }

        // When cancelling operation
        private void DisposeBackgroundWorker(BackgroundWorker worker)
        {
            // Only the worker object is disposed.
            if (worker != null)
            {
                worker.Dispose();
                worker = null;
            }
        }

        // Stop and release the timer
        private void UnloadDispatcherTimer(DispatcherTimer timer)
        {
           if(timer != null)
            {
                // Stopping the timer ends its ticks, so ProgressTimerTick is no longer called for
                // this run.
                timer.Stop();
                timer.IsEnabled = false;
                timer = null;
            }
        }

        #region UI
        private void BtnBack_Click(object sender, RoutedEventArgs e)
        {
            BackActions();
        }

        private void BtnBack_TouchDown(object sender, TouchEventArgs e)
        {
            BackActions();
        }

        private void BackActions()
        {
            try
            {
                // Uses the navigation journal when it can; otherwise it builds a fresh StartPage
                // with the same audiometer and check objects.
                if(NavigationService.CanGoBack)
                {
                    NavigationService.GoBack();
                }
                else
                {
                    NavigationService.Navigate(new StartPage(audiometer, kwCrossCheck));
                }
            }
            catch (Exception ex)
            {
                syraTecPlugin.logError(ex, "KWCrossCheck");
                Application.Current.Dispatcher.Invoke(new Action(async () => { await UIHelper.ShowSyratecError(ex, this.Name); }));
            }
        }

        

        private void BtnNext_Click(object sender, RoutedEventArgs e)
        {
            NextActions();
        }

        private void BtnNext_TouchDown(object sender, TouchEventArgs e)
        {
            NextActions();
        }

        private void NextActions()
        {
            try
            {
                // DetailPage receives the current results of both sides; this method also backs
                // the Detail view button.
                NavigationService.Navigate(new DetailPage(audiometer, kwCrossCheck, m_results));
            }
            catch (Exception ex)
            {
                syraTecPlugin.logError(ex, "KWCrossCheck");
                Application.Current.Dispatcher.Invoke(new Action(async () => { await UIHelper.ShowSyratecError(ex, this.Name); }));
            }
        }

        private void retestLeft_Click(object sender, RoutedEventArgs e)
        {
            // A touch can raise both TouchDown and the Click that follows from it; RunWorkerAsync
            // makes the worker busy at once, so the second event returns here instead of starting
            // another run.
            if (WorkerIsBusy()) return;

            currentTestSide = KW_CrossCheck.SIDE_LEFT;

            retestActions(KW_CrossCheck.SIDE_LEFT);
        }

        private bool WorkerIsBusy()
        {
            // False before the first run, when no worker exists yet.
            return crossCheckWorker != null && crossCheckWorker.IsBusy;
        }
        private void retestLeft_TouchDown(object sender, TouchEventArgs e)
        {
            if (WorkerIsBusy()) return;

            currentTestSide = KW_CrossCheck.SIDE_LEFT;

            retestActions(KW_CrossCheck.SIDE_LEFT);
        }

        /// <summary>
        /// Clears the side's results and tested flag, so the final summary and report wait until
        /// this side finishes again.
        /// </summary>
        private void retestActions(char side)
        {
            // Remove any existing results data
            m_results.RemoveAll(item => item.Side == side);

            // Keep track of which sides have been tested
            if (side == KW_CrossCheck.SIDE_LEFT)
            {
                m_left_tested = false;
            }

            if (side == KW_CrossCheck.SIDE_RIGHT)
            {
                m_right_tested = false;
            }

            // Remove the test completed buttons
            Dispatcher.Invoke(new Action(RemoveTestCompletedButtons));

            // Update status
            viewModel.RetestText = "Retesting... .";
            m_text_results.FontSize = 20;
            m_text_results.TextAlignment = TextAlignment.Center;
            // Uses the static side just set by the caller to restore that side's styling from any
            // earlier failure before the rerun.
            UpdateTestStatus(currentTestSide, true);

            StartTest(side);
        }

        private void RetestRight_TouchDown(object sender, TouchEventArgs e)
        {
            if (WorkerIsBusy()) return;

            currentTestSide = KW_CrossCheck.SIDE_RIGHT;

            retestActions(KW_CrossCheck.SIDE_RIGHT);
        }

        private void RetestRight_Click(object sender, RoutedEventArgs e)
        {
            if (WorkerIsBusy()) return;

            currentTestSide = KW_CrossCheck.SIDE_RIGHT;

            retestActions(KW_CrossCheck.SIDE_RIGHT);
        }

        #region Buttons

        private void BtnDetailClick(object sender, RoutedEventArgs e)
        {
            NextActions();
        }

        private void BtnFinishClick(object sender, RoutedEventArgs e)
        {
            // Ends the whole application, not just the wizard.
            Application.Current.Shutdown();
        }

        private void AddFinishButton()
        {
            m_but_finish = new Button();
            m_but_finish.Content = "Finish";
            m_but_finish.Name = "m_but_finish";
            m_but_finish.Click += new RoutedEventHandler(BtnFinishClick);
            m_but_finish.Style = FindResource("CrossCheckButtonBlue") as System.Windows.Style;
            m_but_finish.HorizontalAlignment = HorizontalAlignment.Left;
            m_but_finish.VerticalAlignment = VerticalAlignment.Top;
            m_but_finish.Margin = new Thickness(10);

            // The Finish button goes in column 1, left aligned, and Detail view goes in column 0,
            // right aligned, so the pair meets in the middle of the centred button grid.
            Grid.SetRow(m_but_finish, 0);
            Grid.SetColumn(m_but_finish, 1);

            m_grid_buttons.Children.Add(m_but_finish);
        }

        private void AddDetailViewButton()
        {
            // Detail view button
            m_but_detail = new Button();
            m_but_detail.Content = "Detail view";
            m_but_detail.Name = "m_but_detail";
            m_but_detail.Click += new RoutedEventHandler(BtnDetailClick);
            m_but_detail.Style = FindResource("CrossCheckButtonGrey") as System.Windows.Style;
            m_but_detail.HorizontalAlignment = HorizontalAlignment.Right;
            m_but_detail.VerticalAlignment = VerticalAlignment.Top;

            Grid.SetRow(m_but_detail, 0);
            Grid.SetColumn(m_but_detail, 0);

            m_grid_buttons.Children.Add(m_but_detail);
        }

        private void AddBookCalibrationButton()
        {
            // Book a calibration button
            m_but_book_calibration = new Button();
            m_but_book_calibration.Content = "Book a calibration";
            m_but_book_calibration.Name = "m_but_book_calibration";
            m_but_book_calibration.Click += new RoutedEventHandler(BtnDetailClick);
            m_but_book_calibration.Style = FindResource("CrossCheckButtonStyle") as System.Windows.Style;
            m_but_book_calibration.HorizontalAlignment = HorizontalAlignment.Left;
            m_but_book_calibration.VerticalAlignment = VerticalAlignment.Top;

            Grid.SetRow(m_but_book_calibration, 0);
            Grid.SetColumn(m_but_book_calibration, 0);

            m_grid_buttons.Children.Add(m_but_book_calibration);
        }

        private void RemoveTestCompletedButtons()
        {
            // The null checks cover the case where no completion buttons have been created yet.
            if(m_but_book_calibration != null)
            {
                m_grid_buttons.Children.Remove(m_but_book_calibration);
            }

            if (m_but_detail != null)
            {
                m_grid_buttons.Children.Remove(m_but_detail);
            }
            
            if (m_but_finish != null)
            {
                m_grid_buttons.Children.Remove(m_but_finish);
            }
        }
        #endregion Buttons

        private void OnUnloaded(object sender, RoutedEventArgs e)
        {
            // A history file is written only when results exist; Unloaded also fires when
            // navigating to the detail or start page, so each such exit writes a file.
            if (m_results.Count > 0)
            {
                string fpath = @"C:\syraTecDotNet\X-checkHistory\";
                // The path ends in a separator, so the FileInfo's Directory is the history folder
                // itself; Create makes it if it does not exist.
                var fi = new FileInfo(fpath);
                fi.Directory.Create();

                DateTime now = DateTime.Now;
                // Hyphens are used instead of colons because colons are not allowed in Windows
                // file names. With FileMode.Create, a second unload within the same second
                // replaces the earlier file.
                string date = now.ToString("yyyy-MM-dd HH-mm-ss");
                FileStream fs = new FileStream(fpath + "X-check History File " + date + ".txt", FileMode.Create);
                StreamWriter sw = new StreamWriter(fs);

                foreach (KW_CrossCheckResult res in m_results)
                {
                    // One line per result, in the order they are stored in m_results.
                    sw.WriteLine(res.GetResultString());
                }
                // The writer's buffered text is flushed into the stream before the stream is
                // closed; without this, lines could be lost.
                sw.Flush();
                fs.Close();
            }
        }

        #endregion UI
    }
}
