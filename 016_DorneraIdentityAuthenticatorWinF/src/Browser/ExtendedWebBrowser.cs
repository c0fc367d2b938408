/*
 * Failed navigations reach NavigateError along two paths. Navigate reads ActiveXInstance after
 * starting the navigation, and when that read throws NotSupportedException it raises the event at
 * once with the exception's HResult. Otherwise CreateSink connects a NavigateErrorSink to the
 * engine's DWebBrowserEvents2 connection point. Each error the engine reports then goes through
 * OnNavigateError to the subscribers, and a subscriber's Cancel is handed back to the engine.
 * DetachSink disconnects the sink again.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace Dornera.Identity.Authenticator.WinForms.Browser
{
    /// <summary>
    /// A WebBrowser that also reports failed navigations (the engine's NavigateError event). Where no browser engine stands
    /// behind the control (Mono), a navigation fails at once with the engine's exception code as status.
    /// </summary>
    public class ExtendedWebBrowser : WebBrowser
    {
        private AxHost.ConnectionPointCookie _cookie;

        public event EventHandler<WebBrowserNavigateErrorEventArgs> NavigateError;

        public new void Navigate(string urlString)
        {
            base.Navigate(urlString);

            try
            {
                // KeepAlive itself does nothing here; reading ActiveXInstance is what throws when
                // no engine stands behind the control.
                GC.KeepAlive(ActiveXInstance);
            }
            catch (NotSupportedException e)
            {
                OnNavigateError(new WebBrowserNavigateErrorEventArgs(urlString, e.HResult));
            }
        }

        protected virtual void OnNavigateError(WebBrowserNavigateErrorEventArgs e)
        {
            NavigateError?.Invoke(this, e);
        }

        protected override void CreateSink()
        {
            base.CreateSink();
            // The cookie is kept so DetachSink can disconnect this sink; the sink holds the
            // browser so it can raise the browser's event.
            _cookie = new AxHost.ConnectionPointCookie(ActiveXInstance, new NavigateErrorSink(this), typeof(DWebBrowserEvents2));
        }

        protected override void DetachSink()
        {
            // Disconnecting before the base detach and clearing the cookie leaves nothing to
            // disconnect on a second detach.
            _cookie?.Disconnect();
            _cookie = null;
            base.DetachSink();
        }

        [ClassInterface(ClassInterfaceType.None)]
        public class NavigateErrorSink : StandardOleMarshalObject, DWebBrowserEvents2
        {
            private readonly ExtendedWebBrowser _browser;

            internal NavigateErrorSink(ExtendedWebBrowser browser)
            {
                _browser = browser;
            }

            public void NavigateError(object pDisp, ref object url, ref object frame, ref object statusCode, ref bool cancel)
            {
                // The engine passes the URL and the status boxed; the casts take them as a string
                // and an int.
                var e = new WebBrowserNavigateErrorEventArgs((string)url, (int)statusCode);
                _browser.OnNavigateError(e);
                // Whatever a handler put in Cancel goes back to the engine through the ref
                // parameter.
                cancel = e.Cancel;
            }
        }

        [ComImport, Guid("34A715A0-6587-11D0-924A-0020AFC7AC4D"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
        public interface DWebBrowserEvents2
        {
            /// <summary>
            /// The interface GUID and this dispatch ID must match the engine's event interface, or
            /// the sink is not called for navigation errors.
            /// </summary>
            [DispId(271)]
            void NavigateError([In, MarshalAs(UnmanagedType.IDispatch)] object pDisp, [In] ref object url, [In] ref object frame,
                [In] ref object statusCode, [In, Out] ref bool cancel);
        }
    }

    public class WebBrowserNavigateErrorEventArgs : EventArgs
    {
        public WebBrowserNavigateErrorEventArgs(string url, int statusCode)
        {
            Url = url;
            StatusCode = statusCode;
        }

        public string Url { get; }
        public int StatusCode { get; }
        public bool Cancel { get; set; }
    }
}
