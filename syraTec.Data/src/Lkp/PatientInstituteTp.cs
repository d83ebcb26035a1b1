/*
 * Stores four names per Id, for the institute, department, bed number and file number types;
 * unlike the other lookups, it has no single Name column.
 */
using SQLite;

namespace syraTec.Data.Lkp
{
	[Table("PatientInstituteTp")] 
	public class PatientInstituteTp : syraTecLkpTable
        {
            [PrimaryKey, Unique]
            public int Id { get; set; }

            [MaxLength(128)]
            public string InstituteTpName { get; set; }

            [MaxLength(128)]
            public string DepartmentTpName { get; set; }

            [MaxLength(128)]
            public string BedNoTpName { get; set; }

            [MaxLength(128)]
            public string FileNoTpName { get; set; }
        }
}
