/*
 * Maps aspnet_Membership, the password and lockout state of one user; it shares UserId as its
 * primary key with aspnet_Users, so each user has at most one membership row.
 */
using System;
using SQLite;

namespace syraTec.Data.Security
{
	[Table("aspnet_Membership")]
	public class aspnet_Membership : syraTecSecurityTable
	{
		public Guid ApplicationId { get; set; }
		
		[PrimaryKey,Unique]
		public Guid UserId { get; set; }
		
		[MaxLength(128)]
		public string Password { get; set; }
		
		public int PasswordFormat { get; set; }
		
		[MaxLength(128)]
		public string PasswordSalt { get; set; }
		
		[MaxLength(128)]
		public string MobilePassword { get; set; }
		
		[MaxLength(16)]
		public string MobilePin { get; set; }
		
		[MaxLength(256)]
		public string Email { get; set; }
		
		[MaxLength(256)]
		public string LoweredEmail { get; set; }
		
		[MaxLength(256)]
		public string PasswordQuestion { get; set; }
		
		[MaxLength(128)]
		public string PasswordAnswer { get; set; }
		
		/// <summary>
		/// IsApproved and IsLockedOut read false for a row created in code without setting them.
		/// </summary>
		public bool IsApproved { get; set; }
		
		public bool IsLockedOut { get; set; }
		
		/// <summary>
		/// Every date here is a non-nullable DateTime, so a date that never happened is saved as
		/// DateTime.MinValue, for example LastLockoutDate for a user never locked out.
		/// </summary>
		public DateTime CreateDate { get; set; }
		
		public DateTime LastLoginDate { get; set; }
		
		public DateTime LastPasswordChangedDate { get; set; }
		
		public DateTime LastLockoutDate { get; set; }
		
		public int FailedPasswordAttemptCount { get; set; }
		
		public DateTime FailedPasswordAttemptWindowStart { get; set; }
		
		public int FailedPasswordAnswerAttemptCount { get; set; }
		
		public DateTime FailedPasswordAnswerAttemptWindowStart { get; set; }
		
		[MaxLength(1024)]
		public string Comment { get; set; }
		
		[MaxLength(256)]
		public string Division { get; set; }
		
		[MaxLength(256)]
		public string Subdivision { get; set; }
	}
}
