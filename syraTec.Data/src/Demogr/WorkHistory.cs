/*
 * Records one job for a person, with one row per position and a Guid key assigned on construction.
 */
using System;
using SQLite;

namespace syraTec.Data.Demogr
{
	[Table ("WorkHistory")]
	public class WorkHistory:syraTecAppTable
	{
		[PrimaryKey]	
		[Unique]
		public Guid Id{ get; set;}
		public Guid PersonId{ get; set;}
		/// <summary>
		/// Start and end dates are kept as text of at most 20 characters rather than DateTime, so
		/// they compare and sort as strings.
		/// </summary>
		[MaxLength(20)]
		public string DateStarted{ get; set;}
		[MaxLength(20)]
		public string DateEnded{ get; set;}
		[MaxLength(100)]
		public string Company {get;set;}
		[MaxLength(100)]
		public string Department {get;set;}
		[MaxLength(100)]
		public string JobTitle {get;set;}
		[MaxLength(100)]
		public string EmployeeNumber {get;set;}

		public WorkHistory()
		{
			Id = Guid.NewGuid();
		}
	}
}
