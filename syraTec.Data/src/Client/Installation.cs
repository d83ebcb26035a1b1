/*
 * Keys one installation with a fresh Guid and clears AudExpired, while its data sits in rows keyed
 * by InstallationId.
 */
using System;
using SQLite;

namespace syraTec.Data.Client
{
	[Table ("Installation")]
	public class Installation : syraTecAppTable
	{
		[PrimaryKey]	
		[Unique]
		public Guid Id { get; set; }

		public Installation()
		{
			Id = Guid.NewGuid();
			AudExpired = false;
		}
	}
}
