/*
 * Defines bit flags that combine with OR, e.g. ReadWrite | Create gives 6.
 */
using System;
using System.Linq.Expressions;

namespace SQLite
{
	[Flags]
	public enum SQLiteOpenFlags
	{
		ReadOnly = 1, ReadWrite = 2, Create = 4,
		NoMutex = 0x8000, FullMutex = 0x10000,
		SharedCache = 0x20000, PrivateCache = 0x40000,
		ProtectionComplete       = 0x00100000,
		ProtectionCompleteUnlessOpen = 0x00200000,
		/// <summary>
		/// 0x00300000 equals ProtectionComplete | ProtectionCompleteUnlessOpen, so the Protection
		/// values act as one choice rather than as independent bits.
		/// </summary>
		ProtectionCompleteUntilFirstUserAuthentication = 0x00300000,
		ProtectionNone           = 0x00400000
	}

	[Flags]
	public enum CreateFlags
	{
		None					= 0,
		ImplicitPK				= 1,
		ImplicitIndex			= 2,
		AllImplicit				= 3,		// do both above
		AutoIncPK				= 4
	}
}
