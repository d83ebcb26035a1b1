/*
 * Attaches a profile type to an installation, with an Active flag and a Priority number. The
 * constructor sets no Id.
 */
using System;
using SQLite;

namespace syraTec.Data.Client
{
	[Table ("InstallationProfile")]
	public class InstallationProfile : syraTecAppTable
	{
		[PrimaryKey]	
		[Unique]
		public Guid Id { get; set; }
		public Guid InstallationId { get; set; }
		public int ProfileTpId {get;set;}
		public bool Active { get; set; }
		public int Priority { get; set; }

		public InstallationProfile()
		{
		}
	}
}
