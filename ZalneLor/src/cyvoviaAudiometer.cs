/*
 * The tone-threshold test dialog: hosts the pure-tone manual audiometer control through its
 * wrapper, which runs the test on the CyvoVia audiometer; Form1 shows it modally and takes its
 * clinical data (TestDialog).
 */
namespace ZalneLor
{
    public partial class cyvoviaAudiometer : TestDialog
    {
        public cyvoviaAudiometer()
        {
            InitializeComponent();
        }

        protected override string controlClinicalData { get { return axAudiometer.ClinicalData; } }

        protected override int controlCanClose { get { return axAudiometer.CanClose; } }
    }
}
