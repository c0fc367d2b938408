// Stand-in for DevExpress.LookAndFeel.UserLookAndFeel and LookAndFeelStyle (not served): keeps the skin/style name;
// a plain WinForms control draws in the system style whatever it holds.
using System;

namespace DevExpress.LookAndFeel
{
    public enum LookAndFeelStyle { Flat, UltraFlat, Style3D, Office2003, WindowsXP, Skin }

    public class UserLookAndFeel
    {
        public static UserLookAndFeel Default { get; } = new UserLookAndFeel();

        public string SkinName { get; set; } = "DevExpress Style";
        public LookAndFeelStyle Style { get; set; } = LookAndFeelStyle.Skin;
        public bool UseDefaultLookAndFeel { get; set; } = true;
        public bool UseWindowsXPTheme { get; set; }

        public event EventHandler StyleChanged;

        public void SetSkinStyle(string skinName)
        {
            SkinName = skinName;
            Style = LookAndFeelStyle.Skin;
            StyleChanged?.Invoke(this, EventArgs.Empty);
        }
    }
}
