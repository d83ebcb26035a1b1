/*
 * Holds one email address and its type as bindable strings, both starting empty;
 * PersonMdl.GetEmails fills the type with the email-type lookup id as text.
 */
using syraTecPluginManager;

namespace DataRevertToLive.Model.Demogr
{
    public class EmailAddress : BindableBase
    {
        #region Fields
        private string _emailAddressType;
        private string _emailAddr;
        #endregion

        #region Properties
        public string EmailAddressType { get { return _emailAddressType; } set { SetProperty(ref _emailAddressType, value); } }
        public string EmailAddr { get { return _emailAddr; } set { SetProperty(ref _emailAddr, value); } }
        #endregion
        #region Constructor
        public EmailAddress()
        {
            _emailAddressType = "";
            _emailAddr = "";
        }
        #endregion
    }
}
