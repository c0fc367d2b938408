/*
 * Shows one wait form of type TForm over a form, passes commands to it while it is shown and
 * closes it. Commands sent while no wait form is shown are dropped.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraSplashScreen;
using DevExpress.XtraWaitForm;

namespace Wellevel.Framework.Splash
{
    public static class WaitManager<TForm> where TForm : WaitForm
    {
        private static bool _shown;

        public static void ShowStandard(Form parent)
        {
            if (_shown) return;
            SplashScreenManager.ShowForm(parent, typeof(TForm), true, true, false);
            _shown = true;
        }

        public static void SendCommand(Form parent, Enum command, object argument)
        {
            if (_shown) SplashScreenManager.Default?.SendCommand(command, argument);
        }

        public static void Close()
        {
            if (!_shown) return;
            _shown = false;
            SplashScreenManager.CloseForm(false);
        }
    }
}
