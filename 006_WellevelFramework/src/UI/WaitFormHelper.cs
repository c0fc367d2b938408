/*
 * Enums naming the parts of a progress wait form and the commands sent to it.
 */
using DevExpress.Utils;
using DravaVan.Windows;

namespace Wellevel.Framework.UI {
	public enum ProgressWaitFormType {
		Caption,
		Description,
		ProgressTotal,
		ProgressDetail
    }

    public enum WaitFormCommand {
		SetDescription,
		SetCaption,
		ResetForm,
		/// <summary>
		/// Each alias shares the value of SetDescription or SetCaption, so a switch cannot tell
		/// ChangeText apart from SetDescription.
		/// </summary>
		ChangeText = SetDescription,
		ChangeDescription = SetDescription,
		Update = SetDescription,
		ConfigureMessage = SetDescription,
		SetMainText = SetCaption,
    }

}
