/*
 * Records one login at an installation, with the user name and time. The division, registration
 * and physical-location fields are held in the row itself rather than by reference.
 */
using System;
using SQLite;

namespace syraTec.Data.Client
{
	[Table ("Login")]
	public class Login : syraTecAppTable
	{
		[PrimaryKey]	
		[Unique]
		public Guid Id { get; set; }
		public Guid InstallationId { get; set; }
		[MaxLength(256)]
		public string UserName { get; set; }
		public DateTime LoginDate { get; set; }

		[MaxLength(256)]
		public string Division {get;set;}
		[MaxLength(256)]
		public string Subdivision {get;set;}
		[MaxLength(256)]
		public string RegisteredCouncil { get; set; }
		[MaxLength(256)]
		public string RegisteredName { get; set; }
		[MaxLength(256)]
		public string RegistrationNumber { get; set; }
		[MaxLength(256)]
		public string PhysLocRoom {get;set;}
		[MaxLength(256)]
		public string PhysLocBuilding {get;set;}
		[MaxLength(256)]
		public string PhysLocStreet1 {get;set;}
		[MaxLength(256)]
		public string PhysLocStreet2 {get;set;}
		[MaxLength(256)]
		public string PhysLocTown {get;set;}
		[MaxLength(256)]
		public string PhysLocProv {get;set;}
		/// <summary>
		/// PhysLocZip and RegistrationNumber are declared wider here, at 256, than in
		/// InstallationDetail, at 20, and in UserPerson, at 50.
		/// </summary>
		[MaxLength(256)]
		public string PhysLocZip {get;set;}
		[MaxLength(2)]
		public string CountryCd {get;set;}

		public Login()
		{
		}
	}
}
