/*
 * Holds one postal address as bindable string properties, all starting as empty strings.
 * PersonMdl.GetAddresses fills it from stored rows and puts the address-type lookup id into
 * AddressType as text, so a type id of 3 arrives as "3".
 */
using syraTecPluginManager;

namespace DataRevertToLive.Model.Demogr
{
    public class Address : BindableBase
    {
        #region Fields
        private string _addressType;
        private string _lines;
        private string _city;
        private string _province;
        private string _zip;
        private string _countryCd;
        #endregion

        #region Properties
        public string AddressType { get { return _addressType; } set { SetProperty(ref _addressType, value); } }
        public string Lines { get { return _lines; } set { SetProperty(ref _lines, value); } }
        public string City { get { return _city; } set { SetProperty(ref _city, value); } }
        public string Province { get { return _province; } set { SetProperty(ref _province, value); } }
        public string Zip { get { return _zip; } set { SetProperty(ref _zip, value); } }
        public string CountryCd { get { return _countryCd; } set { SetProperty(ref _countryCd, value); } }
        #endregion
        #region Constructor
        public Address()
        {
            AddressType = "";
            Lines = "";
            City = "";
            Province = "";
            Zip = "";
            CountryCd = "";
        }
        #endregion
        #region Getters/Setters
        /// <summary>
        /// Joins the parts with commas and no spaces, keeping empty parts: Lines "1 High St" and
        /// City "Leeds" with the rest empty give "1 High St,Leeds,,,".
        /// </summary>
        public string FullAddress { get { return Lines + "," + City + "," + Province + "," + Zip + "," + CountryCd; } }
        #endregion
    }
}
