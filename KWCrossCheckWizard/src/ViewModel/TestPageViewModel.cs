/*
 * State of the test page that its XAML binds: progress and status text of each side, and the
 * result or retest advice below them. The worker thread and the progress timer write it through
 * UpdateProgress and UpdateStatus, naming the side 'L' or 'R'.
 */
using syraTecPluginManager;
using CrossCheckCS;

namespace KWCrossCheckWizard.ViewModel
{
    public class TestPageViewModel : BindableBase
    {
        private int _progressLeft;
        private int _progressRight;
        private string _statusLeft = "";
        private string _statusRight = "";
        private string _retestText = "";

        public int ProgressLeft { get { return _progressLeft; } set { SetProperty(ref _progressLeft, value); } }
        public int ProgressRight { get { return _progressRight; } set { SetProperty(ref _progressRight, value); } }
        public string StatusLeft { get { return _statusLeft; } set { SetProperty(ref _statusLeft, value); } }
        public string StatusRight { get { return _statusRight; } set { SetProperty(ref _statusRight, value); } }
        public string RetestText { get { return _retestText; } set { SetProperty(ref _retestText, value); } }

        /// <summary>
        /// Any side other than 'L' is the right side.
        /// </summary>
        public void UpdateProgress(char side, int percent)
        {
            if (side == KW_CrossCheck.SIDE_LEFT)
                ProgressLeft = percent;
            else
                ProgressRight = percent;
        }

        public void UpdateStatus(char side, string status)
        {
            if (side == KW_CrossCheck.SIDE_LEFT)
                StatusLeft = status;
            else
                StatusRight = status;
        }
    }
}
