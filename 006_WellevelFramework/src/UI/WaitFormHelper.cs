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
    }

}
