/*
 * Builds the factory reflex test screen by creating its layout, charts, buttons and timers.
 */
using System.Windows.Forms;
using System.Web;
using System.Runtime.ExceptionServices;


namespace Tympanometer
{
    public unsafe partial class UC_FactoryReflexes : UserControl, UserControlBase
    {
        public UC_FactoryReflexes() {
            // Also wires the button click and timer tick handlers; both timers start disabled.
            InitializeComponent();
        }
    }
}
