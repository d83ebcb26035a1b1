/*
 * Stores a user account linked to a person through PersonId, holding the login name, registration
 * details, password data, status flags and activity dates.
 */
using System;
using SQLite;

namespace syraTec.Data.Demogr
{
	[Table ("UserPerson")]
	public class UserPerson:syraTecAppTable
	{
		[PrimaryKey]	
		[Unique]
		public Guid Id{ get; set;}
		public Guid PersonId{ get; set;}
		[MaxLength(256)]
		public string UserName{ get; set;}
		public DateTime LastActivityDate{ get; set;}
		[MaxLength(256)]
		public string RegisteredCouncil { get; set; }
		[MaxLength(256)]
		public string RegisteredName { get; set; }
		[MaxLength(50)]
		public string RegistrationNumber { get; set; }
		public int RegDetailChangesLeft { get; set; }
		[MaxLength(128)]
		public string PasswordSalt{ get; set;}
		[MaxLength(128)]
		public string MobilePassword{ get; set;}
		[MaxLength(256)]
		public string PasswordQuestion{ get; set;}
		[MaxLength(128)]
		public string PasswordAnswer{ get; set;}
		public bool IsApproved {get;set;}
		public bool IsLockedOut {get;set;}
		public bool IsPasswordReset {get;set;}
		public bool ShouldMigrateData {get;set;}
		/// <summary>
		/// These four dates are non-nullable, so a date that was never set reads back as
		/// DateTime.MinValue rather than null.
		/// </summary>
		public DateTime CreateDate{ get; set;}
		public DateTime LastLoginDate { get; set;}
		public DateTime LastPasswordChangedDate { get; set;}
		public DateTime LastLockoutDate { get; set;}
		[MaxLength(256)]
		public string Email{ get; set;}

		/// <summary>
		/// Unlike PersonDetail, this constructor assigns no Id, so the caller supplies the key
		/// before the row is inserted.
		/// </summary>
		public UserPerson() : base()
		{

		}
	}
}
