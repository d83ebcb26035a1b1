/*
 * Maps one step of a timeline: StepNo orders the steps within the TimelineTp given by
 * TimelineTpId, and TimeDue with its one-letter TimePeriod says when the step falls due.
 */
using System;

using SQLite;

namespace syraTec.Data.Lkp
{
	[Table("TimelinePath")] 
	public class TimelinePath : syraTecLkpTable
	{
		[PrimaryKey, Unique]
		public int Id { get; set; }

		public int TimelineTpId { get; set; }
		
		public int StepNo { get; set; }
		
		[MaxLength(50)]
		public string Action { get; set; }
		
		public int TimeDue { get; set; }
		
		[MaxLength(1)]
		public string TimePeriod { get; set; }
		
		public int Priority { get; set; }

		#region Combo methods
		/// <summary>
		/// Returns Action so that a list bound to these rows shows each step's action.
		/// </summary>
		public override string ToString()
		{
			return this.Action;
		}
		#endregion

	}
}
