/*
 * Attaches a timeline type to an installation in the same shape as InstallationProfile. The
 * constructor sets no Id.
 */
using System;
using SQLite;

namespace syraTec.Data.Client
{
	[Table ("InstallationTimeline")]
	public class InstallationTimeline : syraTecAppTable
	{
		[PrimaryKey]	
		[Unique]
		public Guid Id { get; set; }
		public Guid InstallationId { get; set; }
		public int TimelineTpId {get;set;}
		public bool Active { get; set; }
		public int Priority { get; set; }

		public InstallationTimeline()
		{
		}
	}
}
