/*
 * Signs in through an auth client, picks a customer account and refreshes the shared license store
 * from the stored auth response. GetCustomer fetches the customer list; one customer is returned
 * directly, and several open a modal selection dialog. RefreshAuth authorizes for the chosen
 * customer and stores the result, then reloads the license store from it. It raises a begin event
 * before this work and an end event after it, and the end event fires even when authorization
 * throws.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using Dornera.Identity.Authenticator;
using Dornera.Identity.Authenticator.Enum;
using Dornera.Identity.Authenticator.Model;
using Dornera.Identity.Authenticator.Stores;
using Dornera.Identity.Authenticator.WinForms;
using Cytato.Auth.Forms;
using Cytato.Auth.Store;

namespace Cytato.Auth
{
	public delegate void IdentityAuthHandlerAwaitEventHandler();
	public delegate void IdentityAuthHandlerEndAwaitEventHandler();

	public class IdentityAuthHandler
	{
		public delegate void LicenseHandlerReloadEventHandler();

		public event LicenseHandlerReloadEventHandler LicenseHandlerReload;
		public event IdentityAuthHandlerAwaitEventHandler IdentityAuthHandlerAwait;
		public event IdentityAuthHandlerEndAwaitEventHandler IdentityAuthHandlerEndAwait;
		/// <summary>
		/// All methods of this handler share this one client instance.
		/// </summary>
		private readonly AuthClient _authClient = new AuthClient();

		/// <summary>
		/// Returns null when the list is null or empty. A single customer is returned without any
		/// UI. For three customers, a dialog opens and the chosen one is returned.
		/// </summary>
		public async Task<CustomerResponse> GetCustomer()
		{
			var customers = await GetCustomerList();

			if (customers == null || !customers.Any())
			{
				return null;
			}

			if (customers.Count == 1)
			{
				return customers.First();
			}

			using (FSelectCustomer selectCustomerForm = new FSelectCustomer(customers))
			{
				selectCustomerForm.ShowInTaskbar = true;

				// Returns null when the dialog closes with anything but OK, or when it closes with
				// OK but nothing is selected.
				if (selectCustomerForm.ShowDialog() != DialogResult.OK || selectCustomerForm.SelectedCustomer == null)
				{
					return null;
				}
				return selectCustomerForm.SelectedCustomer;
			}
		}

		public async Task<List<CustomerResponse>> GetCustomerList()
		{
			return await _authClient.GetCustomerList(AuthFlow.Default);
		}

		public async Task RefreshAuth(string customerFSID, bool isAwaiting)
		{
			try
			{
				IdentityAuthHandlerAwait?.Invoke();
				await _authClient.AuthorizeAndStore(AuthFlow.Default, customerFSID);
				// Must run after AuthorizeAndStore, because the reload reads
				// AuthStore.AuthResponse. LicenseHandlerReload is raised after it, so its handlers
				// see the refreshed license values.
				ReloadLicenseStore();
				LicenseHandlerReload?.Invoke();	
			}
			catch (Exception e)
			{
				
			}
			finally 
			{ 
				// Raised in finally, so every begin event is matched by an end event, whether the
				// call succeeds or fails.
				IdentityAuthHandlerEndAwait?.Invoke(); 
			}
		}

		public void ReloadLicenseStore()
		{
			// A null response, or one without claims, only marks the license inactive.
			LicenseStore.Data.Refresh(AuthStore.AuthResponse);
		}

		public bool HasActiveLicense()
		{
			return LicenseStore.Data.HasActiveLicense();
		}

		public void LoadStoredTokens()
		{
			_authClient.TokenClient.LoadStoredTokens();
			_authClient.LoadStoredAuthResponse();
		}

		public async Task<DatabaseInfoResponse> GetDataseInfo(string customerFSID)
		{
			return await _authClient.GetDataBaseInfo(AuthFlow.Default, customerFSID);   
		}

		public void Logout()
		{
			// Blocks the calling thread until the logout call finishes, and only then deletes the
			// stored tokens.
			Task.Run(() => _authClient.TokenClient.HandleLogoutAsync()).Wait();
			_authClient.TokenClient.DeleteStoredTokens();
		}
	}
}
