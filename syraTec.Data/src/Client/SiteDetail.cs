/*
 * Describes a site linked by SiteId, with its name, company, room, building, address, country
 * code, notes and a DeletedFlag. The constructor assigns a new Guid and clears AudExpired.
 */
using System;
using SQLite;

namespace syraTec.Data.Client
{
	[Table ("SiteDetail")]
	public class SiteDetail: syraTecAppTable
	{
		[PrimaryKey]	
		[Unique]
		public Guid Id { get; set; }
		public Guid SiteId { get; set; }
		[MaxLength(256)]
		public string Division {get;set;}
		[MaxLength(256)]
		public string SubDivision {get;set;}
		public DateTime DateAdded {get;set;}
		[MaxLength(100)]
		public string SiteName { get; set; }
		[MaxLength(100)]
		public string CompanyName { get; set; }
		[MaxLength(100)]
		public string Room { get; set; }
		[MaxLength(100)]
		public string Building { get; set; }
		/// <summary>
		/// Lines is one 500-character field, rather than separate street columns as in
		/// InstallationDetail.
		/// </summary>
		[MaxLength(500)]
		public string Lines { get; set; }
		[MaxLength(100)]
		public string City { get; set; }
		[MaxLength(100)]
		public string Province { get; set; }
		[MaxLength(20)]
		public string Zip { get; set; }
		[MaxLength(2)]
		public string CountryCd { get; set; }
		[MaxLength(1024)]
		public string Notes { get; set; }
		public bool DeletedFlag { get; set; }

		public SiteDetail()
		{
			Id = Guid.NewGuid();
			AudExpired = false;
		}
		/// <summary>
		/// Guid.ToString gives the hyphenated form, e.g. "3f2504e0-4f89-11d3-9a0c-0305e82c3301".
		/// </summary>
		public override string ToString ()
		{
			return Id.ToString();
		}
	}
}
