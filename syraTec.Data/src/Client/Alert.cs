/*
 * Head row of an alert, scoped by Division and Subdivision. The constructor assigns a Guid and
 * clears AudExpired.
 */
using System;
using SQLite;

namespace syraTec.Data.Client
{
	[Table ("Alert")]
	public class Alert : syraTecAppTable
	{
		[PrimaryKey]	
		[Unique]
		public Guid Id { get; set; }
		[MaxLength(256)]
		public string Division {get;set;}
		[MaxLength(256)]
		public string Subdivision {get;set;}

		public Alert()
		{
			Id = Guid.NewGuid();
			AudExpired = false;
		}
	}
}
