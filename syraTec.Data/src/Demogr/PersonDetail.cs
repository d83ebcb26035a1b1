/*
 * Holds one person's demographic and employment record, tied to a person through PersonId. The
 * constructor gives every new instance a fresh Guid, so it can be inserted without assigning a
 * key. ToString builds a display name.
 */
using System;
using SQLite;

namespace syraTec.Data.Demogr
{
	[Table ("PersonDetail")]
	public class PersonDetail:syraTecAppTable
	{
		[PrimaryKey]	
		[Unique]
		public Guid Id{ get; set;}
		public Guid PersonId{ get; set;}
		[MaxLength(100)]
		public string Surname{ get; set;}
		[MaxLength(100)]
		public string Name{ get; set;}
		public DateTime DateOfBirth{ get; set;}
		public int GenderId{ get; set;}
		[MaxLength(1024)]
		public string Notes{ get; set;}
		public DateTime LastViewed { get; set;}
		public DateTime Created { get; set;}
		public int PatientInstituteTpId {get;set;}
		[MaxLength(100)]
		public string Company {get;set;}
		[MaxLength(100)]
		public string Department {get;set;}
		[MaxLength(100)]
		public string JobTitle {get;set;}
		[MaxLength(100)]
		public string EmployeeNumber {get;set;}
		public bool PatientFlag {get;set;}
		[MaxLength(256)]
		public string Division {get;set;}
		[MaxLength(256)]
		public string SubDivision {get;set;}
		[MaxLength(256)]
		public string Folder {get;set;}
		public bool ArchivedFlag {get;set;}
		public bool DeletedFlag {get;set;}

		public PersonDetail()
		{
			Id = Guid.NewGuid();
		}
		/// <summary>
		/// The given name comes first. C# turns a null part into an empty string, so Name "Ann"
		/// with Surname null gives "Ann ".
		/// </summary>
		public override string ToString ()
		{
			return Name + " " + Surname;
		}
	}
}
