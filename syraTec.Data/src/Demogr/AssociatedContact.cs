/*
 * Maps a contact tied to a person through PersonId and typed by AssociatedContactTpId. The
 * constructor gives each new object a fresh Guid Id, so inserting the same object twice clashes on
 * the primary key.
 */
using System;

using SQLite;

namespace syraTec.Data.Demogr
{
	[Table("AssociatedContact")] 
	public class AssociatedContact : syraTecAppTable
	{
		#region Properties
		[PrimaryKey, Unique]
		public Guid Id { get; set; }
		
		public Guid PersonId { get; set; }
		
		public int AssociatedContactTpId { get; set; }
		
		[MaxLength(100)]
		public string Name { get; set; }
		
		[MaxLength(50)]
		public string Phone1 { get; set; }
		
		[MaxLength(50)]
		public string Phone2 { get; set; }
		
		[MaxLength(100)]
		public string Email { get; set; }
		
		[MaxLength(1024)]
		public string Notes { get; set; }
		
		public AssociatedContact()
		{
			Id = Guid.NewGuid ();
		}
		#endregion
	}
}
