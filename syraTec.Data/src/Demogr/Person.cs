/*
 * Maps the Person row that Address, Identification and the other person tables point to by
 * PersonId; ToString returns the Id as text.
 */
using System;

using SQLite;

namespace syraTec.Data.Demogr
{
	[Table("Person")] 
	public class Person : syraTecAppTable
	{
		#region Properties
		[PrimaryKey, Unique]
		public Guid Id { get; set; }

		[MaxLength(256)]
		public string Division { get; set; }

		[MaxLength(256)]
		public string SubDivision { get; set; }

		#endregion
		#region Combo methods
		public override string ToString()
		{
			return this.Id.ToString();
		}
		#endregion
	}
}
