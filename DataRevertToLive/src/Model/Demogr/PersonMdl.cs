/*
 * Builds person models from the local SQLite database and holds them as bindable objects. The full
 * constructor takes one person-detail row and fans out into separate queries for the gender name,
 * default email, default and mobile phone, tag and six child lists, each query opening and
 * disposing its own connection. GetPersonFromId fetches that row by id and falls back to a blank
 * model. The light path, getPatientRecentListLight and getLightPersonMdl, loads only names, flags,
 * tag, emails and phones and folds them into SearchString for list filtering. Lookup type ids are
 * kept on child items in their string form.
 */
using System.Collections.Generic;
using System;
using System.Collections.ObjectModel;
using syraTecPluginManager;

namespace DataRevertToLive.Model.Demogr
{
    /// <summary>
    /// Most properties go through SetProperty from BindableBase; ImageBck, Note, Warning,
    /// EmailAddresses and the public list fields do not.
    /// </summary>
    public class PersonMdl : BindableBase
    {
        #region Fields
        private Guid _personId;
        private string _surname;
        private string _name;
        private DateTime _dateOfBirth;
        private string _gender;
        private string _notes;
        private DateTime _lastViewed;
        private DateTime _created;
        private DateTime? _dateStarted;
        private int _patientInstituteTpId;
        private string _company;
        private string _department;
        private string _jobTitle;
        private string _employeeNumber;
        private string _tag;
        private string _division;
        private string _subDivision;
        private string _defaultEmailAddress;
        private string _defaultPhone;
        private string _mobilePhone;
        private string _registeredCouncil;
        private string _registeredName;
        private string _registrationNumber;
        private bool _patientFlag;
        private bool _deletedFlag;
        private bool _archivedFlag;

        /// <summary>
        /// Filled only by getLightPersonMdl, as surname, name, every email and every phone run
        /// together with no separators.
        /// </summary>
        private string _searchString;
        private string _image;
        /// <summary>
        /// Starts true in the default constructor and in getLightPersonMdl; the full constructor
        /// never sets it, so it stays false there.
        /// </summary>
        private bool _patientVisible;

        /// <summary>
        /// These are public fields, not properties, so WPF binding paths cannot reach them and
        /// replacing a list raises no change notification.
        /// </summary>
        public List<EmailAddress> Emails;

        public List<PhoneNumber> PhoneNumbers;
        public List<Address> Addresses;
        public List<Identification> Identifications;
        public List<AssociatedContact> AssociatedContacts;
        public List<WorkHistory> WorkHistoryList;

        #endregion
        #region Constructor

        /// <summary>
        /// Gives empty names and empty child lists so callers can iterate without null checks;
        /// PersonId stays Guid.Empty and DateOfBirth stays DateTime.MinValue.
        /// </summary>
        public PersonMdl()
        {
            this._name = "";
            this._surname = "";
            this._patientVisible = true;
            this.Emails = new List<EmailAddress>();
            this.PhoneNumbers = new List<PhoneNumber>();
            this.Addresses = new List<Address>();
            this.Identifications = new List<Identification>();
            this.AssociatedContacts = new List<AssociatedContact>();
            this.WorkHistoryList = new List<WorkHistory>();
        }

        // Constructor to build person model from Person Detail SQL
        public PersonMdl(syraTec.Data.Demogr.PersonDetail personDetail)
        {
            // Expects a non-null row, which GetPersonFromId only passes after it has found one.
            // Scalar fields copy straight across, while Gender, the default email, the default
            // phone and the mobile phone each need one more query.
            this.PersonId = personDetail.PersonId;
            this.Surname = personDetail.Surname;
            this.Name = personDetail.Name;
            this.DateOfBirth = personDetail.DateOfBirth;
            // The numeric GenderId becomes the lookup's display name; an id with no lookup row
            // gives an empty string.
            this.Gender = GetGenderName(personDetail.GenderId);
            this.Notes = personDetail.Notes;
            this.LastViewed = personDetail.LastViewed;
            this.Created = personDetail.Created;
            this.PatientInstituteTpId = personDetail.PatientInstituteTpId;
            this.Company = personDetail.Company;
            this.Department = personDetail.Department;
            this.JobTitle = personDetail.JobTitle;
            this.EmployeeNumber = personDetail.EmployeeNumber;

            this.Division = personDetail.Division;
            this.Subdivision = personDetail.SubDivision;
            this.DefaultEmailAddress = GetDefaultEmailAddress(personDetail);
            this.DefaultPhone = GetDefaultPhone(personDetail);
            this.MobilePhone = GetMobilePhone(personDetail);
            // The registration fields are not taken from the detail row, so they start as empty
            // strings.
            this.RegisteredCouncil = "";
            this.RegisteredName = "";
            this.RegistrationNumber = "";
            this.PatientFlag = personDetail.PatientFlag;
            this.DeletedFlag = personDetail.DeletedFlag;
            this.ArchivedFlag = personDetail.ArchivedFlag;
            this.Tag = Utils.QueryDemogr.GetTagForPerson(personDetail.PersonId);
            this.Emails = new List<EmailAddress>();
            this.PhoneNumbers = new List<PhoneNumber>();
            this.Addresses = new List<Address>();
            this.Identifications = new List<Identification>();
            this.AssociatedContacts = new List<AssociatedContact>();
            this.WorkHistoryList = new List<WorkHistory>();
            // Each loader queries by PersonId and returns an empty list, never null, when no rows
            // match, so the later loops and GetIdentification can iterate over them.
            this.Emails = GetEmails(personDetail.PersonId);
            this.PhoneNumbers = GetPhoneNumbers(personDetail.PersonId);
            this.Addresses = GetAddresses(personDetail.PersonId);
            this.Identifications = GetIdentifications(personDetail.PersonId);
            this.AssociatedContacts = GetAssociatedContacts(personDetail.PersonId);
            this.WorkHistoryList = GetWorkHistory(personDetail.PersonId);

        }

        /// <summary>
        /// Sets DateStarted from the work-history entry whose Company matches this person's Company
        /// case-insensitively and whose DateEnded reads "now" in any case. When several entries
        /// match, the last one in the list wins; with no match, DateStarted keeps its value.
        /// Company must be non-null for the comparison.
        /// </summary>
        private void PopulateDateStarted()
        {
            if (WorkHistoryList != null && WorkHistoryList.Count > 0)
            {
                foreach (WorkHistory wH in WorkHistoryList)
                    if (!string.IsNullOrWhiteSpace(wH.Company) && wH.Company.ToLower() == Company.ToLower() && !string.IsNullOrWhiteSpace(wH.DateEnded) && wH.DateEnded.ToLower() == "now")
                        DateStarted = Utils.Tools.ConvertDateYYYY_MM_DD(wH.DateStarted);
            }

        }

        /// <summary>
        /// Maps the type name to its ClassificationTp lookup id, then returns the Notes of the
        /// first classification row for this person and type, or "" when there is none. A person
        /// with two rows of that type gets the Notes of whichever row the query returns first.
        /// </summary>
        internal static string GetClassifications(Guid personId, string type)
        {
            int typeId = Utils.QueryLkp.GetLkpTpId("ClassificationTp", type);
            var query = Utils.QueryDemogr.CLASSIFICATION_SELECT_BY_PERSON_ID_AND_TYPE;
            object[] queryParam1 = new object[]
            {
                personId,
                typeId
            };
            List<syraTec.Data.Demogr.Classification> returnValue = null;
            // SQLite-net's Query<T> returns a filled List, so the rows stay usable after the using
            // block closes the connection.
            using (SQLite.SQLiteConnection conn = Utils.Query.GetConnectionObject())
            {
                returnValue = conn.Query<syraTec.Data.Demogr.Classification>(query, queryParam1);
            }
            if (returnValue != null && returnValue.Count > 0)
                return returnValue[0].Notes;
            return "";
        }

        /// <summary>
        /// Copies each stored work-history row into a bindable WorkHistory, keeping the dates as
        /// their stored strings; a null or empty result from Utils.QueryDemogr.GetWorkHistory gives
        /// an empty list.
        /// </summary>
        public static List<WorkHistory> GetWorkHistory(Guid personId)
        {
            List<WorkHistory> returnValue = new List<WorkHistory>();
            List<syraTec.Data.Demogr.WorkHistory> history = Utils.QueryDemogr.GetWorkHistory(personId);
            if (history != null && history.Count > 0)
            {
                foreach (syraTec.Data.Demogr.WorkHistory rec in history)
                {
                    WorkHistory workHistory = new WorkHistory()
                    {
                        DateStarted = rec.DateStarted,
                        DateEnded = rec.DateEnded,
                        Company = rec.Company,
                        Department = rec.Department,
                        JobTitle = rec.JobTitle,
                        EmployeeNumber = rec.EmployeeNumber
                    };
                    returnValue.Add(workHistory);
                }
            }
            return returnValue;
        }

        /// <summary>
        /// AssociatedContactTpId is stored as its number in text form, e.g. type id 4 becomes "4",
        /// not a lookup name.
        /// </summary>
        public static List<AssociatedContact> GetAssociatedContacts(Guid personId)
        {
            List<AssociatedContact> returnValue = new List<AssociatedContact>();
            var query = Utils.QueryDemogr.ASSOCIATED_CONTACT_SELECT_BY_PERSON_ID;
            object[] queryParam1 = new object[]
            {
                personId
            };
            List<syraTec.Data.Demogr.AssociatedContact> associatedContacts = null;
            using (SQLite.SQLiteConnection conn = Utils.Query.GetConnectionObject())
            {
                associatedContacts = conn.Query<syraTec.Data.Demogr.AssociatedContact>(query, queryParam1);
            }
            if (associatedContacts != null && associatedContacts.Count > 0)
            {
                foreach (syraTec.Data.Demogr.AssociatedContact rec in associatedContacts)
                {
                    AssociatedContact associatedContact = new AssociatedContact()
                    {
                        AssociatedContactType = rec.AssociatedContactTpId.ToString(),
                        Name = rec.Name,
                        Phone1 = rec.Phone1,
                        Phone2 = rec.Phone2,
                        Email = rec.Email,
                        Notes = rec.Notes
                    };
                    returnValue.Add(associatedContact);
                }
            }
            return returnValue;
        }
        /// <summary>
        /// Id takes IdentificationNumber, and IdentificationType takes the type id as text, which
        /// is the form GetIdentification and GetIdentificationCountry compare against.
        /// </summary>
        public static List<Identification> GetIdentifications(Guid personId)
        {
            List<Identification> returnValue = new List<Identification>();
            var query = Utils.QueryDemogr.IDENTIFICATION_SELECT_BY_PERSON_ID;
            object[] queryParam1 = new object[]
            {
                personId
            };
            List<syraTec.Data.Demogr.Identification> Identifications = null;
            using (SQLite.SQLiteConnection conn = Utils.Query.GetConnectionObject())
            {
                Identifications = conn.Query<syraTec.Data.Demogr.Identification>(query, queryParam1);
            }
            if (Identifications != null && Identifications.Count > 0)
            {
                foreach (syraTec.Data.Demogr.Identification rec in Identifications)
                {
                    Identification identification = new Identification()
                    {
                        Id = rec.IdentificationNumber,
                        IdentificationType = rec.IdentificationTpId.ToString(),
                        Country = rec.CountryCd

                    };
                    returnValue.Add(identification);
                }
            }
            return returnValue;
        }
        /// <summary>
        /// Follows the same pattern as the static loaders but is declared as an instance method; it
        /// reads no instance state.
        /// </summary>
        public List<Address> GetAddresses(Guid personId)
        {
            List<Address> returnValue = new List<Address>();
            var query = Utils.QueryDemogr.ADDRESS_SELECT_BY_PERSON_ID;
            object[] queryParam1 = new object[]
            {
                personId
            };
            List<syraTec.Data.Demogr.Address> Addresss = null;
            using (SQLite.SQLiteConnection conn = Utils.Query.GetConnectionObject())
            {
                Addresss = conn.Query<syraTec.Data.Demogr.Address>(query, queryParam1);
            }
            if (Addresss != null && Addresss.Count > 0)
            {
                foreach (syraTec.Data.Demogr.Address rec in Addresss)
                {
                    Address Address = new Address()
                    {
                        Lines = rec.Lines,
                        City = rec.City,
                        Province = rec.Province,
                        Zip = rec.Zip,
                        CountryCd = rec.CountryCd,
                        AddressType = rec.AddressTpId.ToString()
                    };
                    returnValue.Add(Address);
                }
            }
            return returnValue;
        }

        /// <summary>
        /// PhoneNumberType holds the numeric type id as text, and the number is copied unchanged;
        /// PatientContainsFilterString passes it through Utils.Tools.RemoveNonNumericChars only at
        /// search time.
        /// </summary>
        public static List<PhoneNumber> GetPhoneNumbers(Guid personId)
        {
            List<PhoneNumber> returnValue = new List<PhoneNumber>();
            var query = Utils.QueryDemogr.PHONE_NUMBER_SELECT_BY_PERSON_ID;
            object[] queryParam1 = new object[]
            {
                personId
            };
            List<syraTec.Data.Demogr.PhoneNumber> PhoneNos = null;
            using (SQLite.SQLiteConnection conn = Utils.Query.GetConnectionObject())
            {
                PhoneNos = conn.Query<syraTec.Data.Demogr.PhoneNumber>(query, queryParam1);
            }
            if (PhoneNos != null && PhoneNos.Count > 0)
            {
                foreach (syraTec.Data.Demogr.PhoneNumber rec in PhoneNos)
                {
                    PhoneNumber PhoneNumber = new PhoneNumber()
                    {
                        PhoneNo = rec.PhoneNo,
                        PhoneNumberType = rec.PhoneNumberTpId.ToString()

                    };
                    returnValue.Add(PhoneNumber);
                }
            }
            return returnValue;
        }

        /// <summary>
        /// Returns every email of the person in query order; getLightPersonMdl appends each
        /// EmailAddr to SearchString in this same order.
        /// </summary>
        public static List<EmailAddress> GetEmails(Guid personId)
        {
            List<EmailAddress> returnValue = new List<EmailAddress>();
            var query = Utils.QueryDemogr.EMAIL_ADDRESS_SELECT_BY_PERSON_ID;
            object[] queryParam1 = new object[]
            {
                personId
            };
            List<syraTec.Data.Demogr.EmailAddress> emailAddresses = null;
            using (SQLite.SQLiteConnection conn = Utils.Query.GetConnectionObject())
            {
                emailAddresses = conn.Query<syraTec.Data.Demogr.EmailAddress>(query, queryParam1);
            }
            if (emailAddresses != null && emailAddresses.Count > 0)
            {
                foreach (syraTec.Data.Demogr.EmailAddress rec in emailAddresses)
                {
                    EmailAddress emailAddress = new EmailAddress()
                    {
                        EmailAddr = rec.EmailAddr,
                        EmailAddressType = rec.EmailAddressTpId.ToString()
                    };
                    returnValue.Add(emailAddress);
                }
            }
            return returnValue;
        }

        /// <summary>
        /// Reads the person-detail row for the id and builds the full model from the first row.
        /// With no row it returns a blank model whose PersonId is Guid.Empty, which callers can
        /// test to tell a miss from a hit.
        /// </summary>
        public static PersonMdl GetPersonFromId(Guid id)
        {
            syraTec.Data.Demogr.PersonDetail personDetail = null;
            var query = Utils.QueryDemogr.PERSON_DETAIL_SELECT_BY_ID;
            object[] queryParam1 = new object[]
            {
                id
            };
            using (SQLite.SQLiteConnection conn = Utils.Query.GetConnectionObject())
            {
                var return_value = conn.Query<syraTec.Data.Demogr.PersonDetail>(query, queryParam1);
                if (return_value != null && return_value.Count > 0)
                    personDetail = return_value[0];
            }
            if (personDetail == null)
                return new PersonMdl();
            return new PersonMdl(personDetail);
        }




        /// <summary>
        /// Returns "" without running the query when the "Default" phone type id resolves to 0,
        /// treating 0 as a missing lookup entry; otherwise returns the first matching number, or ""
        /// when there is none.
        /// </summary>
        private string GetDefaultPhone(syraTec.Data.Demogr.PersonDetail personDetail)
        {
            int phoneNumberTpId = GetDefaultPhoneNumberTpId();
            if (phoneNumberTpId == 0)
                return "";
            var query = Utils.QueryDemogr.PHONE_NUMBER_SELECT_BY_PERSON_ID_AND_TYPE;
            object[] queryParam1 = new object[]
            {
                personDetail.PersonId,
                phoneNumberTpId
            };
            using (SQLite.SQLiteConnection conn = Utils.Query.GetConnectionObject())
            {
                List<syraTec.Data.Demogr.PhoneNumber> return_value = conn.Query<syraTec.Data.Demogr.PhoneNumber>(query, queryParam1);
                if (return_value == null || return_value.Count == 0)
                    return "";
                return return_value[0].PhoneNo;
            }
        }

        private static int GetDefaultPhoneNumberTpId()
        {
            return Utils.QueryLkp.GetPhoneNumberTpId("Default");
        }

        /// <summary>
        /// Takes the same steps as GetDefaultPhone, but with the "Mobile" phone type.
        /// </summary>
        private string GetMobilePhone(syraTec.Data.Demogr.PersonDetail personDetail)
        {
            int phoneNumberTpId = GetMobilePhoneNumberTpId();
            if (phoneNumberTpId == 0)
                return "";
            var query = Utils.QueryDemogr.PHONE_NUMBER_SELECT_BY_PERSON_ID_AND_TYPE;
            object[] queryParam1 = new object[]
            {
                personDetail.PersonId,
                phoneNumberTpId
            };
            using (SQLite.SQLiteConnection conn = Utils.Query.GetConnectionObject())
            {
                List<syraTec.Data.Demogr.PhoneNumber> return_value = conn.Query<syraTec.Data.Demogr.PhoneNumber>(query, queryParam1);
                if (return_value == null || return_value.Count == 0)
                    return "";
                return return_value[0].PhoneNo;
            }
        }


        private static int GetMobilePhoneNumberTpId()
        {
            return Utils.QueryLkp.GetPhoneNumberTpId("Mobile");
        }




        /// <summary>
        /// Resolves the "Default" email type id and skips the query when it is 0. Otherwise it
        /// returns the EmailAddr of the first matching row, or "" when no row matches.
        /// </summary>
        private string GetDefaultEmailAddress(syraTec.Data.Demogr.PersonDetail personDetail)
        {
            int emailAddressTpId = GetDefaultEmailAddressTpId();
            if (emailAddressTpId == 0)
                return "";
            var query = Utils.QueryDemogr.EMAIL_ADDRESS_SELECT_BY_PERSON_ID_AND_TYPE;
            object[] queryParam1 = new object[]
            {
                personDetail.PersonId,
                emailAddressTpId
            };

            using (SQLite.SQLiteConnection conn = Utils.Query.GetConnectionObject())
            {
                List<syraTec.Data.Demogr.EmailAddress> return_value = conn.Query<syraTec.Data.Demogr.EmailAddress>(query, queryParam1);
                if (return_value == null || return_value.Count == 0)
                    return "";
                return return_value[0].EmailAddr;
            }
        }

        private static int GetDefaultEmailAddressTpId()
        {
            return Utils.QueryLkp.GetEmailAddressTypeId("Default");
        }

        /// <summary>
        /// Returns the Name of the first gender lookup row with this id, or "" if the id has no
        /// row.
        /// </summary>
        private string GetGenderName(int genderId)
        {
            var query = Utils.QueryLkp.GENDER_SELECT_BY_ID;
            object[] queryParam1 = new object[]
            {
                genderId
            };

            using (SQLite.SQLiteConnection conn = Utils.Query.GetConnectionObject())
            {
                List<syraTec.Data.Lkp.Gender> return_value = conn.Query<syraTec.Data.Lkp.Gender>(query, queryParam1);
                if (return_value != null && return_value.Count > 0)
                    return return_value[0].Name;
                return "";
            }
        }

        #endregion
        #region Getters/Setters
        public string SearchString { get { return _searchString; } set { SetProperty(ref _searchString, value); } }
        public int PatientInstituteTpId { get { return _patientInstituteTpId; } set { SetProperty(ref _patientInstituteTpId, value); } }
        public string RegisteredCouncil { get { return _registeredCouncil; } set { SetProperty(ref _registeredCouncil, value); } }
        public string RegisteredName { get { return _registeredName; } set { SetProperty(ref _registeredName, value); } }
        public string RegistrationNumber { get { return _registrationNumber; } set { SetProperty(ref _registrationNumber, value); } }
        public Guid PersonId { get { return _personId; } set { SetProperty(ref _personId, value); } }
        public string Name { get { return _name; } set { SetProperty(ref _name, value); } }
        public string Surname { get { return _surname; } set { SetProperty(ref _surname, value); } }
        public DateTime DateOfBirth { get { return _dateOfBirth; } set { SetProperty(ref _dateOfBirth, value); } }
        public DateTime? DateStarted { get { return _dateStarted; } set { SetProperty(ref _dateStarted, value); } }
        public string Gender { get { return _gender; } set { SetProperty(ref _gender, value); } }
        public string Notes { get { return _notes; } set { SetProperty(ref _notes, value); } }

        public DateTime LastViewed { get { return _lastViewed; } set { SetProperty(ref _lastViewed, value); } }
        public DateTime Created { get { return _created; } set { SetProperty(ref _created, value); } }
        public string Company { get { return _company; } set { SetProperty(ref _company, value); } }
        public string Department { get { return _department; } set { SetProperty(ref _department, value); } }
        public string JobTitle { get { return _jobTitle; } set { SetProperty(ref _jobTitle, value); } }
        public string EmployeeNumber { get { return _employeeNumber; } set { SetProperty(ref _employeeNumber, value); } }
        public string Tag { get { return _tag; } set { SetProperty(ref _tag, value); } }
        public string Division { get { return _division; } set { SetProperty(ref _division, value); } }
        public string Subdivision { get { return _subDivision; } set { SetProperty(ref _subDivision, value); } }
        public string DefaultEmailAddress { get { return _defaultEmailAddress; } set { SetProperty(ref _defaultEmailAddress, value); } }
        public string DefaultPhone { get { return _defaultPhone; } set { SetProperty(ref _defaultPhone, value); } }
        public string MobilePhone { get { return _mobilePhone; } set { SetProperty(ref _mobilePhone, value); } }
        public ObservableCollection<EmailAddress> EmailAddresses { get; private set; }
        public string Image { get { return _image; } set { SetProperty(ref _image, value); } }
        /// <summary>
        /// Plain auto-properties: setting ImageBck, Note or Warning bypasses SetProperty.
        /// </summary>
        public string ImageBck { get; set; }
        public string Note { get; set; }
        public string Warning { get; set; }
        public bool PatientFlag { get { return _patientFlag; } set { SetProperty(ref _patientFlag, value); } }
        public bool PatientVisible { get { return _patientVisible; } set { SetProperty(ref _patientVisible, value); } }
        public bool DeletedFlag { get { return _deletedFlag; } set { SetProperty(ref _deletedFlag, value); } }
        public bool ArchivedFlag { get { return _archivedFlag; } set { SetProperty(ref _archivedFlag, value); } }
        #region Get from SQL
        /// <summary>
        /// Builds one light model per recent-patient row and keeps the list's order. Each row
        /// triggers further lookups for its tag, emails and phones, so the cost grows by about
        /// three queries per patient after the list itself.
        /// </summary>
        public static List<PersonMdl> getPatientRecentListLight()
        {
            List<PersonMdl> models = new List<PersonMdl>();
            List<syraTec.Data.Demogr.PersonDetail> recentPatients = Utils.QueryDemogr.GetRecentPatientList();
            foreach (syraTec.Data.Demogr.PersonDetail person in recentPatients)
            {
                PersonMdl model = getLightPersonMdl(person);
                models.Add(model);
            }
            return models;
        }

        /// <summary>
        /// Starts from the default constructor, so Identifications, Addresses, AssociatedContacts
        /// and WorkHistoryList stay empty and DateOfBirth stays DateTime.MinValue. Only the names,
        /// notes, LastViewed, flags, tag, emails and phones are filled.
        /// </summary>
        public static PersonMdl getLightPersonMdl(syraTec.Data.Demogr.PersonDetail personDetail)
        {
            PersonMdl returnValue = new PersonMdl();
            returnValue.PersonId = personDetail.PersonId;
            returnValue.Surname = personDetail.Surname;
            returnValue.Name = personDetail.Name;
            returnValue.Notes = personDetail.Notes;
            returnValue.LastViewed = personDetail.LastViewed;
            returnValue.PatientFlag = personDetail.PatientFlag;
            returnValue.PatientVisible = true;
            returnValue.SearchString = personDetail.Surname + personDetail.Name;
            returnValue.Tag = Utils.QueryDemogr.GetTagForPerson(personDetail.PersonId);
            returnValue.Emails = GetEmails(personDetail.PersonId);
            foreach (EmailAddress emailAddress in returnValue.Emails)
                returnValue.SearchString += emailAddress.EmailAddr;
            returnValue.PhoneNumbers = GetPhoneNumbers(personDetail.PersonId);
            foreach (PhoneNumber phoneNo in returnValue.PhoneNumbers)
                returnValue.SearchString += phoneNo.PhoneNo;
            return returnValue;
        }

        /// <summary>
        /// Returns true for a null or empty criterion. Otherwise it returns true on the first hit
        /// among the name or surname (case-insensitive), the date of birth formatted yyyy-MM-dd,
        /// any identification Id (case-insensitive), then any phone number. An unset DateOfBirth is
        /// DateTime.MinValue, whose text contains "01", so a criterion such as "01" matches every
        /// model from getLightPersonMdl.
        /// </summary>
        private static bool PatientContainsFilterString(PersonMdl person, string searchCriteria)
        {
            if (string.IsNullOrEmpty(searchCriteria))
                return true;
            else if ((person.Name.ToLower().Contains(searchCriteria.ToLower()))
                || (person.Surname.ToLower().Contains(searchCriteria.ToLower())))
                return true;
            else if (person.DateOfBirth.ToString("yyyy-MM-dd").Contains(searchCriteria))
                return true;
            else
            {
                foreach (Identification identification in person.Identifications)
                    if (identification.Id.ToLower().Contains(searchCriteria.ToLower()))
                        return true;
                // Only the stored number goes through Utils.Tools.RemoveNonNumericChars; the
                // criterion is compared unchanged and case-sensitively.
                foreach (PhoneNumber number in person.PhoneNumbers)
                    if (Utils.Tools.RemoveNonNumericChars(number.PhoneNo).Contains(searchCriteria))
                        return true;
                return false;
            }
        }
        #endregion

        #region Save
        /// <summary>
        /// Copies only Name and Surname; every other PersonDetail field, PersonId included, keeps
        /// its default value.
        /// </summary>
        public syraTec.Data.Demogr.PersonDetail ToSqlPersonDetail()
        {
            syraTec.Data.Demogr.PersonDetail personDetail = new syraTec.Data.Demogr.PersonDetail()
            {
                Name = this.Name,
                Surname = this.Surname
            };
            return personDetail;
        }



        #endregion

        #endregion

        /// <summary>
        /// Returns the Id of the first identification whose type string equals identificationType
        /// exactly, or "" when the list is null or nothing matches. Pass the type id as text, e.g.
        /// "2", because that is how GetIdentifications stores it.
        /// </summary>
        internal string GetIdentification(string identificationType)
        {
            if (Identifications == null)
                return "";
            foreach (Identification id in Identifications)
                if (id.IdentificationType == identificationType)
                    return id.Id;
            return "";
        }
        /// <summary>
        /// Returns the Country of the first identification of the given type, or "" when nothing
        /// matches. For loaded rows this is the stored CountryCd; for items built with the default
        /// Identification constructor it may be null.
        /// </summary>
        internal string GetIdentificationCountry(string identificationType)
        {
            foreach (var id in Identifications)
                if (id.IdentificationType == identificationType)
                    return id.Country;
            return "";
        }
    }
}
