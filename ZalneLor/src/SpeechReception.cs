/*
 * The speech-reception-threshold test dialog: hosts the bisyllable speech audiometer control
 * through its wrapper, which runs the test on the CyvoVia audiometer; Form1 shows it modally and
 * takes its clinical data (TestDialog).
 */
namespace ZalneLor
{
    public partial class SpeechReception : TestDialog
    {
        public SpeechReception()
        {
            InitializeComponent();
        }

        protected override string controlClinicalData { get { return axSpeechBisyl.ClinicalData; } }

        protected override int controlCanClose { get { return axSpeechBisyl.CanClose; } }
    }
}
