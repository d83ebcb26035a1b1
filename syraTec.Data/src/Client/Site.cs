/*
 * Head row of a site, scoped by Division and SubDivision. The constructor assigns a new Guid, and
 * ToString returns that Guid's text.
 */
using System;
using SQLite;

namespace syraTec.Data.Client
{
	[Table ("Site")]
	public class Site : syraTecAppTable
	{
		[PrimaryKey]	
		[Unique]
		public Guid Id { get; set; }

		[MaxLength(256)]
		public string Division {get;set;}
		[MaxLength(256)]
		public string SubDivision {get;set;}

		public Site()
		{
			Id = Guid.NewGuid();
		}
		public override string ToString ()
		{
			return Id.ToString();
		}
	}
}
