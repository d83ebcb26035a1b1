/*
 * Plain data holders with public auto-properties and no logic: InfoDto describes one person's
 * identity and contact details, ResultPersonSearch and ResultPersonCheck carry person rows, and
 * each one-property Result class wraps a single string column.
 */
namespace Utils
{
    public class InfoDto
    {
        public string OriginatingInstallationId { get; set; }
        public string Language { get; set; }
        public string QRCode { get; set; }
        public string PatientId { get; set; }
        public string Name { get; set; }
        public string Surname { get; set; }
        public string Cellphone { get; set; }
        public string ID { get; set; }
        public int Age { get; set; }
        public string Sex { get; set; }
    }

    /// <summary>
    /// sqlite-net's Query&lt;T&gt; fills properties whose names match result columns, so a query
    /// read into one of these classes must return a column named like its property, such as City.
    /// </summary>
    internal class ResultCities
    {
        public string City { get; set; }
    }

    internal class ResultProvinces
    {
        public string Province { get; set; }
    }

    internal class ResultZip
    {
        public string Zip { get; set; }
    }

    internal class ResultCompanies
    {
        public string Company { get; set; }
    }

    internal class ResultJobTitles
    {
        public string JobTitle { get; set; }
    }

    internal class ResultDepartments
    {
        public string Department { get; set; }
    }

    internal class ResultTagNames
    {
        public string Name { get; set; }
    }

    internal class ResultPersonId
    {
        public string PersonId { get; set; }
    }

    public class ResultPersonSearch
    {       
        public string Name { get; set; }
        public string Grade { get; set; }
        public string Class { get; set; }
        public string PersonId { get; set; }
    }

    public class ResultPersonCheck
    {
        public string Name { get; set; }
        public string Surname { get; set; }
        /// <summary>
        /// A non-nullable DateTime: when it is left unset, it stays DateTime.MinValue rather than
        /// null.
        /// </summary>
        public System.DateTime DateOfBirth { get; set; }
        public string Division { get; set; }
        public string SubDivision { get; set; }
    }
}
