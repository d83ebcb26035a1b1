/*
 * Reads and writes patient records in the local SQLite database through static helpers, each
 * opening its own connection, so no transaction spans the several inserts of one operation.
 * Records keep their history: an update inserts a copy with a fresh Id and then passes the table
 * and PersonId to AppManager's expiry helpers, while a delete sets DeletedFlag on such a copy or
 * inserts a row already marked AudExpired. Import matching tries ID number, passport and employee
 * number, then compares name, birth date and site of the one candidate found. The SQL text sits in
 * static string fields at the end, built from fragments of the base class.
 */
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using SQLite;

using syraTec.Data.Demogr;
using System.Collections.ObjectModel;

namespace Utils
{
    /// <summary>
    /// All members are static; unless a division and subdivision are passed in, they read the site
    /// from AppManager.CurrentDivision and AppManager.CurrentSubdivision.
    /// </summary>
    public class QueryDemogr : Query
    {
        /// <summary>
        /// Lists the PersonId of every patient row the query returns, across all divisions. Each
        /// text id goes through new Guid, so one malformed value throws a FormatException and the
        /// whole call fails.
        /// </summary>
        public static List<Guid> GetAllPatientIdsInSystem()
        {
            string query = PERSON_ID_SELECT_ALL_PATIENTS_IN_SYSTEM;
            List<ResultPersonId> results;
            using (SQLiteConnection connection = GetConnectionObject())
            {
                results = connection.Query<ResultPersonId>(query);
            }

            List<Guid> finalResult = new List<Guid>();
            foreach (ResultPersonId result in results)
                finalResult.Add(new Guid(result.PersonId));

            return finalResult;
        }

        /// <summary>
        /// Returns the tag names defined for the given division and subdivision, compared without
        /// regard to case and sorted by name. A site with no tags gives an empty list.
        /// </summary>
        public static List<string> GetAllTags(string div, string subdiv)
        {
            string query = TAG_SELECT_NAMES_BY_DIVISION_SUBDIVISION;
            List<ResultTagNames> results;
            using (SQLiteConnection connection = GetConnectionObject())
            {
                results = connection.Query<ResultTagNames>(query, div, subdiv);
            }

            List<string> finalResult = new List<string>();
            foreach (ResultTagNames result in results)
                finalResult.Add(result.Name);

            return finalResult;
        }

        /// <summary>
        /// Soft-deletes a patient. The first detail row is copied under a new Id with DeletedFlag
        /// set and LastViewed stamped, the copy is inserted, and the PersonId is then handed to
        /// ExpireAllExceptLatest. Nothing is written when no detail row exists. Queries that filter
        /// DeletedFlag!=1, such as the surname-ordered patient list, stop showing the person;
        /// queries without that filter still return the row.
        /// </summary>
        public static void DeletePatient(Guid patientId)
        {
            List<PersonDetail> list = GetPersonDetail(patientId);

            if (list == null || list.Count < 1)
            {
                return;
            }

            PersonDetail person = list[0];

            if(person == null)
            {
                return;
            }

            // The fresh Id is set before the insert, so the copy is written as a separate row
            // beside the one it was read from.
            person.Id = Guid.NewGuid();
            person.DeletedFlag = true;
            person.LastViewed = DateTime.Now;
            person = (PersonDetail)AppManager.PopulateAudCrFields(person);

            using (SQLiteConnection connection = GetConnectionObject())
            {
                connection.Insert(person);
            }
            // Runs only after the insert, so the deleted copy already exists when expiry is
            // requested for this PersonId.
            AppManager.ExpireAllExceptLatest("PersonDetail", "PersonId", patientId.ToString());
        }

        /// <summary>
        /// Returns every work history row the query yields for the person, and there can be several
        /// at once because AddWorkHistory never expires older rows. The sqlite-net Query call gives
        /// an empty list, not null, when there are none.
        /// </summary>
        public static List<WorkHistory> GetWorkHistory(Guid personId)
        {
            string query = WORK_HISTORY_SELECT_BY_PERSON_ID;
            List<WorkHistory> list = null;

            using (SQLiteConnection connection = GetConnectionObject())
            {
                list = connection.Query<WorkHistory>(query, personId);
            }

            return list;
        }

        #region Utilities
            
        /// <summary>
        /// Records that the patient was opened by writing a new version of the first detail row
        /// with LastViewed set to now; every other field is carried over unchanged. An unknown id
        /// writes nothing.
        /// </summary>
        public static void UpdatePatientViewDate(Guid patientId)
        {
            List<PersonDetail> list = GetPersonDetail(patientId);
            if (list != null && list.Count > 0)
            {
                PersonDetail person = list[0];
                person.LastViewed = DateTime.Now;
                person.Id = Guid.NewGuid();
                person = (PersonDetail)AppManager.PopulateAudCrFields(person);
                using (SQLiteConnection connection = GetConnectionObject())
                {
                    connection.Insert(person);
                }
                AppManager.ExpireAllExceptLatest("PersonDetail", "PersonId", patientId.ToString());
            }
        }

        /// <summary>
        /// Reads one column of one typed row for a person. For example, tableName "PhoneNumber",
        /// columnName "PhoneNo" and tpId 3 give SELECT PhoneNo FROM PhoneNumber WHERE PersonId=? …
        /// AND PhoneNumberTpId = 3 … Limit 1. The type column is always the table name with "TpId"
        /// appended, so only tables named that way can be read. Returns an empty string when a name
        /// is rejected or no row matches.
        /// </summary>
        public static string GetPersonInformation(string tableName, string columnName, Guid personId, int tpId)
        {
            // Table and column names cannot be bound as parameters. They are pasted into the SQL
            // text, so each must first pass IsSafeSqlName; if either fails, the method returns ""
            // without touching the database.
            if (!IsSafeSqlName(tableName) || !IsSafeSqlName(columnName))
                return "";

            // tpId is an int, so concatenating it can add only digits and a possible minus sign.
            // PersonId is still bound as a parameter.
            string query = "SELECT " + columnName + " FROM " + tableName + " WHERE PersonId=? " + NOCASE + " AND " + tableName + "TpId = " + tpId + AND_NOT_EXPIRED + " Limit 1";
            string result = ConnectionExecuteScalar<string>(query, personId);

            if (result == null)
                return "";
            else
                return result;
        }

        /// <summary>
        /// Accepts an identifier that starts with a letter or underscore and continues with
        /// letters, digits or underscores only. "Address" and "_tmp1" pass; "1Address", "Person
        /// Detail" and "Name;--" fail, as do null and empty.
        /// </summary>
        private static bool IsSafeSqlName(string name)
        {
            return !string.IsNullOrEmpty(name) && Regex.IsMatch(name, @"^[A-Za-z_][A-Za-z0-9_]*$");
        }

        /// <summary>
        /// Accepts one or more letters, digits, underscores, whitespace, commas and dots. "Surname,
        /// Name" and "persondetail.Surname" pass; "Surname DESC;" fails on the semicolon and
        /// "Name(1)" on the brackets. Regex.IsMatch throws on null, which is why the only caller
        /// checks for blank first.
        /// </summary>
        private static bool IsSafeOrderBy(string orderBy)
        {
            return Regex.IsMatch(orderBy, @"^[A-Za-z0-9_\s,.]+$");
        }

        #endregion Utilities

        #region Insert, Update and Expire

        /// <summary>
        /// Finds a patient matching this one.
        /// </summary>
        /// <param name="idNumber"></param>
        /// <param name="passportNumber"></param>
        /// <param name="employeeNumber"></param>
        /// <param name="firstName"></param>
        /// <param name="lastName"></param>
        /// <param name="dateOfBirth"></param>
        /// <returns>PersonId of the matching patient or guid.empty if none found</returns>
        public static Guid FindSimilarExistingPatient(string idNumber, string passportNumber, string employeeNumber, string firstName,
            string lastName, DateTime dateOfBirth)
        {
            // Identifiers are tried in a fixed order: ID number, then passport number, then
            // employee number. The first one that finds a person wins, so an ID number that hits
            // person A stops the search even if the passport number belongs to person B.
            Guid foundPersonId = Guid.Empty;
            foundPersonId = SearchPatientByIdentification(idNumber);
            if (foundPersonId == Guid.Empty)
                foundPersonId = SearchPatientByIdentification(passportNumber);
            if (foundPersonId == Guid.Empty)
                foundPersonId = SearchPatientByEmployeeNumber(employeeNumber);

            // Only the single candidate found above is checked. If its name, birth date or site
            // disagree, the method returns Guid.Empty without trying the remaining identifiers.
            if (foundPersonId != Guid.Empty)
                if (CheckPatientMatch(foundPersonId, firstName, lastName, dateOfBirth, AppManager.CurrentDivision, AppManager.CurrentSubdivision))
                    return foundPersonId;

            return Guid.Empty;
        }

        /// <summary>
        /// This method checks if a person exists in the system, given the parameters provided. If they do NOT exist it will create a new one
        /// and populate all the necessary fields. If the person DOES exist the system will update it with the information provided
        /// where possible.
        /// PLEASE NOTE: This method has been developed specifically for XML import. If used in other scenarios please make adjustments as
        /// required.
        /// </summary>
        /// <param name="syratecPatient">SyratecPatient class containing all of the patients details</param>
        /// <returns>Guid PersonId of new / created or updated patient.</returns>
        public static Guid CreateOrUpdatePatient(SyratecPatient syratecPatient, bool addImportedTag = false, string importedTag = "")
        {
            // Resolves the import to a PersonId, writes a new detail version carrying the imported
            // fields, then adds identification rows and a folder tag. Every call inserts a
            // PersonDetail row and then asks for older ones to be expired, so importing the same
            // data again produces another version.
            Guid personId = Guid.Empty;

            // Without a Guid in the import, the person is searched by ID number, then passport
            // number, then employee number, and the first non-empty result is kept.
            if (string.IsNullOrWhiteSpace(syratecPatient.PatientSyratecGuid))
            {   //patient GUID not present
                //First we search for the ID / Passport / Employee Number
                personId = SearchPatientByIdentification(syratecPatient.IDNumber);
                if (personId == Guid.Empty)
                    personId = SearchPatientByIdentification(syratecPatient.PassportNumber);
                if (personId == Guid.Empty)
                    personId = SearchPatientByEmployeeNumber(syratecPatient.EmployeeNumber);
            }
            else
            {   // patient GUID is present - have to find patient based on it
                // A supplied Guid is used as given: a malformed string makes new Guid throw, and
                // the id is not looked up before the match check below.
                personId = new Guid(syratecPatient.PatientSyratecGuid);
            }

            // if we did find a patient, we also compare the patient details found against the details provided.
            bool newPerson = true;
            // newPerson starts true. Only an id found or supplied above that passes
            // CheckPatientMatch is reused; every other case creates a brand new Person with a fresh
            // Guid. A missing or unreadable date of birth is passed as DateTime.MinValue, which the
            // match treats as no date, so the names and site decide.
            if (personId != Guid.Empty)
            {
                //We DESPERATELY attempt to match the patient details before moving on...
                if (CheckPatientMatch(personId, syratecPatient.FirstName, syratecPatient.LastName,
                    Tools.ConvertDateYYYY_MM_DD(syratecPatient.DateOfBirth) ?? DateTime.MinValue, AppManager.CurrentDivision, AppManager.CurrentSubdivision))
                    newPerson = false;
                else
                    newPerson = true;
            }

            // The new Person row holds only the id and the current site; everything descriptive
            // goes into the PersonDetail row written below.
            if (newPerson)
            {
                //Person does not exist, we use the provided information to create it
                personId = Guid.NewGuid();
                Person newPatient = new Person() { Id = personId, Division = AppManager.CurrentDivision, SubDivision = AppManager.CurrentSubdivision };
                newPatient = (Person)AppManager.PopulateAudCrFields(newPatient);

                using (SQLiteConnection connection = GetConnectionObject())
                {
                    connection.Insert(newPatient);
                }
            }

            PersonDetail recPatient;
            if (newPerson) //Else if the person does indeed exist in the system, we update it with the new information, where possible.
                recPatient = new PersonDetail();
            else
            {
                // For an existing person, the first detail row returned is the base, so fields the
                // import leaves blank keep their stored values.
                List<PersonDetail> list = GetPersonDetail(personId);
                if (list != null && list.Count > 0)
                    recPatient = list[0];
                else
                    recPatient = new PersonDetail();
            }
            // Both branches get a new Id, so the result is inserted as a new version and not
            // written over the row it was read from.
            recPatient.Id = Guid.NewGuid();
            recPatient.PersonId = personId;
            // Each field is overwritten only when the import has non-blank text. An import with
            // FirstName "aa" and a blank LastName changes the name and keeps the stored surname.
            if (!string.IsNullOrWhiteSpace(syratecPatient.LastName)) recPatient.Surname = syratecPatient.LastName;
            if (!string.IsNullOrWhiteSpace(syratecPatient.FirstName)) recPatient.Name = syratecPatient.FirstName;            
            if (!string.IsNullOrWhiteSpace(syratecPatient.CompanyName)) recPatient.Company = syratecPatient.CompanyName;
            if (!string.IsNullOrWhiteSpace(syratecPatient.Department)) recPatient.Department = syratecPatient.Department;
            if (!string.IsNullOrWhiteSpace(syratecPatient.JobTitle)) recPatient.JobTitle = syratecPatient.JobTitle;
            if (!string.IsNullOrWhiteSpace(syratecPatient.EmployeeNumber)) recPatient.EmployeeNumber = syratecPatient.EmployeeNumber;
            // Any failure while converting the date is swallowed, including a null result whose
            // .Value throws, and DateOfBirth then stays as it was.
            try
            {
                if (!string.IsNullOrWhiteSpace(syratecPatient.DateOfBirth)) recPatient.DateOfBirth = Tools.ConvertDateYYYY_MM_DD(syratecPatient.DateOfBirth).Value;
            }
            catch (Exception) { }
            // Site, patient flag and view date are set on every call; an existing person has
            // already matched the current site. Notes are set only for a new person, so an existing
            // person keeps the stored notes.
            recPatient.Division = AppManager.CurrentDivision;
            recPatient.SubDivision = AppManager.CurrentSubdivision;
            if (newPerson) recPatient.Notes = "Created from XML Auto Import";
            recPatient.PatientFlag = true;
            recPatient.LastViewed = DateTime.Now;

            recPatient = (PersonDetail)AppManager.PopulateAudCrFields(recPatient);

            using (SQLiteConnection connection = GetConnectionObject())
            {
                connection.Insert(recPatient);
            }
            // Called after the insert, keyed by PersonId alone, so all earlier detail versions of
            // this patient are passed for expiry.
            AppManager.ExpireAllExceptLatest("PersonDetail", "PersonId", personId.ToString());

            // InsertIdentification hands both PersonId and the identification type to the expiry
            // call, so adding a passport leaves the ID number row out of it.
            if (!string.IsNullOrWhiteSpace(syratecPatient.IDNumber))
            {
                // ID Number is present, we create an Identification record for it.
                InsertIdentification(personId, syratecPatient.IDNumber, QueryLkp.GetLkpTpId("IdentificationTp", "ID / SS number"), AppManager.CurrentUserName);
            }

            if (!string.IsNullOrWhiteSpace(syratecPatient.PassportNumber))
            {
                // Passport Number is included, we add an identification record for that.
                InsertIdentification(personId, syratecPatient.PassportNumber, QueryLkp.GetLkpTpId("IdentificationTp", "Passport Number"), AppManager.CurrentUserName);
            }

            // The folder tag defaults to the current patient folder. With addImportedTag it
            // becomes importedTag, or importedTag + "/" + company when a company is given;
            // "Imported" and "Mining" give "Imported/Mining".
            // A blank folder setting defaults to "Automatic Import".
            if (string.IsNullOrWhiteSpace(AppManager.CurrentPatientFolder)) AppManager.CurrentPatientFolder = "Automatic Import";
            string tagName = AppManager.CurrentPatientFolder;
            if (addImportedTag && !string.IsNullOrWhiteSpace(syratecPatient.CompanyName))
                tagName = importedTag + "/" + syratecPatient.CompanyName;
            else if (addImportedTag) tagName = importedTag;

            SavePersonTag(tagName, personId, AppManager.CurrentDivision, AppManager.CurrentSubdivision);

            return personId;
        }

        /// <summary>
        /// Compares the first row of the match-check query with the given values. Blank names and
        /// empty dates on either side count as agreeing, and names compare without case. Division
        /// and subdivision use C# ==, an ordinal, case-sensitive comparison. A person with no
        /// detail row never matches.
        /// </summary>
        private static bool CheckPatientMatch(Guid personId, String firstName, String lastName, DateTime dateOfBirth, String division, String subdivision)
        {
            string query = PERSON_DETAIL_GET_DATA_FOR_MATCH_CHECK;
            List<ResultPersonCheck> result;

            using (SQLiteConnection connection = GetConnectionObject())
            {
                result = connection.Query<ResultPersonCheck>(query, personId);
            }

            // Example: stored "Smith", "AA" and a birth date, against "smith", "aa" and the same
            // date at a different time of day, matches. The same values with subdivision "north"
            // against a stored "North" do not match.
            if (result == null || result.Count == 0)
                return false;
            else
                return patientNamesMatch(firstName, result[0].Name) && patientSurnamesMatch(lastName, result[0].Surname) &&
                    patientDateOfBirthMatch(dateOfBirth, result[0].DateOfBirth) && division == result[0].Division &&
                    subdivision == result[0].SubDivision;
        }

        /// <summary>
        /// Names agree when either is null or whitespace; otherwise they are compared lower-cased.
        /// ("", "bb") and ("bb", "BB") agree, ("bb", "cc") do not. The blank test comes first, so
        /// ToLower is never called on null.
        /// </summary>
        private static bool patientNamesMatch(string firstName, string name)
        {
            return !(!string.IsNullOrWhiteSpace(firstName) && !string.IsNullOrWhiteSpace(name)) || 
                firstName.ToLower() == name.ToLower();
        }

        /// <summary>
        /// Applies the first-name rule to surnames: blank on either side agrees, otherwise the
        /// lower-cased texts must be equal.
        /// </summary>
        private static bool patientSurnamesMatch(string lastName, string surname)
        {
            return !(!string.IsNullOrWhiteSpace(lastName) && !string.IsNullOrWhiteSpace(surname)) ||
                lastName.ToLower() == surname.ToLower();
        }

        /// <summary>
        /// Dates agree when either is empty by dateIsEmpty; otherwise only their calendar dates
        /// must be equal, so the time of day is ignored.
        /// </summary>
        private static bool patientDateOfBirthMatch(DateTime dateOfBirth1, DateTime dateOfBirth2)
        {
            return !(!dateIsEmpty(dateOfBirth1) && !dateIsEmpty(dateOfBirth2)) ||
                dateOfBirth1.Date == dateOfBirth2.Date;
        }

        /// <summary>
        /// Both extremes count as no date. CreatePatient stores DateTime.MaxValue when the age is
        /// unknown, and DateTime.MinValue is the default of an unset DateTime, so such records
        /// match any given birth date.
        /// </summary>
        private static bool dateIsEmpty(DateTime date)
        {
            return date == DateTime.MinValue || date == DateTime.MaxValue;
        }

        /// <summary>
        /// Finds the first PersonId whose detail row has this employee number, compared without
        /// case. Returns Guid.Empty when nothing is found or the stored text is not a valid Guid,
        /// because TryParse sets personId to Guid.Empty on failure.
        /// </summary>
        public static Guid SearchPatientByEmployeeNumber(string idNumber)
        {
            string query = PERSON_ID_SELECT_BY_EMPLOYEE_NUMBER;
            List<ResultPersonId> result;

            using (SQLiteConnection connection = GetConnectionObject())
            {
                result = connection.Query<ResultPersonId>(query, idNumber);
            }

            Guid personId = Guid.Empty;
            // The second parse with new Guid repeats what TryParse has already put into personId
            // and yields the same value.
            if ((result != null) && (result.Count > 0) && (result[0].PersonId != null))
                if (Guid.TryParse(result[0].PersonId, out personId))
                    personId = new Guid(result[0].PersonId);

            return personId;
        }

        /// <summary>
        /// Finds the first PersonId holding an identification number equal to the argument,
        /// whatever its type. An ID number and a passport number with the same text therefore find
        /// the same person. Returns Guid.Empty in the same cases as the employee-number search.
        /// </summary>
        public static Guid SearchPatientByIdentification(string idNumber)
        {
            string query = IDENTIFICATION_SEARCH;
            List<ResultPersonId> result;

            using (SQLiteConnection connection = GetConnectionObject())
            {
                result = connection.Query<ResultPersonId>(query, idNumber);
            }

            Guid personId = Guid.Empty;
            if ((result != null) && (result.Count > 0) && (result[0].PersonId != null))
                if (Guid.TryParse(result[0].PersonId, out personId))
                    personId = new Guid(result[0].PersonId);

            return personId;
        }

        // read existing grades and classes from database
        public static Dictionary<string, List<string>> GetGradesAndClasses()
        {
            // Builds a map from grade to classes for the current site, reading Department as the
            // grade and JobTitle as the class. Blank departments are skipped, a null JobTitle
            // becomes "", and each class appears once per grade in the order first met. Rows
            // (A,1), (A,null), (A,1), (B,2) give A → [1, ""] and B → [2].
            string query = PERSON_DETAIL_SELECT_ALL_PATIENTS;

            List<PersonDetail> resultList;
            using (SQLiteConnection connection = GetConnectionObject())
            {
                resultList = connection.Query<PersonDetail>(query, AppManager.CurrentDivision, AppManager.CurrentSubdivision);
            }

            Dictionary<string, List<string>> gradesAndClasses = new Dictionary<string, List<string>>();

            // extract all grades and classes and create dictionary to separate grades and classes
            foreach (PersonDetail p in resultList)
            {
                string grade = p.Department;
                string classx = (p.JobTitle == null) ? "" : p.JobTitle;

                if (!string.IsNullOrWhiteSpace(grade))
                {
                    if (!gradesAndClasses.ContainsKey(grade))
                        gradesAndClasses.Add(grade, new List<string>());

                    List<string> classes = gradesAndClasses[grade];

                    if (!classes.Contains(classx))
                        classes.Add(classx);
                }
            }

            return gradesAndClasses;
        }

        /// <summary>
        /// The person has been scanned (Informed Consent access) so update the LastViewed date
        /// </summary>
        /// <param name="scannedGuid"></param>
        public static void SetPatientAsViewed(Guid scannedGuid)
        {
            // Uses the same versioning as the view-date update: the first detail row is copied
            // under a new Id with LastViewed set to now, inserted, and its PersonId is passed for
            // expiry. An unknown Guid writes nothing.
            List<PersonDetail> listPersonDetail = GetPersonDetail(scannedGuid);

            if(listPersonDetail != null && listPersonDetail.Count > 0)
            {
                PersonDetail patientDetail = listPersonDetail[0];
                patientDetail.LastViewed = DateTime.Now;
                patientDetail = (PersonDetail)AppManager.PopulateAudCrFields(patientDetail);
                patientDetail.Id = Guid.NewGuid();
                using (SQLiteConnection connection = GetConnectionObject())
                {
                    connection.Insert(patientDetail);     
                }
                AppManager.ExpireAllExceptLatest("PersonDetail", "PersonId", patientDetail.PersonId.ToString());
            }
        }

        /// <summary>
        /// Returns rows for the search screen of the current site. Each row has the full name as
        /// "name surname", Department as Grade and JobTitle as Class, sorted by grade and then
        /// class.
        /// </summary>
        public static List<ResultPersonSearch> GetSSSearchData()
        {
            string query = PERSON_DETAIL_SS_SEARCH_DATA;
            List<ResultPersonSearch> resultList;
            using (SQLiteConnection connection = GetConnectionObject())
            {
                resultList = connection.Query<ResultPersonSearch>(query, AppManager.CurrentDivision, AppManager.CurrentSubdivision);
            }
            return resultList;
        }

        /// <summary>
        /// Create new patient if it doesn't already exist
        /// </summary>
        public static void CreateOrUpdatePatient(InfoDto persInfoXml, string division, string subdivision, string user)
        {
            // For kiosk data, the person and the first detail row are created only when
            // PatientExists reports none. The phone and ID rows below are inserted on every call,
            // each as a new version of its type.
            if (!PatientExists(persInfoXml.PatientId))
                CreatePatient(persInfoXml, division, subdivision, user);

            // PatientId must be a well-formed Guid string here and in CreatePatient, or new Guid
            // throws.
            if (!string.IsNullOrWhiteSpace(persInfoXml.Cellphone))
                InsertPhoneNumber(new Guid(persInfoXml.PatientId), persInfoXml.Cellphone,
                    QueryLkp.GetLkpTpId("PhoneNumberTp", "Mobile"), user);

            if (!string.IsNullOrWhiteSpace(persInfoXml.ID))
                InsertIdentification(new Guid(persInfoXml.PatientId), persInfoXml.ID,
                    QueryLkp.GetLkpTpId("IdentificationTp", "ID / SS number"), user);
        }

        /// <summary>
        /// Inserts a phone number with its own new Id and the given user in the audit fields.
        /// Expiry is then requested by PersonId and PhoneNumberTpId together, so only numbers of
        /// the same type are in scope.
        /// </summary>
        public static void InsertPhoneNumber(Guid personId, string phone, int phoneNumberTpId, string user)
        {
            PhoneNumber phoneNo = new PhoneNumber()
            {
                Id = Guid.NewGuid(),
                PersonId = personId,
                PhoneNumberTpId = phoneNumberTpId,
                PhoneNo = phone
            };
            phoneNo = (PhoneNumber)AppManager.PopulateAudCrFields(phoneNo, user);
            using (SQLiteConnection connection = GetConnectionObject())
            {
                connection.Insert(phoneNo);
            }
            AppManager.ExpireAllExceptLatest("PhoneNumber", "PersonId", personId, "PhoneNumberTpId", phoneNumberTpId);
        }

        /// <summary>
        /// Follows the same pattern as InsertPhoneNumber for identification rows, with expiry
        /// scoped by PersonId and IdentificationTpId.
        /// </summary>
        public static void InsertIdentification(Guid personId, string idNumber, int identificationTpId, string user)
        {
            Identification identification = new Identification()
            {
                Id = Guid.NewGuid(),
                PersonId = personId,
                IdentificationTpId = identificationTpId,
                IdentificationNumber = idNumber
            };
            identification = (Identification)AppManager.PopulateAudCrFields(identification, user);
            using (SQLiteConnection connection = GetConnectionObject())
            {
                connection.Insert(identification);
            }
            AppManager.ExpireAllExceptLatest("Identification", "PersonId", personId, "IdentificationTpId", identificationTpId);
        }

        /// <summary>
        /// Writes the Person row using the supplied PatientId as its Id, then a PersonDetail row
        /// with its own new Id pointing back to it. The two inserts use separate connections, with
        /// no transaction shared between them.
        /// </summary>
        private static void CreatePatient(InfoDto persInfoXml, string division, string subdivision, string user)
        {
            Person p = new Person()
            {
                Id = new Guid(persInfoXml.PatientId), //ID and Personal ID not the same
                Division = division,
                SubDivision = subdivision
            };
            p = (Person)AppManager.PopulateAudCrFields(p, user);
            using (SQLiteConnection connection = GetConnectionObject())
            {
                connection.Insert(p);
            }

            PersonDetail pd = new PersonDetail()
            {
                Id = Guid.NewGuid(),
                PersonId = new Guid(persInfoXml.PatientId),
                Surname = persInfoXml.Surname,
                Name = persInfoXml.Name,
                Notes = "Created from Kiosk Plugin",
                PatientFlag = true,
                Division = division,
                SubDivision = subdivision,
                LastViewed = DateTime.Now
            };
            // An age of zero or less means unknown and is stored as DateTime.MaxValue, which the
            // match check treats as empty. Any other age goes to Tools.GetBirthDateFromAge.
            if (persInfoXml.Age <= 0) pd.DateOfBirth = DateTime.MaxValue;
            else pd.DateOfBirth = Tools.GetBirthDateFromAge(persInfoXml.Age);

            // A blank sex looks up the "Unknown" gender entry; any other text is passed to the
            // lookup exactly as the kiosk sent it.
            if (string.IsNullOrWhiteSpace(persInfoXml.Sex)) pd.GenderId = QueryLkp.GetLkpTpId("Gender", "Unknown");
            else pd.GenderId = QueryLkp.GetLkpTpId("Gender", persInfoXml.Sex);

            pd = (PersonDetail)AppManager.PopulateAudCrFields(pd, user);
            using (SQLiteConnection connection = GetConnectionObject())
            {
                connection.Insert(pd);
            }
        }

        /// <summary>
        /// Returns the person's detail rows from the by-id query. Every caller in this class treats
        /// element 0 as the current version, and an unknown id gives an empty list.
        /// </summary>
        public static List<PersonDetail> GetPersonDetail(Guid personId)
        {
            string query = PERSON_DETAIL_SELECT_BY_ID;
            using (SQLiteConnection connection = GetConnectionObject())
            {
                return connection.Query<PersonDetail>(query, personId);
            }
        }

        /// <summary>
        /// Returns the first tag of the current site whose name equals tagName without regard to
        /// case, or null when there is none.
        /// </summary>
        public static Tag GetTagByName(string tagName)
        {
            string query = TAG_SELECT_ALL_BY_NAME;
            List<Tag> lTag;
            using (SQLiteConnection connection = GetConnectionObject())
            {
                lTag = connection.Query<Tag>(query, AppManager.CurrentDivision, AppManager.CurrentSubdivision, tagName);
            }

            if (lTag != null && lTag.Count > 0)
                return lTag[0];
            else
                return null;
        }

        /// <summary>
        /// Runs the by-id detail query as a scalar and reads the value as a Guid. The person counts
        /// as existing when that value is not Guid.Empty.
        /// </summary>
        public static bool PatientExists(string personId)
        {
            string query = PERSON_DETAIL_SELECT_BY_ID;
            Guid result = ConnectionExecuteScalar<Guid>(query, personId);
            return result != Guid.Empty;
        }

        /// <summary>
        /// Adds an email address of the given type. Existing addresses of the same person and type
        /// go through ExpireAllOlder, and the new row is then inserted; it is already marked
        /// expired when expiredInd is true.
        /// </summary>
        public static void AddEmailAddress(
            Guid personId,
            string type,
            string email,
            bool expiredInd = false)
        {
            int emailAddressTpId = QueryLkp.GetEmailAddressTypeId(type);

            EmailAddress data = new EmailAddress()
            {
                PersonId = personId,
                EmailAddressTpId = emailAddressTpId,
                EmailAddr = email,
                AudExpired = expiredInd
            };
            data = (EmailAddress)AppManager.PopulateAudCrFields(data);
            // Expiry runs before the insert, so the new row does not yet exist when it runs.
            AppManager.ExpireAllOlder("EmailAddress", "PersonId", personId, "EmailAddressTpId", emailAddressTpId);
            using (SQLiteConnection connection = GetConnectionObject())
            {
                connection.Insert(data);
            }
        }

        /// <summary>
        /// Removal reuses the add path with expiredInd set. Rows are chosen for expiry by person
        /// and type only; the email text is just recorded on the expired row that gets inserted.
        /// </summary>
        public static void DeleteEmailAddress(
            Guid personId,
            string type,
            string email)
        {
            AddEmailAddress(personId, type, email, true);
        }

        /// <summary>
        /// Follows AddEmailAddress for phone numbers: the type comes from
        /// QueryLkp.GetPhoneNumberTpId, and expiry is scoped by PersonId and PhoneNumberTpId before
        /// the insert.
        /// </summary>
        public static void AddPhoneNumber(
            Guid personId,
            string type,
            string phone,
            bool expiredInd = false)
        {
            int phoneNumberTpId = QueryLkp.GetPhoneNumberTpId(type);

            PhoneNumber data = new PhoneNumber()
            {
                PersonId = personId,
                PhoneNumberTpId = phoneNumberTpId,
                PhoneNo = phone,
                AudExpired = expiredInd
            };
            data = (PhoneNumber)AppManager.PopulateAudCrFields(data);
            AppManager.ExpireAllOlder("PhoneNumber", "PersonId", personId, "PhoneNumberTpId", phoneNumberTpId);
            using (SQLiteConnection connection = GetConnectionObject())
            {
                connection.Insert(data);
            }
        }

        /// <summary>
        /// As with email, the phone text does not choose which rows expire; person and type do, and
        /// an expired copy of the given number is inserted.
        /// </summary>
        public static void DeletePhoneNumber(
            Guid personId,
            string type,
            string phone)
        {
            AddPhoneNumber(personId, type, phone, true);
        }

        /// <summary>
        /// Stores a typed address. Expiry is scoped by PersonId and AddressTpId, so an address of
        /// one type leaves addresses of other types out of the expiry call.
        /// </summary>
        public static void AddAddress(
            Guid personId,
            string type,
            string lines,
            string city,
            string province,
            string zip,
            string countryCd,
            bool expiredInd = false)
        {
            int addressTpId = QueryLkp.GetAddressTypeId(type);

            Address data = new Address()
            {
                PersonId = personId,
                AddressTpId = addressTpId,
                Lines = lines,
                City = city,
                Province = province,
                Zip = zip,
                CountryCd = countryCd,
                AudExpired = expiredInd
            };
            data = (Address)AppManager.PopulateAudCrFields(data);
            AppManager.ExpireAllOlder("Address", "PersonId", personId, "AddressTpId", addressTpId);
            using (SQLiteConnection connection = GetConnectionObject())
            {
                connection.Insert(data);
            }
        }

        /// <summary>
        /// Removes by person and type, not by content; the address fields only fill the expired row
        /// that is inserted.
        /// </summary>
        public static void DeleteAddress(
            Guid personId,
            string type,
            string lines,
            string city,
            string province,
            string zip,
            string countryCd)
        {
            AddAddress(personId, type, lines, city, province, zip, countryCd, true);
        }

        /// <summary>
        /// Follows the same flow for identification documents with a country code. The type comes
        /// from QueryLkp.GetIdentificationTp, and expiry is scoped by PersonId and
        /// IdentificationTpId.
        /// </summary>
        public static void AddIdentification(
            Guid personId,
            string type,
            string id,
            string countryCd,
            bool expiredInd = false)
        {
            int identificationTp = QueryLkp.GetIdentificationTp(type);

            Identification data = new Identification()
            {
                PersonId = personId,
                IdentificationTpId = identificationTp,
                IdentificationNumber = id,
                CountryCd = countryCd,
                AudExpired = expiredInd
            };
            data = (Identification)AppManager.PopulateAudCrFields(data);
            AppManager.ExpireAllOlder("Identification", "PersonId", personId, "IdentificationTpId", identificationTp);
            using (SQLiteConnection connection = GetConnectionObject())
            {
                connection.Insert(data);
            }
        }

        /// <summary>
        /// Like the other delete helpers, the id and country values are only recorded on the
        /// expired row; which rows expire depends on person and type alone.
        /// </summary>
        public static void DeleteIdentification(
            Guid personId,
            string type,
            string id,
            string countryCd)
        {
            AddIdentification(personId, type, id, countryCd, true);
        }

        /// <summary>
        /// Returns the distinct city names found in unexpired address rows across all people and
        /// sites, sorted by city.
        /// </summary>
        public static List<string> GetCities()
        {
            string query = ADDRESS_SELECT_DISTINCT_CITIES;
            List<ResultCities> results;
            using (SQLiteConnection connection = GetConnectionObject())
            {
                results = connection.Query<ResultCities>(query);
            }

            List<string> finalResult = new List<string>();
            foreach (ResultCities result in results)
                finalResult.Add(result.City);

            return finalResult;
        }

        /// <summary>
        /// Records a typed classification with notes. Unlike the contact helpers, it sets its own
        /// Id, and expiry by PersonId and ClassificationTpId runs before the insert.
        /// </summary>
        public static void AddClassification(
            Guid personId,
            string type,
            string notes)
        {
            int classificationTp = QueryLkp.GetLkpTpId("ClassificationTp", type);

            Classification data = new Classification()
            {
                Id = Guid.NewGuid(),
                PersonId = personId,
                ClassificationTpId = classificationTp,
                Notes = notes
            };
            data = (Classification)AppManager.PopulateAudCrFields(data);
            AppManager.ExpireAllOlder("Classification", "PersonId", personId, "ClassificationTpId", classificationTp);
            using (SQLiteConnection connection = GetConnectionObject())
            {
                connection.Insert(data);
            }
        }

        /// <summary>
        /// Returns the distinct provinces of all unexpired addresses, sorted, with no site filter.
        /// </summary>
        public static List<string> GetProvinces()
        {
            string query = ADDRESS_SELECT_DISTINCT_PROVINCES;
            List<ResultProvinces> results;
            using (SQLiteConnection connection = GetConnectionObject())
            {
                results = connection.Query<ResultProvinces>(query);
            }

            List<string> finalResult = new List<string>();
            foreach (ResultProvinces result in results)
                finalResult.Add(result.Province);

            return finalResult;
        }

        /// <summary>
        /// Returns the distinct postal codes across all addresses; the overload below narrows them
        /// to one city.
        /// </summary>
        public static List<string> GetZipCodes()
        {
            string query = ADDRESS_SELECT_DISTINCT_ZIP;
            List<ResultZip> results;
            using (SQLiteConnection connection = GetConnectionObject())
            {
                results = connection.Query<ResultZip>(query);
            }

            List<string> finalResult = new List<string>();
            foreach (ResultZip result in results)
                finalResult.Add(result.Zip);

            return finalResult;
        }

        /// <summary>
        /// Returns the distinct postal codes used with the given city, matched without case, so
        /// "Paris" and "paris" give the same list.
        /// </summary>
        public static List<string> GetZipCodes(
            string city)
        {
            string query = ADDRESS_SELECT_DISTINCT_ZIP_FOR_CITY;
            List<ResultZip> results;
            using (SQLiteConnection connection = GetConnectionObject())
            {
                results = connection.Query<ResultZip>(query, city);
            }

            List<string> finalResult = new List<string>();
            foreach (ResultZip result in results)
                finalResult.Add(result.Zip);

            return finalResult;
        }

        /// <summary>
        /// Counts patient detail rows for a site. Division and subdivision are compared without
        /// COLLATE NOCASE, so unlike most lookups here they must match in case, and rows with
        /// DeletedFlag set are still counted.
        /// </summary>
        public static int GetPatientCountPerSubdivision(
            string Division,
            string Subdivision)
        {
            string query = PATIENT_COUNT_BY_SUBDIVISION;
            return ConnectionExecuteScalar<int>(query, Division, Subdivision);
        }

        /// <summary>
        /// Counts patient detail rows across every site, and soft-deleted patients are included.
        /// </summary>
        public static int GetPatientCount()
        {
            string query = PATIENT_COUNT;
            return ConnectionExecuteScalar<int>(query);
        }

        /// <summary>
        /// Returns the Tag text of a person-tag row for the person, or null when there is none. The
        /// query has no ORDER BY, so when several unexpired rows exist, which one is read is left
        /// to the database.
        /// </summary>
        public static string GetTagForPerson(
            Guid personId)
        {
            string query = PERSON_TAG_SELECT_BY_PERSON_ID;
            return ConnectionExecuteScalar<string>(query, personId);
        }

        /// <summary>
        /// Checks the tag table by lower-cased name, so "Sports" and "sports" count as the same
        /// tag. tagName must not be null, because ToLower runs before the query.
        /// </summary>
        public static bool TagExists(
            string division,
            string subdivision,
            string tagName)
        {
            string query = TAG_SELECT_BY_NAME;
            Guid result = ConnectionExecuteScalar<Guid>(query, division, subdivision, tagName.ToLower());
            return result != Guid.Empty;
        }

        /// <summary>
        /// Adds a tag to a site's list; a blank division or subdivision falls back to the current
        /// one. Two checks guard against duplicates: the database check ignores case, while
        /// Contains on the AppManager collection is case-sensitive.
        /// </summary>
        public static void SaveNewTag(
            string newTag,
            string division = "",
            string subdivision = "")
        {
            if (string.IsNullOrWhiteSpace(division))
                division = AppManager.CurrentDivision;
            if (string.IsNullOrWhiteSpace(subdivision))
                subdivision = AppManager.CurrentSubdivision;

            ObservableCollection<string> stringList = AppManager.GetTagsAsCollection(division, subdivision);

            // Null or empty names stop here, before TagExists can call ToLower on them.
            if (!String.IsNullOrEmpty(newTag))
            {
                if (!TagExists(division, subdivision, newTag))
                {
                    //We don't do any checks on the data here because it needs to be saved regardless.
                    Tag data = new Tag();
                    data.Name = newTag;

                    //Save only if it is not already saved!
                    if (!stringList.Contains(data.Name))
                    {
                        data = (Tag)AppManager.PopulateAudCrFields(data);
                        // The site is assigned after PopulateAudCrFields, so these are the values
                        // inserted whatever that call sets.
                        data.Division = division;
                        data.Subdivision = subdivision;
                        using (SQLiteConnection connection = GetConnectionObject())
                        {
                            connection.Insert(data);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Puts a person into a folder tag. The tag is first created for the site if needed, then a
        /// PersonTags row links the person to it by name. Expiry is requested by PersonId alone, so
        /// the person's earlier tag rows of any name are in scope.
        /// </summary>
        public static void SavePersonTag(
            string newTag,
            Guid personId,
            string division = "",
            string subdivision = "")
        {
            if (string.IsNullOrWhiteSpace(division))
                division = AppManager.CurrentDivision;
            if (string.IsNullOrWhiteSpace(subdivision))
                subdivision = AppManager.CurrentSubdivision;

            if (!String.IsNullOrEmpty(newTag))
            {
                // The site is used only to create the tag; the PersonTags row stores just the
                // person and the tag text.
                SaveNewTag(newTag, division, subdivision);

                //We don't do any checks on the data here because it needs to be saved regardless.
                PersonTags data = new PersonTags();
                data.PersonId = personId;
                data.Tag = newTag;
                data = (PersonTags)AppManager.PopulateAudCrFields(data);
                using (SQLiteConnection connection = GetConnectionObject())
                {
                    connection.Insert(data);
                }
                AppManager.ExpireAllExceptLatest("PersonTags", "PersonId", personId.ToString());
                // Set only when a non-empty tag was saved; an empty tag leaves LastValueTag
                // unchanged.
                AppManager.LastValueTag = newTag;
            }
        }

        /// <summary>
        /// Stores a typed associated contact with two phone numbers, an email and notes. Existing
        /// contacts of the same person and type go through ExpireAllOlder before the insert.
        /// </summary>
        public static void AddAssociatedContact(
            Guid personId,
            string type,
            string name,
            string phone1,
            string phone2,
            string email,
            string notes,
            bool expiredInd = false)
        {
            int associatedContactTypeId = QueryLkp.GetAssociatedContactTypeId(type);

            AssociatedContact data = new AssociatedContact()
            {
                PersonId = personId,
                AssociatedContactTpId = associatedContactTypeId,
                Name = name,
                Phone1 = phone1,
                Phone2 = phone2,
                Email = email,
                Notes = notes,
                AudExpired = expiredInd
            };
            data = (AssociatedContact)AppManager.PopulateAudCrFields(data);
            AppManager.ExpireAllOlder("AssociatedContact", "PersonId", personId, "AssociatedContactTpId", associatedContactTypeId);
            using (SQLiteConnection connection = GetConnectionObject())
            {
                connection.Insert(data);
            }
        }

        /// <summary>
        /// Removes by person and type; the name, phones, email and notes only fill the expired row
        /// that is inserted.
        /// </summary>
        public static void DeleteAssociatedContact(
            Guid personId,
            string type,
            string name,
            string phone1,
            string phone2,
            string email,
            string notes)
        {
            AddAssociatedContact(personId, type, name, phone1, phone2, email, notes, true);
        }

        /// <summary>
        /// Inserts a work history entry without expiring anything, so a person can hold several
        /// current jobs. The dates are stored as the strings given, not parsed.
        /// </summary>
        public static void AddWorkHistory(
            Guid personId,
            string dateStarted,
            string dateEnded,
            string company,
            string department,
            string jobTitle,
            string employeeNumber,
            bool expiredInd = false)
        {
            WorkHistory data = new WorkHistory()
            {
                PersonId = personId,
                DateStarted = dateStarted,
                DateEnded = dateEnded,
                Company = company,
                Department = department,
                JobTitle = jobTitle,
                EmployeeNumber = employeeNumber,
                AudExpired = expiredInd
            };
            data = (WorkHistory)AppManager.PopulateAudCrFields(data);
            using (SQLiteConnection connection = GetConnectionObject())
            {
                connection.Insert(data);
            }
        }

        /// <summary>
        /// Work history has no type to scope expiry, so removal first expires the rows whose values
        /// match exactly and then stores an expired copy of them.
        /// </summary>
        public static void DeleteWorkHistory(
            Guid personId,
            string dateStarted,
            string dateEnded,
            string company,
            string department,
            string jobTitle,
            string employeeNumber)
        {
            ExpireWorkHistory(personId, dateStarted, dateEnded, company, department, jobTitle, employeeNumber);
            AddWorkHistory(personId, dateStarted, dateEnded, company, department, jobTitle, employeeNumber, true);
        }

        /// <summary>
        /// Marks as expired every unexpired row of the person that matches all six values.
        /// DateStarted and DateEnded compare as plain text, so a date written in another format
        /// does not match; company, department, job title and employee number ignore case.
        /// </summary>
        private static void ExpireWorkHistory(
            Guid personId,
            string dateStarted,
            string dateEnded,
            string company,
            string department,
            string jobTitle,
            string employeeNumber)
        {
            string query = WORK_HISTORY_EXPIRE;
            ConnectionExecute(query, personId, dateStarted, dateEnded, company, department, jobTitle, employeeNumber);
        }

        /// <summary>
        /// Merges distinct companies from work history with distinct companies on detail rows,
        /// skipping blanks. A company found in both sources appears twice, and the second part
        /// comes back unsorted.
        /// </summary>
        public static List<string> GetCompanies()
        {
            string query = WORK_HISTORY_SELECT_DISTINCT_COMPANIES;
            List<ResultCompanies> results;
            using (SQLiteConnection connection = GetConnectionObject())
            {
                results = connection.Query<ResultCompanies>(query);
            }

            List<string> finalResult = new List<string>();
            foreach (ResultCompanies result in results)
                if (!string.IsNullOrWhiteSpace(result.Company))
                    finalResult.Add(result.Company);

            // also add the companies recorded on the person details
            query = INSTITUTE_TP_SELECT_DISTINCT;
            using (SQLiteConnection connection = GetConnectionObject())
            {
                results = connection.Query<ResultCompanies>(query);
            }

            foreach (ResultCompanies result in results)
                if (!string.IsNullOrWhiteSpace(result.Company))
                    finalResult.Add(result.Company);

            return finalResult;
        }

        /// <summary>
        /// Merges job titles the same way, except that blank titles from work history are kept and
        /// only blanks from detail rows are dropped.
        /// </summary>
        public static List<string> GetJobTitles()
        {
            string query = WORK_HISTORY_SELECT_DISTINCT_JOB_TITLES;
            List<ResultJobTitles> results;
            using (SQLiteConnection connection = GetConnectionObject())
            {
                results = connection.Query<ResultJobTitles>(query);
            }

            List<string> finalResult = new List<string>();
            foreach (ResultJobTitles result in results)
                finalResult.Add(result.JobTitle);

            // also add the job titles recorded on the person details
            query = JOB_TITLE_SELECT_DISTINCT;
            using (SQLiteConnection connection = GetConnectionObject())
            {
                results = connection.Query<ResultJobTitles>(query);
            }

            foreach (ResultJobTitles result in results)
                if (!string.IsNullOrWhiteSpace(result.JobTitle))
                    finalResult.Add(result.JobTitle);
            
            return finalResult;
        }

        /// <summary>
        /// Merges departments the same way, but neither source is filtered, so null or empty
        /// departments can appear in the list.
        /// </summary>
        public static List<string> GetDepartments()
        {
            string query = WORK_HISTORY_SELECT_DISTINCT_DEPARTMENTS;
            List<ResultDepartments> results;
            using (SQLiteConnection connection = GetConnectionObject())
            {
                results = connection.Query<ResultDepartments>(query);
            }

            List<string> finalResult = new List<string>();
            foreach (ResultDepartments result in results)
                finalResult.Add(result.Department);

            // also add the departments recorded on the person details
            query = DEPARTMENT_SELECT_DISTINCT;
            using (SQLiteConnection connection = GetConnectionObject())
            {
                results = connection.Query<ResultDepartments>(query);
            }

            foreach (ResultDepartments result in results)
                finalResult.Add(result.Department);

            return finalResult;
        }

        /// <summary>
        /// Returns every unexpired, non-deleted patient of the current site, ordered by surname;
        /// the list is not limited to recent patients.
        /// </summary>
        public static List<PersonDetail> GetRecentPatientList()
        {
            string query = PERSON_DETAIL_SELECT_ALL_PATIENTS_BY_DIV_SUBDIV;
            using (SQLiteConnection connection = GetConnectionObject())
            {
                return connection.Query<PersonDetail>(query, AppManager.CurrentDivision, AppManager.CurrentSubdivision);
            }
        }

        //Get all patients calls the same as get recent patient list
        public static List<PersonDetail> GetAllPatientList()
        {
            // Runs the same query as GetRecentPatientList, so both methods return identical lists.
            string query = PERSON_DETAIL_SELECT_ALL_PATIENTS_BY_DIV_SUBDIV;
            using (SQLiteConnection connection = GetConnectionObject())
            {
                return connection.Query<PersonDetail>(query, AppManager.CurrentDivision, AppManager.CurrentSubdivision);
            }
        }

        /// <summary>
        /// Lists the current site's patients in a tag, soft-deleted ones included, since the query
        /// has no DeletedFlag condition. A non-blank orderByField is appended only when
        /// IsSafeOrderBy accepts it; otherwise there is no ORDER BY and the row order is left to
        /// the database.
        /// </summary>
        public static List<PersonDetail> GetPatientListByTagOrderBy(String tag, string orderByField="")
        {
            string query = PERSON_DETAIL_SELECT_PATIENTS_BY_DIV_SUBDIV_TAG;
            if (!string.IsNullOrWhiteSpace(orderByField) && IsSafeOrderBy(orderByField))
                query = query + "ORDER BY " + orderByField;
            using (SQLiteConnection connection = GetConnectionObject())
            {
                return connection.Query<PersonDetail>(query, tag, AppManager.CurrentDivision, AppManager.CurrentSubdivision);
            }
        }

        /// <summary>
        /// Unlike the by-tag variant with an ordering argument, this query drops soft-deleted
        /// patients and always sorts by surname. Tag, division and subdivision bind in that order
        /// to its three placeholders.
        /// </summary>
        public static List<PersonDetail> GetRecentPatientListByTag(String tag, string searchCriteria = "")
        {
            string query = PERSON_DETAIL_SELECT_RECENT_PATIENTS_BY_DIV_SUBDIV_TAG;
            using (SQLiteConnection connection = GetConnectionObject())
            {
                return connection.Query<PersonDetail>(query, tag, AppManager.CurrentDivision, AppManager.CurrentSubdivision);
            }
        }

        public static List<PersonDetail> GetRecentPatientListByTagList(String tagList, string searchCriteria = "")
        {
            string query = PERSON_DETAIL_SELECT_RECENT_PATIENTS_BY_DIV_SUBDIV_TAG_LIST;
            using (SQLiteConnection connection = GetConnectionObject())
            {
                return connection.Query<PersonDetail>(query, tagList, AppManager.CurrentDivision, AppManager.CurrentSubdivision);
            }
        }

        /// <summary>
        /// Creates a placeholder patient with the given id for screening. It writes a Person row, a
        /// detail row named "Unknown Unknown" with notes from Tools.CreatePatientNotes, and a "To
        /// be captured" tag.
        /// </summary>
        public static void CreateTemporaryPatient(string patientId, string division, string subdivision, string user)
        {
            Person p = new Person()
            {
                Id = new Guid(patientId), //ID and Personal ID not the same
                Division = division,
                SubDivision = subdivision
            };
            p = (Person)AppManager.PopulateAudCrFields(p, user);
            using (SQLiteConnection connection = GetConnectionObject())
            {
                connection.Insert(p);
            }

            string notes = "Created from School screening - Capture detail afterwards";
            string languageName = "English";
            PersonDetail pd = new PersonDetail()
            {
                Id = Guid.NewGuid(),
                PersonId = new Guid(patientId),
                Surname = "Unknown",
                Name = "Unknown",
                Notes = Tools.CreatePatientNotes(notes, languageName),
                PatientFlag = true,
                Division = division,
                SubDivision = subdivision,
                LastViewed = DateTime.Now
            };

            pd = (PersonDetail)AppManager.PopulateAudCrFields(pd, user);
            using (SQLiteConnection connection = GetConnectionObject())
            {
                connection.Insert(pd);
            }

            // SavePersonTag gets no division arguments here, so the tag is created under
            // AppManager's current site even when another division was passed to this method.
            SavePersonTag("To be captured", new Guid(patientId));
        }

        #endregion Insert, Update and Expire

        #region Person Queries

        /// <summary>
        /// The fragments NOCASE, AND_NOT_EXPIRED, WHERE_NOT_EXPIRED and ORDER_BY_AUDCRDT_DESC come
        /// from the base Query class. They are joined straight onto each clause, so each fragment
        /// has to bring its own leading space.
        /// </summary>
        public static String PERSON_SELECT_ALL
            = "SELECT * FROM Person" + 
                WHERE_NOT_EXPIRED +
                ORDER_BY_AUDCRDT_DESC;

        /// <summary>
        /// Selects all detail rows of one person. Every caller in this class takes the first row as
        /// the current one, so the ordering fragment decides which version that is.
        /// </summary>
        public static String PERSON_DETAIL_SELECT_BY_ID
            = "SELECT * FROM PersonDetail WHERE PersonId=?" +
                NOCASE +
                AND_NOT_EXPIRED +
                ORDER_BY_AUDCRDT_DESC;

        // Used to get relevant data to compare existing data to given data, to see if patient matches
        public static String PERSON_DETAIL_GET_DATA_FOR_MATCH_CHECK
            = "SELECT Name, Surname, DateOfBirth, Division, SubDivision FROM PersonDetail WHERE PersonId=?" +
                NOCASE +
                AND_NOT_EXPIRED +
                ORDER_BY_AUDCRDT_DESC;

        /// <summary>
        /// Searches for a person by the employee number field.
        /// </summary>
        public static String PERSON_ID_SELECT_BY_EMPLOYEE_NUMBER 
            = "SELECT PersonId FROM PersonDetail WHERE EmployeeNumber=?" +
            NOCASE +
            AND_NOT_EXPIRED +
            ORDER_BY_AUDCRDT_DESC;

        /// <summary>
        /// Returns the patient rows of one site, with the site compared without case. Soft-deleted
        /// rows are included, so GetGradesAndClasses reads them too.
        /// </summary>
        public static String PERSON_DETAIL_SELECT_ALL_PATIENTS   
            = "SELECT * FROM PersonDetail WHERE PatientFlag=1 " + 
                    "AND Division=? COLLATE NOCASE " +
                    "AND Subdivision=? COLLATE NOCASE" + 
                    AND_NOT_EXPIRED +
                    ORDER_BY_AUDCRDT_DESC;

        /// <summary>
        /// Has no site filter, so it returns patient ids from every division.
        /// </summary>
        public static String PERSON_ID_SELECT_ALL_PATIENTS_IN_SYSTEM
            = "SELECT PersonId FROM PersonDetail WHERE PatientFlag=1" +
            AND_NOT_EXPIRED + ORDER_BY_AUDCRDT_DESC;

        /// <summary>
        /// In SQLite, || with a NULL operand yields NULL, so a person without a first name or
        /// surname gets a null Name. Department is returned as Grade and JobTitle as Class, the
        /// same reading GetGradesAndClasses uses.
        /// </summary>
        public static String PERSON_DETAIL_SS_SEARCH_DATA
            = "SELECT PersonId, name || ' ' || surname  as Name, Department as Grade, JobTitle as Class FROM PersonDetail WHERE PatientFlag=1 " +
                    "AND Division=? COLLATE NOCASE " +
                    "AND Subdivision=? COLLATE NOCASE" +
                    AND_NOT_EXPIRED + " order by Grade, Class";

        /// <summary>
        /// DeletedFlag!=1 drops soft-deleted patients. Rows whose DeletedFlag is NULL drop out too,
        /// because in SQLite that comparison is not true for NULL.
        /// </summary>
        public static String PERSON_DETAIL_SELECT_ALL_PATIENTS_BY_DIV_SUBDIV
            = "SELECT * FROM PersonDetail " + 
                "WHERE PatientFlag=1 " +
                    "AND Division=? COLLATE NOCASE " + 
                    "AND Subdivision=? COLLATE NOCASE " + 
                    "AND DeletedFlag!=1" + AND_NOT_EXPIRED +
                    " order by Surname";

        /// <summary>
        /// Sorts by surname with Limit 10, so it returns the first ten patients alphabetically, not
        /// the most recently viewed.
        /// </summary>
        public static String PERSON_DETAIL_SELECT_RECENT_PATIENTS_BY_DIV_SUBDIV
            = "SELECT * FROM PersonDetail WHERE PatientFlag=1 " +
                "AND Division=? COLLATE NOCASE " + 
                "AND Subdivision=? COLLATE NOCASE" +
                AND_NOT_EXPIRED + " ORDER BY Surname Limit 10";

        /// <summary>
        /// Joins detail rows to person-tag rows on PersonId compared without case and keeps only
        /// rows unexpired in both tables. Soft-deleted patients are excluded. Division and
        /// subdivision use the default binary collation, so they must match in case.
        /// </summary>
        public static String PERSON_DETAIL_SELECT_RECENT_PATIENTS_BY_DIV_SUBDIV_TAG =
            "select persondetail.* from persondetail join personTags on persondetail.personid = persontags.personid " +
            "COLLATE NOCASE where persontags.tag=? " +
            "AND persondetail.AudExpired=0 AND persontags.AudExpired=0 " +
            "AND persondetail.PatientFlag=1 AND persondetail.DeletedFlag!=1 " +
            "AND persondetail.Division=? AND persondetail.Subdivision=? " + " ORDER BY Surname";

        /// <summary>
        /// Same join as above, but it keeps soft-deleted patients and has no ORDER BY, so
        /// GetPatientListByTagOrderBy can append one.
        /// </summary>
        public static String PERSON_DETAIL_SELECT_PATIENTS_BY_DIV_SUBDIV_TAG =
            "select persondetail.* from persondetail join personTags on persondetail.personid = persontags.personid " +
            "COLLATE NOCASE where persontags.tag=? " +
            "AND persondetail.AudExpired=0 AND persontags.AudExpired=0 " +
            "AND persondetail.PatientFlag=1 " +
            "AND persondetail.Division=? AND persondetail.Subdivision=?";

        /// <summary>
        /// Uses the same join and expiry filters as the single-tag list, sorted by surname, with
        /// soft-deleted patients included.
        /// </summary>
        public static String PERSON_DETAIL_SELECT_RECENT_PATIENTS_BY_DIV_SUBDIV_TAG_LIST =
            "select persondetail.* from persondetail join personTags on persondetail.personid = persontags.personid " +
            "COLLATE NOCASE where persontags.tag in ? " +
            "AND persondetail.AudExpired=0 AND persontags.AudExpired=0 " +
            "AND persondetail.PatientFlag=1 " +
            "AND persondetail.Division=? AND persondetail.Subdivision=? " + " ORDER BY Surname";

        /// <summary>
        /// Uses the same join, with the site compared without case and surnames sorted ascending.
        /// </summary>
        public static String PERSON_DETAIL_SELECT_BY_TAG =
            "select persondetail.* from persondetail join personTags on persondetail.personid = persontags.personid " +
            "COLLATE NOCASE where persontags.tag=? " +
            "AND persondetail.AudExpired=0 AND persontags.AudExpired=0 " +
            "AND persondetail.PatientFlag=1 " +
            "AND persondetail.Division=? COLLATE NOCASE AND persondetail.Subdivision=? COLLATE NOCASE" +
            " ORDER BY persondetail.Surname ASC";

        /// <summary>
        /// Counts PersonDetail rows that pass the filters, with no DeletedFlag condition, for a
        /// site compared case-sensitively.
        /// </summary>
        public static String PATIENT_COUNT_BY_SUBDIVISION
            = "SELECT count(id) FROM PersonDetail WHERE Division=? AND Subdivision=? AND PatientFlag=1" +
                AND_NOT_EXPIRED;

        /// <summary>
        /// Counts the same rows as above across all sites.
        /// </summary>
        public static String PATIENT_COUNT
            = "SELECT count(id) FROM PersonDetail WHERE PatientFlag=1" +
                AND_NOT_EXPIRED;
        #endregion Person Queries

        #region Tag Queries

        /// <summary>
        /// Returns every column of a site's tags, with the site compared without case, sorted by
        /// name.
        /// </summary>
        public static String TAG_SELECT_ALL_BY_DIVISION_SUBDIVISION
            = "SELECT * FROM Tag WHERE Division=? COLLATE NOCASE " +
                "AND Subdivision=? COLLATE NOCASE" +
                AND_NOT_EXPIRED +
                " ORDER BY Name";

        /// <summary>
        /// Returns only the Name column for the site; GetAllTags reads this query.
        /// </summary>
        public static String TAG_SELECT_NAMES_BY_DIVISION_SUBDIVISION    
            = "SELECT Name FROM Tag WHERE Division=? COLLATE NOCASE " +
                "AND Subdivision=? COLLATE NOCASE" +
                AND_NOT_EXPIRED +
                " ORDER BY Name";

        /// <summary>
        /// Lower(Name) is compared with the argument that TagExists has already lower-cased, and
        /// NOCASE also applies, so case never affects the match.
        /// </summary>
        public static String TAG_SELECT_BY_NAME    
            = "SELECT Id FROM Tag WHERE Division=? COLLATE NOCASE " +
                "AND Subdivision=? COLLATE NOCASE " +
                "AND Lower(Name)=? COLLATE NOCASE" +
                AND_NOT_EXPIRED +
                " ORDER BY Name";

        /// <summary>
        /// Matches the full name without case; GetTagByName keeps only the first row.
        /// </summary>
        public static String TAG_SELECT_ALL_BY_NAME
            = "SELECT * FROM Tag WHERE Division=? COLLATE NOCASE " +
                "AND Subdivision=? COLLATE NOCASE " +
                "AND Name=? COLLATE NOCASE" +
                AND_NOT_EXPIRED +
                " ORDER BY Name";
        #endregion Tag Queries

        #region Person Tags Queries

        /// <summary>
        /// Has no ORDER BY, so which person-tag row ExecuteScalar reads is left to the database.
        /// </summary>
        public static String PERSON_TAG_SELECT_BY_PERSON_ID    
            = "SELECT Tag FROM Persontags WHERE PersonId=?" +
                NOCASE +
                AND_NOT_EXPIRED;

        #endregion Person Tags Queries

        #region EmailAddress Queries

        /// <summary>
        /// Binds PersonId first and the email type id second.
        /// </summary>
        public static String EMAIL_ADDRESS_SELECT_BY_PERSON_ID_AND_TYPE    
            = "SELECT * FROM EmailAddress WHERE PersonId=?" + 
                NOCASE +
                " AND EmailAddressTpId=?" +
                AND_NOT_EXPIRED +
                ORDER_BY_AUDCRDT_DESC;

        /// <summary>
        /// Returns all unexpired email rows of a person, whatever their type.
        /// </summary>
        public static String EMAIL_ADDRESS_SELECT_BY_PERSON_ID  
            = "SELECT * FROM EmailAddress WHERE PersonId=?" +
                NOCASE +
                AND_NOT_EXPIRED +
                ORDER_BY_AUDCRDT_DESC;
        #endregion EmailAddress Queries

        #region PhoneNumber Queries   

        /// <summary>
        /// Binds PersonId first and the phone type id second.
        /// </summary>
        public static String PHONE_NUMBER_SELECT_BY_PERSON_ID_AND_TYPE    
            = "SELECT * FROM PhoneNumber WHERE PersonId=?" + 
                NOCASE +
                " AND PhoneNumberTpId=?" +
                AND_NOT_EXPIRED +
                ORDER_BY_AUDCRDT_DESC;

        /// <summary>
        /// Reads Classification rows by person and type, with the same parameter order as the phone
        /// query above.
        /// </summary>
        public static String CLASSIFICATION_SELECT_BY_PERSON_ID_AND_TYPE 
            = "SELECT * FROM Classification WHERE PersonId=?" +
                NOCASE +
                " AND ClassificationTpId=?" +
                AND_NOT_EXPIRED +
                ORDER_BY_AUDCRDT_DESC;

        /// <summary>
        /// Returns all unexpired phone rows of a person, whatever their type.
        /// </summary>
        public static String PHONE_NUMBER_SELECT_BY_PERSON_ID   
            = "SELECT * FROM PhoneNumber WHERE PersonId=?" +
                NOCASE +
                AND_NOT_EXPIRED +
                ORDER_BY_AUDCRDT_DESC;
        #endregion PhoneNumber Queries

        #region UserPerson Queries

        /// <summary>
        /// Looks up user-person rows by user name, compared without case.
        /// </summary>
        public static String USER_PERSON_SELECT_BY_USERNAME    
            = "SELECT * FROM UserPerson " +
                " WHERE UserName=?" +
                " COLLATE NOCASE" +
                AND_NOT_EXPIRED +
                ORDER_BY_AUDCRDT_DESC;
        #endregion UserPerson Queries

        #region Address queries

        /// <summary>
        /// Returns all unexpired addresses of a person, whatever their type.
        /// </summary>
        public static String ADDRESS_SELECT_BY_PERSON_ID    
            = "SELECT * FROM Address WHERE PersonId=?" +
                NOCASE +
                AND_NOT_EXPIRED +
                ORDER_BY_AUDCRDT_DESC;

        /// <summary>
        /// Returns the distinct cities of all unexpired addresses in every site.
        /// </summary>
        public static String ADDRESS_SELECT_DISTINCT_CITIES
            = "SELECT DISTINCT City FROM Address" + 
                WHERE_NOT_EXPIRED + 
                " ORDER BY City";

        public static String ADDRESS_SELECT_DISTINCT_PROVINCES
            = "SELECT DISTINCT Province FROM Address" + 
                WHERE_NOT_EXPIRED + 
                " ORDER BY Province";

        public static String ADDRESS_SELECT_DISTINCT_ZIP    
            = "SELECT DISTINCT Zip FROM Address" + 
                WHERE_NOT_EXPIRED + 
                " ORDER BY Zip";

        /// <summary>
        /// The city parameter is compared through the NOCASE fragment; GetZipCodes(city) reads this
        /// query.
        /// </summary>
        public static String ADDRESS_SELECT_DISTINCT_ZIP_FOR_CITY    
            = "SELECT DISTINCT Zip FROM Address" +
                " WHERE City=?" +
                NOCASE +
                AND_NOT_EXPIRED +
                " ORDER BY Zip";
        #endregion Address queries

        #region Identification queries

        /// <summary>
        /// Returns all unexpired identification rows of a person, whatever their type.
        /// </summary>
        public static String IDENTIFICATION_SELECT_BY_PERSON_ID 
            = "SELECT * FROM Identification WHERE PersonId=?" +
                NOCASE +
                AND_NOT_EXPIRED +
                ORDER_BY_AUDCRDT_DESC;

        /// <summary>
        /// Matches on the number alone, for any identification type.
        /// </summary>
        public static String IDENTIFICATION_SEARCH
            = "SELECT PersonId FROM Identification WHERE IdentificationNumber=?" +
                NOCASE +
                AND_NOT_EXPIRED +
                ORDER_BY_AUDCRDT_DESC;
        #endregion Identification queries

        #region Associated Contact queries

        /// <summary>
        /// Returns all unexpired associated contacts of a person, whatever their type.
        /// </summary>
        public static String ASSOCIATED_CONTACT_SELECT_BY_PERSON_ID 
            = "SELECT * FROM AssociatedContact WHERE PersonId=?" +
                NOCASE +
                AND_NOT_EXPIRED +
                ORDER_BY_AUDCRDT_DESC;
        #endregion  Associated Contact queries

        #region WorkHistory Queries

        /// <summary>
        /// Returns a person's unexpired work history; GetWorkHistory reads this query.
        /// </summary>
        public static String WORK_HISTORY_SELECT_BY_PERSON_ID   
            = "SELECT * FROM WorkHistory WHERE PersonId=?" +
                NOCASE +
                AND_NOT_EXPIRED +
                ORDER_BY_AUDCRDT_DESC;

        /// <summary>
        /// Returns the distinct job titles from unexpired work history in every site.
        /// </summary>
        public static String WORK_HISTORY_SELECT_DISTINCT_JOB_TITLES  
            = "SELECT DISTINCT JobTitle FROM WorkHistory" +
                WHERE_NOT_EXPIRED +
                " ORDER BY JobTitle";

        /// <summary>
        /// Returns the distinct companies from unexpired work history in every site.
        /// </summary>
        public static String WORK_HISTORY_SELECT_DISTINCT_COMPANIES    
            = "SELECT DISTINCT Company FROM WorkHistory" +
                WHERE_NOT_EXPIRED +
                " ORDER BY Company";
        
        /// <summary>
        /// Returns the distinct departments from unexpired work history; blanks are not excluded
        /// here or in the caller.
        /// </summary>
        public static String WORK_HISTORY_SELECT_DISTINCT_DEPARTMENTS    
            = "SELECT DISTINCT Department FROM WorkHistory" +
                WHERE_NOT_EXPIRED +
                " ORDER BY Department";

        // messy but necessary if we want to update the date ended - then a new record must be created with a new DateEnded / Audcd field
        // so we must know which is the old record in order to expire it
        public static String WORK_HISTORY_EXPIRE
            = "UPDATE WorkHistory SET AudExpired=1 WHERE PersonId=?" +
                NOCASE + " AND DateStarted=?" +
                " AND DateEnded=?" +
                " AND Company=?" +
                " COLLATE NOCASE AND Department=?" +
                " COLLATE NOCASE AND JobTitle=?" +
                " COLLATE NOCASE AND EmployeeNumber=?" +
                " COLLATE NOCASE" +
                AND_NOT_EXPIRED;
        #endregion WorkHistory Queries

        #region Query constants

        /// <summary>
        /// Returns the distinct Company values on unexpired detail rows, unsorted; GetCompanies
        /// merges them in.
        /// </summary>
        public static String INSTITUTE_TP_SELECT_DISTINCT
            = "Select Distinct Company FROM PersonDetail" + WHERE_NOT_EXPIRED; 

        /// <summary>
        /// Returns the distinct Department values on unexpired detail rows, unsorted;
        /// GetDepartments appends them as they are.
        /// </summary>
        public static String DEPARTMENT_SELECT_DISTINCT
            = "Select Distinct Department FROM PersonDetail" + WHERE_NOT_EXPIRED;

        /// <summary>
        /// Returns the distinct JobTitle values on unexpired detail rows, unsorted; GetJobTitles
        /// appends the non-blank ones.
        /// </summary>
        public static String JOB_TITLE_SELECT_DISTINCT
            = "Select Distinct JobTitle FROM PersonDetail" + WHERE_NOT_EXPIRED;
        #endregion Query constants
    }
}
