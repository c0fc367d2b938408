// Stand-in for DevExpress.XtraEditors.DXErrorProvider (DXErrorProvider, IDXDataErrorInfo, ErrorInfo, ErrorType) (not served):
// a WinForms ErrorProvider that asks its DataSource (an IDXDataErrorInfo object) for the error of each property the
// container's controls are bound to, when the source is set and when a bound control is validated.
using System.ComponentModel;
using System.Windows.Forms;

namespace DevExpress.XtraEditors.DXErrorProvider
{
    public enum ErrorType { None, Default, Information, Warning, Critical, User1 }

    public class ErrorInfo
    {
        public string ErrorText { get; set; } = "";
        public ErrorType ErrorType { get; set; } = ErrorType.Default;
    }

    public interface IDXDataErrorInfo
    {
        void GetPropertyError(string propertyName, ErrorInfo info);
        void GetError(ErrorInfo info);
    }

    public class DXErrorProvider : ErrorProvider
    {
        object dataSource;

        public DXErrorProvider() { }
        public DXErrorProvider(IContainer container) : this() { container?.Add(this); }
        public DXErrorProvider(ContainerControl parentControl) : this() { ContainerControl = parentControl; }

        public new object DataSource
        {
            get => dataSource;
            set { dataSource = value; RefreshControls(); }
        }

        /// <summary>Shows the error of every bound control of the container.</summary>
        public void RefreshControls()
        {
            if (ContainerControl != null) Check(ContainerControl);
        }

        void Check(Control parent)
        {
            foreach (Control c in parent.Controls)
            {
                foreach (Binding b in c.DataBindings)
                {
                    c.Validated -= Control_Validated;
                    c.Validated += Control_Validated;
                    SetError(c, ErrorOf(b));
                }
                Check(c);
            }
        }

        void Control_Validated(object sender, System.EventArgs e)
        {
            var c = (Control)sender;
            foreach (Binding b in c.DataBindings) SetError(c, ErrorOf(b));
        }

        string ErrorOf(Binding b)
        {
            var source = dataSource is BindingSource bs ? bs.Current : dataSource;
            if (!(source is IDXDataErrorInfo info)) return "";
            var e = new ErrorInfo();
            info.GetPropertyError(b.BindingMemberInfo.BindingField, e);
            return e.ErrorText ?? "";
        }
    }
}
