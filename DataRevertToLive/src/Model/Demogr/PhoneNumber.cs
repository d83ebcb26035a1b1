/*
 * Holds one phone number and its type as bindable strings, both starting empty;
 * PersonMdl.GetPhoneNumbers fills the type with the phone-type lookup id as text.
 */
using syraTecPluginManager;

namespace DataRevertToLive.Model.Demogr
{
    public class PhoneNumber : BindableBase
    {
        #region Fields
        private string _phoneNumberType;
        private string _phoneNo;
        #endregion

        #region Properties
        public string PhoneNumberType { get { return _phoneNumberType; } set { SetProperty(ref _phoneNumberType, value); } }
        public string PhoneNo { get { return _phoneNo; } set { SetProperty(ref _phoneNo, value); } }
        #endregion
        #region Constructor
        public PhoneNumber()
        {
            _phoneNumberType = "";
            _phoneNo = "";
        }
        #endregion

    }
}
