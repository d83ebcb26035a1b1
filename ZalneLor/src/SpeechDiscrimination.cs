/*
 * The word-recognition test dialog: hosts the monosyllable speech audiometer control, which runs
 * the test on the CyvoVia audiometer; Form1 shows it modally and takes its clinical data
 * (TestDialog).
 */
namespace ZalneLor
{
    public partial class SpeechDiscrimination : TestDialog
    {
        public SpeechDiscrimination()
        {
            InitializeComponent();
        }

        protected override string controlClinicalData { get { return axSpeechMonosyl.ClinicalData; } }

        protected override int controlCanClose { get { return axSpeechMonosyl.CanClose; } }
    }
}
