/*
 * Keeps the license state in one shared instance, with every flag and the unit limit held in a
 * SecureString. Refresh reads the claims of an auth response. The units claim sets both the active
 * flag and the unit count, and each module flag is true only when its claim key appears with the
 * value "1". Booleans are stored as the single character '1' or '0' and integers as decimal
 * digits. Each read copies the SecureString into an unmanaged BSTR, compares or parses the text,
 * and then frees the copy.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using System.Security;
using Dornera.Identity.Authenticator.Model;

namespace Cytato.Auth.Store
{
	/// <summary>
	/// Store the license information in a secure way.
	/// </summary>
	public class LicenseStore
	{
		/// <summary>
		/// Get the singleton instance of the module.
		/// </summary>
		public static LicenseStore Data { get; } = new LicenseStore();

		/// <summary>
		/// Every property starts as an empty, writable SecureString, so its getter reads false or 0
		/// until Refresh or a setter writes to it. The setters are internal, so only code in this
		/// assembly can replace an instance.
		/// </summary>
		public SecureString ActiveLicenseSecureString { get; internal set; } = new SecureString();
		public SecureString MaxUnitsSecureString { get; internal set; } = new SecureString();
		public SecureString AvaSecureString { get; internal set; } = new SecureString();
		public SecureString OpdrachtenSecureString { get; internal set; } = new SecureString();
		public SecureString VeniceFactureringSecureString { get; internal set; } = new SecureString();
		public SecureString SyndicPortaalSecureString { get; internal set; } = new SecureString();

		public SecureString MailApiSecureString { get; internal set; } = new SecureString();

		public SecureString MyRentProApiSecureString { get; internal set; } = new SecureString();

		public SecureString RecomaticsSecureString { get; internal set; } = new SecureString();

		public SecureString RecomaticsCloudSecureString { get; internal set; } = new SecureString();

		public SecureString FitDocSecureString { get; internal set; } = new SecureString();

		public SecureString OcSoftSecureString { get; internal set; } = new SecureString();

		public SecureString VerkoopdossierSecureString { get; internal set; } = new SecureString();


		/// <summary>
		/// Default constructor of this class. Initiate the secure strings.
		/// </summary>
		public LicenseStore()
		{

		}

		private void SetSecureBool(SecureString secureString, bool value)
		{
			// A read-only SecureString is left unchanged, and no error is raised.
			if (!secureString.IsReadOnly())
			{
				secureString.Clear(); // Clear previous value.

				secureString.AppendChar(value ? '1' : '0');
			}
		}

		/// <summary>
		/// A null SecureString reads as false.
		/// </summary>
		private bool GetSecureBool(SecureString secureString)
		{
			bool result = false;

			if (secureString != null)
			{
				IntPtr intPtr = Marshal.SecureStringToBSTR(secureString);
				string secureToString = Marshal.PtrToStringBSTR(intPtr);

				// Only the exact text "1" counts as true, so "0", an empty value or anything else
				// reads false.
				if (secureToString == "1")
				{
					result = true;
				}

				// Frees the unmanaged plain-text copy made by SecureStringToBSTR.
				Marshal.FreeBSTR(intPtr);
			}

			return result;
		}

		/// <summary>
		/// Writes the decimal text of the value one character at a time, so 250 becomes '2', '5',
		/// '0', and -3 keeps its '-' sign. The Clear call is needed: without it, writing 25 over
		/// 250 would leave "25025".
		/// </summary>
		private void SetSecureInt(SecureString secureString, int value)
		{
			if (!secureString.IsReadOnly())
			{
				secureString.Clear(); // Clear previous value.

				string newValue = value.ToString();

				foreach (char item in newValue)
				{
					secureString.AppendChar(item);
				}
			}
		}

		private int GetSecureInt(SecureString secureString)
		{
			int result = 0;

			if (secureString != null)
			{
				IntPtr intPtr = Marshal.SecureStringToBSTR(secureString);
				string secureToString = Marshal.PtrToStringBSTR(intPtr);

				// If parsing fails, TryParse sets result to 0, so an unset or unparsable value
				// reads as 0 instead of throwing.
				int.TryParse(secureToString, out result);

				Marshal.FreeBSTR(intPtr);
			}

			return result;
		}

		/// <summary>
		/// Passes true only when at least one claim has exactly this key and the value "1". A claim
		/// such as ("APP_MODULE_FitDoc", "0") or a missing key gives false. Duplicate keys are
		/// fine, because any single match is enough.
		/// </summary>
		private void Set(Action<bool> setLicenseValue, AuthResponse license, string moduleName)
		{
			setLicenseValue(license.Claims.Any(l => l.Key == moduleName && l.Value == "1"));
		}

		/// <summary>
		/// Refresh all license information from an authentication response.
		/// </summary>
		/// <param name="authResponse"></param>
		public void Refresh(AuthResponse authResponse)
		{
			// With no response or no claims, only the active flag is cleared. The unit count and
			// the module flags keep their previous values.
			if (authResponse?.Claims == null)
			{
				SetSecureBool(ActiveLicenseSecureString, false);
			}
			else
			{
				// Runs first and sets the active flag. The module flags below are set from their
				// own claims, whether or not the license is active.
				SetMaxUnits(authResponse.Claims);
				Set(SetAva, authResponse, "APP_MODULE_AVA");
				Set(SetOpdrachten, authResponse, "APP_MODULE_Opdrachten");
				Set(SetVeniceFacturering, authResponse, "APP_MODULE_Venice");
				Set(SetSyndicPortaal, authResponse, "APP_MODULE_SyndicPortal");
				Set(SetMailAPI, authResponse, "APP_MODULE_MessageAPI");
				Set(SetMyRentProAPI, authResponse, "APP_MODULE_MyRentPro");
				Set(SetRecomatics, authResponse, "APP_MODULE_Recomatics");
				Set(SetFitDoc, authResponse, "APP_MODULE_FitDoc");
				Set(SetOcSoft, authResponse, "APP_MODULE_OCSoft");
				Set(SetRecomaticsCloud, authResponse, "APP_MODULE_RecomaticsCloud");
				Set(SetVerkoopdossier, authResponse, "APP_MODULE_Verkoopdossier");
			}
		}

		/// <summary>
		/// Check if there is an active license.
		/// </summary>
		/// <returns>True if there is an active license.</returns>
		public bool HasActiveLicense()
		{
			return GetSecureBool(ActiveLicenseSecureString);
		}

		/// <summary>
		/// Set the maximum units amount. If no units key is omitted (no license has been found)
		/// the active license will also be reset to false.
		/// </summary>
		/// <param name="claims">List of claims from the authentication response.</param>
		public void SetMaxUnits(List<KeyValuePair<string, string>> claims)
		{
			// If the key appears more than once, the first matching claim wins.
			string unitsClaim = claims
				.Where(l => l.Key == "LIC-MAX-UNITS")
				.Select(l => l.Value)
				.FirstOrDefault();

			// A present, non-empty claim marks the license active. For example, "25" gives active
			// with 25 units, and a missing claim gives inactive with 0 units.
			bool validUnits = !string.IsNullOrEmpty(unitsClaim);

			SetSecureBool(ActiveLicenseSecureString, validUnits);
			// int.Parse throws on a non-numeric value. By then the active flag has already been
			// written, and the exception leaves Refresh before any module flag is updated.
			SetSecureInt(MaxUnitsSecureString, validUnits ? int.Parse(unitsClaim) : 0);
		}

		/// <summary>
		/// Get the maximum units amount.
		/// </summary>
		/// <returns>Maximum amount of units to use.</returns>
		public int GetMaxUnits()
		{
			// Returns 0 when no unit count has been stored yet.
			return GetSecureInt(MaxUnitsSecureString);
		}

		/// <summary>
		/// Set the license for AVA.
		/// </summary>
		/// <param name="active">Set to true if AVA should be active.</param>
		public void SetAva(bool active)
		{
			// Each module has a setter and getter pair over its own SecureString. Refresh calls
			// the setters through Set, passing each one its claim key.
			SetSecureBool(AvaSecureString, active);
		}

		/// <summary>
		/// Check if there is an active license for AVA.
		/// </summary>
		/// <returns>True if there is an active license.</returns>
		public bool HasAva()
		{
			return GetSecureBool(AvaSecureString);
		}

		/// <summary>
		/// Set the license for opdrachten.
		/// </summary>
		/// <param name="active">Set to true if opdrachten should be active.</param>
		public void SetOpdrachten(bool active)
		{
			SetSecureBool(OpdrachtenSecureString, active);
		}

		/// <summary>
		/// Check if there is an active license for opdrachten.
		/// </summary>
		/// <returns>True if there is an active license.</returns>
		public bool HasOpdrachten()
		{
			return GetSecureBool(OpdrachtenSecureString);
		}

		/// <summary>
		/// Set the license for venice facturering.
		/// </summary>
		/// <param name="active">Set to true if venice facturering should be active.</param>
		public void SetVeniceFacturering(bool active)
		{
			SetSecureBool(VeniceFactureringSecureString, active);
		}

		/// <summary>
		/// Check if there is an active license for venice facturering.
		/// </summary>
		/// <returns>True if there is an active license.</returns>
		public bool HasVeniceFacturering()
		{
			return GetSecureBool(VeniceFactureringSecureString);
		}

		/// <summary>
		/// Set the license for syndicPortaal.
		/// </summary>
		/// <param name="active">Set to true if syndicPortaal should be active.</param>
		public void SetSyndicPortaal(bool active)
		{
			SetSecureBool(SyndicPortaalSecureString, active);
		}

		/// <summary>
		/// Check if there is an active license for syndicPortaal.
		/// </summary>
		/// <returns>True if there is an active license.</returns>
		public bool HasSyndicPortaal()
		{
			return GetSecureBool(SyndicPortaalSecureString);
		}

		/// <summary>
		/// Set the license for mailAPI.
		/// </summary>
		/// <param name="active">Set to true if mailAPI should be active.</param>
		public void SetMailAPI(bool active)
		{
			SetSecureBool(MailApiSecureString, active);
		}

		/// <summary>
		/// Check if there is an active license for mailAPI.
		/// </summary>
		/// <returns>True if there is an active license.</returns>
		public bool HasMailAPI()
		{
			return GetSecureBool(MailApiSecureString);
		}

		/// <summary>
		/// Set the license for myRentProAPI.
		/// </summary>
		/// <param name="active">Set to true if myRentProAPI should be active.</param>
		public void SetMyRentProAPI(bool active)
		{
			SetSecureBool(MyRentProApiSecureString, active);
		}

		/// <summary>
		/// Check if there is an active license for myRentProAPI.
		/// </summary>
		/// <returns>True if there is an active license.</returns>
		public bool HasMyRentProAPI()
		{
			return GetSecureBool(MyRentProApiSecureString);
		}

		/// <summary>
		/// Set the license for recomatics.
		/// </summary>
		/// <param name="active">Set to true if recomatics should be active.</param>
		public void SetRecomatics(bool active)
		{
			SetSecureBool(RecomaticsSecureString, active);
		}

		/// <summary>
		/// Check if there is an active license for recomatics.
		/// </summary>
		/// <returns>True if there is an active license.</returns>
		public bool HasRecomatics()
		{
			return GetSecureBool(RecomaticsSecureString);
		}

		/// <summary>
		/// Set the license for recomatics cloud.
		/// </summary>
		/// <param name="active">Set to true if recomatics cloud should be active.</param>
		public void SetRecomaticsCloud(bool active)
		{
			// Set from its own claim key, independently of RecomaticsSecureString, so either flag
			// can be on without the other.
			SetSecureBool(RecomaticsCloudSecureString, active);
		}

		/// <summary>
		/// Check if can use rmcloud.
		/// </summary>
		/// <returns>Can connect.</returns>
		public bool HasRecomaticsCloud() 
		{ 
			return GetSecureBool(RecomaticsCloudSecureString); 
		}

		/// <summary>
		/// Set the license for FitDoc
		/// </summary>
		/// <param name="active">Set to true if fitDoc should be active.</param>
		public void SetFitDoc(bool active)
		{
			// Refresh also calls this setter, so a manual value is overwritten on the next Refresh
			// that has claims.
			SetSecureBool(FitDocSecureString, active);
		}

		/// <summary>
		/// Check if there is an active license for fitDoc.
		/// </summary>
		/// <returns>True if there is an active license.</returns>
		public bool HasFitDoc()
		{
			return GetSecureBool(FitDocSecureString);
		}

		/// <summary>
		/// Set the license for OcSoft
		/// </summary>
		/// <param name="active">Set to true if OcSoft should be active.</param>
		public void SetOcSoft(bool active)
		{
			SetSecureBool(OcSoftSecureString, active);
		}

		/// <summary>
		/// Check if there is an active license for OC Soft.
		/// </summary>
		/// <returns>True if there is an active license.</returns>
		public bool HasOcSoft()
		{
			return GetSecureBool(OcSoftSecureString);
		}

		/// <summary>
		/// Set the license for Verkoopdossier
		/// </summary>
		/// <param name="active">Set to true if Verkoopdossier should be active.</param>
		public void SetVerkoopdossier(bool active)
		{
			SetSecureBool(VerkoopdossierSecureString, active);
		}

		/// <summary>
		/// Check if there is an active license for Verkoopdossier.
		/// </summary>
		/// <returns>True if there is an active license.</returns>
		public bool HasVerkoopdossier()
		{
			// Reads false until a Refresh sees the APP_MODULE_Verkoopdossier claim with the value
			// "1".
			return GetSecureBool(VerkoopdossierSecureString);
		}

	}
}
