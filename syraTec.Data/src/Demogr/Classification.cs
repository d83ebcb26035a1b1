/*
 * Tags a person with a ClassificationTp and notes; unlike its sibling tables, it sets no Id in a
 * constructor, so Id must be set before insert.
 */
using System;

using SQLite;

namespace syraTec.Data.Demogr
{
	[Table("Classification")] 
	public class Classification : syraTecAppTable
	{
		#region Properties
		[PrimaryKey, Unique]
		public Guid Id { get; set; }
		
		public Guid PersonId { get; set; }
		
		public int ClassificationTpId { get; set; }
		
		[MaxLength(1024)]
		public string Notes { get; set; }
		#endregion
	}
}
