/*
 * Holds one job in a person's work history, with the dates kept as plain strings rather than
 * parsed values. PersonMdl.GetWorkHistory copies stored rows into it. PersonMdl's date-started
 * logic treats a DateEnded of "now", in any case, as the current job.
 */
using syraTecPluginManager;

namespace DataRevertToLive.Model.Demogr
{
    public class WorkHistory : BindableBase
    {
        #region Fields
        private string _dateStarted;
        private string _dateEnded;
        private string _company;
        private string _department;
        private string _jobTitle;
        private string _employeeNumber;
        #endregion

        #region Properties
        public string DateStarted { get { return _dateStarted; } set { SetProperty(ref _dateStarted, value); } }
        public string DateEnded { get { return _dateEnded; } set { SetProperty(ref _dateEnded, value); } }
        public string Company { get { return _company; } set { SetProperty(ref _company, value); } }
        public string Department { get { return _department; } set { SetProperty(ref _department, value); } }
        public string JobTitle { get { return _jobTitle; } set { SetProperty(ref _jobTitle, value); } }
        public string EmployeeNumber { get { return _employeeNumber; } set { SetProperty(ref _employeeNumber, value); } }
        #endregion
        #region Constructor
        public WorkHistory()
        {
            DateStarted = "";
            DateEnded = "";
            Company = "";
            Department = "";
            JobTitle = "";
            EmployeeNumber = "";
        }
        #endregion
        #region Getters/Setters
        /// <summary>
        /// Joins start, end and company with commas: DateStarted "A", DateEnded "now" and Company
        /// "B" give "A,now,B", and an untouched instance gives ",,".
        /// </summary>
        public string FullWorkHistory { get { return DateStarted + "," + DateEnded + "," + Company; } }
        #endregion
    }
}
