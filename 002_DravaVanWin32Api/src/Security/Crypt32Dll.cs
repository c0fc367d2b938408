using System;
using System.Linq;

namespace DravaVan.Win32Api.Security
{
	/// <summary>
	/// An application uses one or more of the following values to indicate the
	/// presence of optional behavior to the DPAPI function.
	/// </summary>
	public enum CryptProtectDataFlags : int
	{
		/// <summary>
		/// No flags to define.
		/// </summary>
		CRYPTPROTECT_NO_DEFINE = 0,
		/// <summary>
		/// Prevent the provider from accessing any UI.
		/// 
		/// If the provider requires the UI, the call fails with
		/// NTE_UI_REQUIRED.
		/// </summary>
		CRYPTPROTECT_UI_FORBIDDEN = 0x1,
		/// <summary>
		/// Makes the protected data blob specific to the current computer. Any
		/// user logged onto the current computer can decrypt the data blob.
		/// </summary>
		CRYPTPROTECT_LOCAL_MACHINE = 0x4,
		/// <summary>
		/// Generates an audit on protect and unprotect operations.
		/// </summary>
		CRYPTPROTECT_AUDIT = 0x10,
		/// <summary>
		/// Verifies the protection of a protected data blob.
		/// </summary>
		CRYPTPROTECT_VERIFY_PROTECTION = 0x40

	}




	public struct DATA_BLOB
	{
		public int cbData;
		public IntPtr pbData;
	}
}
