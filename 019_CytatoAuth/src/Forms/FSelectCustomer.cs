/*
 * Lists the customers by name in a dialog; after OK, Enter or a double-click on a customer, the
 * caller reads SelectedCustomer.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using Dornera.Identity.Authenticator.Model;

namespace Cytato.Auth.Forms
{
	/// <summary>
	/// Lets the user pick the customer account to work in, when the sign-in gives access to several.
	/// </summary>
	public class FSelectCustomer : Form
	{
		private readonly ListBox _lstCustomers;

		/// <summary>
		/// Null while no customer is selected, which OK still allows.
		/// </summary>
		public CustomerResponse SelectedCustomer => _lstCustomers.SelectedItem as CustomerResponse;

		public FSelectCustomer(List<CustomerResponse> customers)
		{
			Text = "Klant kiezen";
			StartPosition = FormStartPosition.CenterScreen;
			FormBorderStyle = FormBorderStyle.FixedDialog;
			MinimizeBox = MaximizeBox = false;
			ClientSize = new System.Drawing.Size(360, 300);

			// IntegralHeight off lets the list fill the space exactly instead of shrinking to
			// whole rows.
			_lstCustomers = new ListBox { Dock = DockStyle.Fill, DisplayMember = nameof(CustomerResponse.Name), IntegralHeight = false };
			_lstCustomers.Items.AddRange(customers.ToArray());
			// A double-click with nothing selected leaves the dialog open.
			_lstCustomers.DoubleClick += (s, e) => { if (SelectedCustomer != null) DialogResult = DialogResult.OK; };

			var btnOk = new Button { Text = "OK", DialogResult = DialogResult.OK };
			var btnCancel = new Button { Text = "Annuleren", DialogResult = DialogResult.Cancel };
			var pnlButtons = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 36, FlowDirection = FlowDirection.RightToLeft };
			// With right-to-left flow the first control added sits rightmost: Cancel on the right,
			// OK to its left.
			pnlButtons.Controls.AddRange(new Control[] { btnCancel, btnOk });

			Controls.Add(_lstCustomers);
			Controls.Add(pnlButtons);
			AcceptButton = btnOk;
			CancelButton = btnCancel;
		}
	}
}
