/*
 * Describes one installation, linked by InstallationId: registration status and dates, network
 * identity, clinic and profile types, sync folder, physical address and contact data. The
 * constructor assigns a new Guid and clears AudExpired.
 */
using System;
using SQLite;

namespace syraTec.Data.Client
{
	[Table ("InstallationDetail")]
	public class InstallationDetail : syraTecAppTable
	{
		[PrimaryKey]	
		[Unique]
		public Guid Id { get; set; }
		public Guid InstallationId { get; set; }
		public bool ExpiredFlag { get; set; }
		[MaxLength(1)]
		public string RegistrationStatus { get; set; }
		public DateTime RegistrationStsChanged { get; set; }
		public DateTime InstallationDate { get; set; }
		public DateTime ExpirationDate { get; set; }
		/// <summary>
		/// Twenty characters fit dotted IPv4 text, which is at most 15, but not full IPv6 text,
		/// which can reach 39.
		/// </summary>
		[MaxLength(20)]
		public string IpAddress { get; set; }
		[MaxLength(50)]
		public string ComputerName { get; set; }
		/// <summary>
		/// ClinicName has no MaxLength, so unlike the fields around it, it has no declared size.
		/// </summary>
		public string ClinicName { get; set; }
		[MaxLength(50)]
		public int ClinicType { get; set; }
		public int ProfileType { get; set; }
		[MaxLength(256)]
		public string SyncFolderLocation { get; set; }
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
		[MaxLength(20)]
		public string PhysLocZip {get;set;}
		[MaxLength(2)]
		public string CountryCd {get;set;}
		[MaxLength(20)]
		public string Phone {get;set;}
		[MaxLength(128)]
		public string Email {get;set;}
		[MaxLength(1024)]
		public string Notes {get;set;}







		public InstallationDetail()
		{
			Id = Guid.NewGuid();
			AudExpired = false;
		}
	}
}
