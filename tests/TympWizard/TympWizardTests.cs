/*
 * Tests of the tympanometer wizard (FormTymp and its pages) run against the device stand-in, the
 * way the form drives them: handlers are called as the buttons call them, and the form's update
 * timer is stepped by hand while the stand-in's clock is moved on (SimulatedDevice.Advance).
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using Screen = Tests.Tympanometer.Screen;
using Tympanometer;
using Xunit;

namespace Tests.TympWizard
{
    [Collection("Tympanometer device")]
    public unsafe class TympWizardTests
    {
        static object Field(object o, string name) => Screen.Get<object>(o, name);

        static void Click(object o, string handler) => Screen.Call(o, handler);

        static object Page(FormTymp f) => Field(f, "m_page_selected");

        /// <summary>Moves the device clock on in 0.1 s steps, running the form's update timer each step.</summary>
        static void Run(FormTymp f, double seconds) => Screen.Tick(f, "TimerUpdate", (int)Math.Round(seconds * 10), 0.1);

        /// <summary>Both probes connected in 2 cm3 cavities, nothing checked, calibrated or running.</summary>
        static void ResetDevice()
        {
            foreach (IKwEarCup* cup in new[] { SimulatedDevice.Left, SimulatedDevice.Right })
            {
                cup->Stop();
                cup->Connected = 1;
                SimulatedDevice.PlaceCavity((KwSide)cup->Side, 2.0);
                cup->CheckedCavities = 0;
                cup->CheckRunning = 0;
                cup->TympPending = 0;
                cup->CalDone = 0;
                cup->TympSerial = 0;
                if (cup->Tymp != null) cup->Tymp->valid = 0;
            }
            SimulatedDevice.Reflex->calibrated = 0;
            SimulatedDevice.Reflex->calibrating_side = 0;
        }

        static FormTymp NewWizard()
        {
            ResetDevice();
            return new FormTymp();
        }

        /// <summary>Places the cavity on both probes and checks them against it.</summary>
        static void CheckCavity(FormTymp f, string cavity, double volume)
        {
            SimulatedDevice.PlaceCavity(KwSide.Left, volume);
            SimulatedDevice.PlaceCavity(KwSide.Right, volume);
            object start = Field(f, "m_page_start");
            ((RadioButton)Field(start, cavity)).Checked = true;
            Click(start, "ButCalBoth");
            Run(f, 1.3);
        }

        static void CheckAllCavities(FormTymp f)
        {
            CheckCavity(f, "rb_cav_A", 0.5);
            CheckCavity(f, "rb_cav_B", 2.0);
            CheckCavity(f, "rb_cav_C", 5.0);
        }

        [Fact]
        public void NextLeavesTheStartPageOnlyOnceBothProbesPassedAllThreeCavities()
        {
            using (FormTymp f = NewWizard())
            {
                Click(f, "ButtonNext");
                Assert.IsType<UC_StartPage>(Page(f));
                CheckCavity(f, "rb_cav_A", 0.5);
                CheckCavity(f, "rb_cav_B", 2.0);
                Click(f, "ButtonNext");
                Assert.IsType<UC_StartPage>(Page(f));

                CheckCavity(f, "rb_cav_C", 5.0);
                Click(f, "ButtonNext");
                Assert.IsType<UC_Tympanogram>(Page(f));
                Click(f, "ButtonBack");
                Assert.IsType<UC_StartPage>(Page(f));
            }
        }

        [Fact]
        public void EveryWizardShowsTheProbeIndicators()
        {
            for (int i = 0; i < 2; i++)
            {
                using (FormTymp f = NewWizard())
                {
                    Run(f, 0.1);
                    Assert.NotNull(((PictureBox)Field(f, "indicator_DeviceStatusLeft")).Image);
                    Assert.NotNull(((PictureBox)Field(f, "indicator_DeviceStatusRight")).Image);
                }
            }
        }

        [Fact]
        public void AMissingProbeNeedsNoCheckButAFailedCheckHoldsNext()
        {
            using (FormTymp f = NewWizard())
            {
                SimulatedDevice.Right->Connected = 0;
                CheckAllCavities(f);
                Assert.True(((UserControlBase)Page(f)).UC_NextAllowed());

                // A probe in another cavity than the one selected fails its check.
                SimulatedDevice.Right->Connected = 1;
                SimulatedDevice.PlaceCavity(KwSide.Right, 2.0);
                ((RadioButton)Field(Field(f, "m_page_start"), "rb_cav_A")).Checked = true;
                Click(Field(f, "m_page_start"), "ButCalRight");
                Run(f, 1.3);
                Assert.Equal(0, SimulatedDevice.Right->CheckedCavities & 1);
                Assert.False(((UserControlBase)Page(f)).UC_NextAllowed());
            }
        }

        [Fact]
        public void TestBothEarsShowsEachTympanogramWithItsFiguresAndType()
        {
            using (FormTymp f = NewWizard())
            {
                SimulatedDevice.PlaceArtificialEar(KwSide.Left, 1.0, 0.7, -20);
                SimulatedDevice.PlaceArtificialEar(KwSide.Right, 1.2, 0.6, -50);
                f.JumpToTympPage();
                object tymp = Page(f);
                Click(tymp, "ButTestBoth");
                Run(f, 0.2);
                Assert.False(((Button)Field(tymp, "button_SweepBothSides")).Enabled);
                Run(f, 5);

                Chart chart = (Chart)Field(tymp, "chart_Tympanogram");
                Assert.Equal(Tympanogram.MaxPoints, chart.Series["Series_TympanogramLeft"].Points.Count);
                Assert.Equal(Tympanogram.MaxPoints, chart.Series["Series_TympanogramRight"].Points.Count);
                // Each ear's figures go to its own boxes, and its type code names its type there.
                Assert.Equal(SimulatedDevice.Left->Tymp->tpp.ToString("0"), ((Label)Field(tymp, "TPP_left")).Text);
                Assert.Equal(SimulatedDevice.Right->Tymp->tpp.ToString("0"), ((Label)Field(tymp, "TPP_right")).Text);
                SimulatedDevice.Left->Tymp->type = 4;
                SimulatedDevice.Right->Tymp->type = 5;
                Click(tymp, "updateTympanogramDisplay");
                Assert.Equal("Possible Type B", ((Label)Field(tymp, "label_DisplayLeft_TympanogramType")).Text);
                Assert.Equal("Possible Type C", ((Label)Field(tymp, "label_DisplayRight_TympanogramType")).Text);
                Assert.True(((Button)Field(tymp, "button_SweepBothSides")).Enabled);

                // With meatus compensation the plotted peak is the static admittance above the canal.
                double peak = chart.Series["Series_TympanogramLeft"].Points.Max(p => p.YValues[0]);
                Assert.Equal(double.Parse(((Label)Field(tymp, "SA_left")).Text), peak, 2);
            }
        }

        [Fact]
        public void ANewTympanogramMovesTheHeldOnesDownWhileHoldIsOn()
        {
            using (FormTymp f = NewWizard())
            {
                f.JumpToTympPage();
                object tymp = Page(f);
                Chart chart = (Chart)Field(tymp, "chart_Tympanogram");
                Click(tymp, "ButTestLeft");
                Run(f, 5);
                Click(tymp, "ButTestLeft");
                Run(f, 5);
                Assert.Equal(Tympanogram.MaxPoints, chart.Series["Series_TympanogramLeft_Old"].Points.Count);
                Assert.Empty(chart.Series["Series_TympanogramLeft_Older"].Points);

                // H turns hold off, which drops the held ones.
                ((UserControlBase)tymp).UC_KeyEvent(new KeyEventArgs(Keys.H));
                Assert.Empty(chart.Series["Series_TympanogramLeft_Old"].Points);
            }
        }

        [Fact]
        public void ReflexCalibrationEnablesNextWhenBothSidesAreCalibrated()
        {
            using (FormTymp f = NewWizard())
            {
                f.FactoryReflexTestMode();
                object cal = Page(f);
                Click(cal, "OnButtonCalibrateLeft");
                Run(f, 2);
                Assert.False(((Button)Field(f, "button_Next")).Enabled);
                Click(cal, "OnButtonCalibrateRight");
                Run(f, 2);
                Assert.True(((Button)Field(f, "button_Next")).Enabled);
                Click(f, "ButtonNext");
                Assert.IsType<UserControlReflexes>(Page(f));
            }
        }

        [Fact]
        public void AStimulusShowsTheReflexResponseOnItsEarsChart()
        {
            using (FormTymp f = NewWizard())
            {
                object reflexes = Field(f, "m_page_reflexes");
                Screen.Call(f, "SelectPageJump", reflexes);
                Chart chart = (Chart)Field(reflexes, "chartReflexLeft");
                ((RadioButton)Field(reflexes, "rb_stim_1000Hz")).Checked = true;

                ((NumericUpDown)Field(reflexes, "numericUpDown_Reflexes_dBHL")).Value = 100;
                Click(reflexes, "OnButtonStimulateLeft");
                Run(f, 3);
                Assert.Equal(0, chart.Series[0].Points.Max(p => p.YValues[0]));   // a cavity has no reflex

                SimulatedDevice.Left->PlaceEar();
                Click(reflexes, "OnButtonStimulateLeft");
                Run(f, 3);
                Assert.True(chart.Series[0].Points.Max(p => p.YValues[0]) > 0.02);
            }
        }

        [Fact]
        public void AContraStimulusIsMeasuredAndShownOnTheOtherEar()
        {
            using (FormTymp f = NewWizard())
            {
                object reflexes = Field(f, "m_page_reflexes");
                Screen.Call(f, "SelectPageJump", reflexes);
                SimulatedDevice.Left->PlaceEar();
                ((RadioButton)Field(reflexes, "rb_view_L_contra")).Checked = true;
                Assert.True(((Button)Field(reflexes, "but_stim_left")).Enabled);
                Assert.False(((Button)Field(reflexes, "but_stim_right")).Enabled);
                ((NumericUpDown)Field(reflexes, "numericUpDown_Reflexes_dBHL")).Value = 100;
                Click(reflexes, "OnButtonStimulateLeft");
                Run(f, 3);
                Assert.True(((Chart)Field(reflexes, "chartReflexRight")).Series[0].Points.Max(p => p.YValues[0]) > 0.02);
                Assert.Empty(((Chart)Field(reflexes, "chartReflexLeft")).Series[0].Points);
                ((RadioButton)Field(reflexes, "rb_view_L_ipsi")).Checked = true;
            }
        }

        [Fact]
        public void TheStimulusLevelIsHeldToTheCeilingOfItsFrequency()
        {
            using (FormTymp f = NewWizard())
            {
                object reflexes = Field(f, "m_page_reflexes");
                NumericUpDown level = (NumericUpDown)Field(reflexes, "numericUpDown_Reflexes_dBHL");
                level.Value = 100;
                ((RadioButton)Field(reflexes, "rb_stim_4000Hz")).Checked = true;
                Assert.Equal(90m, level.Value);
            }
        }

        [Fact]
        public void AdvancedModeValveButtonsActOnTheSelectedSideOnly()
        {
            using (FormTymp f = NewWizard())
            {
                Click(f, "MenuAdvMode");
                object adv = Page(f);
                Assert.IsType<UC_AdvMode>(adv);
                ((RadioButton)Field(adv, "radioButton_SideSelectRight")).Checked = true;
                Click(adv, "button_ValveOpen_Click");
                int right = SimulatedDevice.Right->ValveOpen, left = SimulatedDevice.Left->ValveOpen;
                Assert.Equal(1, right);
                Click(adv, "button_ValveClose_Click");
                Assert.Equal(0, SimulatedDevice.Right->ValveOpen);
                Assert.Equal(left, SimulatedDevice.Left->ValveOpen);
            }
        }

        [Fact]
        public void AProtocolSetsTheSweepRangeTheTympanogramUses()
        {
            using (FormTymp f = NewWizard())
            {
                CheckAllCavities(f);
                object start = Page(f);
                ((RadioButton)Field(start, "radioButton_TestProtocol_ExtendedAdult")).Checked = true;
                Click(f, "ButtonNext");
                Click(Page(f), "ButTestLeft");
                Assert.Equal(200, SimulatedDevice.Left->SweepFrom);
                Assert.Equal(-600, SimulatedDevice.Left->SweepTo);

                ((RadioButton)Field(start, "radioButton_TestProtocol_StandardAdult")).Checked = true;
            }
        }

        [Fact]
        public void BackFromHelpLeadsHomeAndHelpNamesThePageItCameFrom()
        {
            using (FormTymp f = NewWizard())
            {
                f.JumpToTympPage();
                Click(f, "ButtonHelp");
                Assert.IsType<UC_HelpPage>(Page(f));
                Assert.Equal("Tympanogram", ((Label)Field(Page(f), "label_Heading")).Text);
                Click(f, "ButtonBack");
                Assert.IsType<UC_StartPage>(Page(f));
            }
        }

        [Fact]
        public void TheFactoryReflexTestJudgesTheCavityTestOrSaysItCouldNotStart()
        {
            ResetDevice();
            using (UC_FactoryReflexes screen = new UC_FactoryReflexes())
            {
                Click(screen, "OnButLeft0p5");
                Assert.True(((Timer)Field(screen, "timer_test")).Enabled);
                Click(screen, "TimerTest");
                Assert.Equal("Pass", ((Label)Field(screen, "lbl_left_0p5_result")).Text);
                Assert.False(((Timer)Field(screen, "timer_test")).Enabled);

                SimulatedDevice.Right->Connected = 0;
                Click(screen, "OnButRight5");
                Assert.Equal("Fail", ((Label)Field(screen, "lbl_right_5_result")).Text);
                Assert.Equal("Too noisy to start", ((Label)Field(screen, "lbl_right_noise")).Text);
                SimulatedDevice.Right->Connected = 1;
            }
        }

        [Fact]
        public void RunLeftFillsTheLeftColumnWithTheProbeReadings()
        {
            using (FormTymp f = NewWizard())
            {
                object mic = Field(Field(Field(f, "m_page_adv"), "m_uc_firmware_commands"), "m_sub_uc_mic_measurements");
                SimulatedDevice.PlaceCavity(KwSide.Left, 2.0);
                ((CheckBox)Field(mic, "but_run_left")).Checked = true;
                DataGridView grid = (DataGridView)Field(mic, "dg");
                Assert.Equal("Volume (cm3)", grid.Rows[3].Cells[0].Value);
                Assert.Equal(2.0, double.Parse((string)grid.Rows[3].Cells[1].Value), 1);
                Assert.False(((CheckBox)Field(mic, "but_run_left")).Checked);
            }
        }
    }
}
