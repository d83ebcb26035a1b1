/*
 * Links one free-text tag to the person in PersonId, and each new row gets its own Guid in the
 * constructor.
 */
using System;
using SQLite;

namespace syraTec.Data.Demogr
{
	[Table ("PersonTags")]
	public class PersonTags:syraTecAppTable
	{
		[PrimaryKey]	
		public Guid Id{ get; set;}
		public Guid PersonId{ get; set;}
		[MaxLength(256)]
		public string Tag{ get; set;}
		public PersonTags() : base ()
		{
			Id = Guid.NewGuid();
		}

	}
}
