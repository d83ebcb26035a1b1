/*
 * Defines a named tag scoped by Division and Subdivision, with a Guid key created in the
 * constructor.
 */
using System;
using SQLite;

namespace syraTec.Data.Demogr
{
	[Table ("Tag")]
	public class Tag:syraTecAppTable
	{
		[PrimaryKey]	
		public Guid Id{ get; set;}
		[MaxLength(256)]
		public string Division {get;set;}
		[MaxLength(256)]
		public string Subdivision {get;set;}
		[MaxLength(256)]
		public string Name{ get; set;}

		public Tag()
		{
			Id = Guid.NewGuid();
		}
	}
}
