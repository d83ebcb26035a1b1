/*
 * Tracks a patient through a timeline type: the last step done, the next step and when it is due,
 * plus notes. The constructor sets no Id.
 */
using System;
using SQLite;

namespace syraTec.Data.Client
{
	[Table ("PatientTimeline")]
	public class PatientTimeline : syraTecAppTable
	{
		[PrimaryKey]	
		[Unique]
		public Guid Id { get; set; }
		public Guid PatientId { get; set; }
		public int TimelineTpId {get;set;}
		public int StepNoDone {get;set;}
		public int StepNoNext {get;set;}
		public DateTime NextStepDue {get;set;}
		[MaxLength(256)]
		public string Notes {get;set;}

		public PatientTimeline()
		{
		}
	}
}
