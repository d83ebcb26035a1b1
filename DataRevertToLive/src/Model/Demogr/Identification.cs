/*
 * Holds one identity document number with its type and country as bindable strings.
 * PersonMdl.GetIdentifications fills the type with the lookup id as text, and
 * PersonMdl.GetIdentification matches on exactly that text.
 */
using syraTecPluginManager;

namespace DataRevertToLive.Model.Demogr
{
    public class Identification : BindableBase
    {
        #region Fields
        private string _identificationType;
        private string _id;
        private string _country;
        #endregion

        #region Properties
        public string IdentificationType { get { return _identificationType; } set { SetProperty(ref _identificationType, value); } }
        public string Id { get { return _id; } set { SetProperty(ref _id, value); } }
        public string Country { get { return _country; } set { SetProperty(ref _country, value); } }
        #endregion
        #region Constructor
        /// <summary>
        /// Country is not set here, so it stays null until something assigns it.
        /// </summary>
        public Identification()
        {
            _identificationType = "";
            _id = "";
        }
        #endregion

    }
}
