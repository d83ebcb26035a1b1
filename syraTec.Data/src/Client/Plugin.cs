/*
 * Records one plugin for an installation: its type codes, its first-use, activation and expiry
 * dates, and test and consumable allowances that each have their own expiry. It also holds the
 * activation state, key and a message. The constructor sets no Id.
 */
using System;
using SQLite;

namespace syraTec.Data.Client
{
	[Table ("Plugin")]
	public class Plugin : syraTecAppTable
	{
		[PrimaryKey]	
		[Unique]
		public Guid Id { get; set; }
		public Guid InstallationId { get; set; }
		public int PluginTpId {get;set;}
		public int ClinicalTestTpId {get;set;}
		public DateTime FirstUsedDate {get;set;}
		public DateTime ActivationDate {get;set;}
		public DateTime ExpirationDate {get;set;}
		public int TestAmount {get;set;}
		public DateTime TestAmountExpirationDate {get;set;}
		public int ConsumableAmount {get;set;}
		public DateTime ConsumableExpirationDate {get;set;}
		public bool Activated { get; set; }
		[MaxLength(50)]
		public string ActivationKey { get; set; }
		public string Message {get;set;}

		public Plugin()
		{
		}
	}
}
