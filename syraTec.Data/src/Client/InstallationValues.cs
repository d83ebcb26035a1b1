/*
 * Stores one name/value setting for an installation, with both parts as text, so a reader converts
 * typed values itself. The constructor assigns a new Guid.
 */
using System;
using SQLite;

namespace syraTec.Data.Client
{
	[Table ("InstallationValues")]
	public class InstallationValues : syraTecAppTable
	{
		[PrimaryKey]	
		[Unique]
		public Guid Id { get; set; }
		public Guid InstallationId { get; set; }
		[MaxLength(128)]
		public string VariableName {get;set;}
		[MaxLength(512)]
		public string Value { get; set; }

		public InstallationValues()
		{
			Id = Guid.NewGuid();
		}
	}
}
