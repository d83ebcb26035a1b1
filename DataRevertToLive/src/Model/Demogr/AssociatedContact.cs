/*
 * Holds one contact linked to a person (type, name, two phone numbers, email and notes) as
 * bindable string properties. PersonMdl.GetAssociatedContacts fills it from stored rows and puts
 * the contact-type lookup id into AssociatedContactType as text rather than as a lookup name.
 */
using syraTecPluginManager;

namespace DataRevertToLive.Model.Demogr
{
    public class AssociatedContact : BindableBase
    {

        #region Fields
        private string _associatedContactType;
        private string _name;
        private string _phone1;
        private string _phone2;
        private string _email;
        private string _notes;
        #endregion

        #region Properties
        public string AssociatedContactType { get { return _associatedContactType; } set { SetProperty(ref _associatedContactType, value); } }
        public string Name { get { return _name; } set { SetProperty(ref _name, value); } }
        public string Phone1 { get { return _phone1; } set { SetProperty(ref _phone1, value); } }
        public string Phone2 { get { return _phone2; } set { SetProperty(ref _phone2, value); } }
        public string Email { get { return _email; } set { SetProperty(ref _email, value); } }
        public string Notes { get { return _notes; } set { SetProperty(ref _notes, value); } }
        #endregion

        #region Constructor
        /// <summary>
        /// Writes the backing fields directly instead of going through the property setters, so
        /// every value starts as an empty string without passing through SetProperty.
        /// </summary>
        public AssociatedContact()
        {
            this._associatedContactType = "";
            this._name = "";
            this._phone1 = "";
            this._phone2 = "";
            this._email = "";
            this._notes = "";
        }
        #endregion
    }
}
