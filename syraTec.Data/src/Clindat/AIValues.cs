/*
 * Holds one named variable of the AI record in AIId, with both a numeric and a text value. The
 * constructor assigns a Guid and clears AudExpired.
 */
using System;
using SQLite;

namespace syraTec.Data.Clindat
{
	[Table ("AIValues")]
	public class AIValues:syraTecAppTable
	{
		[PrimaryKey]	
		[Unique]
		public Guid Id{ get; set;}
		public Guid AIId{ get; set;}
		[MaxLength(50)]
		public string Variable{ get; set;}
		public float QuantValue { get; set; }
		[MaxLength(50)]
		public string QualValue { get; set; }

		public AIValues()
		{
			Id = Guid.NewGuid();
			AudExpired = false;
		}

	}
}
