// Stand-in for DevExpress.XtraEditors.BaseControl, BaseStyleControl and IStyleController (not served): a WinForms
// Control with the skin's LookAndFeel, a style controller and tool-tip holders.
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Utils;

namespace DevExpress.XtraEditors
{
    /// <summary>A component that hands its appearance to the controls it styles (a layout control).</summary>
    public interface IStyleController { }

    public class BaseControl : Control, ISupportInitialize
    {
        public BaseControl() { SetStyle(ControlStyles.SupportsTransparentBackColor, true); }

        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
        public IStyleController StyleController { get; set; }
        public string ToolTip { get; set; }
        public SuperToolTip SuperTip { get; set; }
        public ToolTipController ToolTipController { get; set; }

        public virtual void BeginInit() { }
        public virtual void EndInit() { }
    }

    public class BaseStyleControl : BaseControl
    {
        public BaseStyleControl() { Appearance.Changed += (s, e) => Appearance.ApplyTo(this); }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
    }
}
