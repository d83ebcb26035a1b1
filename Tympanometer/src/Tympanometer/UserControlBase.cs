/*
 * The page interface: a host (FormTymp's page list, FormFactoryTest's update timer) drives a page
 * through these calls without knowing its class.
 */
using System.Windows.Forms;

namespace Tympanometer
{
    public interface UserControlBase
    {
        /// <summary>Refreshes the page from the device; called by the host's update timer.</summary>
        void UC_UpdateUI();
        /// <summary>A key the host passes on to the page.</summary>
        void UC_KeyEvent(KeyEventArgs e);
        void UC_PageSelected();
        void UC_PageDeselected();
        void UC_StartPageActions();
        void UC_StopPageActions();
        /// <summary>True when the host may move on to the next page.</summary>
        bool UC_NextAllowed();
    }
}
