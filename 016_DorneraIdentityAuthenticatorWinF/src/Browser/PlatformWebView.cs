/*
 * Shows the OpenID Connect sign-in page in a modal WinForms dialog hosting an ExtendedWebBrowser
 * and reports the outcome as a BrowserResult for IdentityModel.OidcClient. InvokeAsync chooses the
 * thread: with a parent form it marshals onto that form's UI thread, waiting for its window handle
 * if needed, and otherwise it builds the dialog on the calling thread. ShowBrowserForm navigates
 * to the start URL and waits on a semaphore. The semaphore is released when the page reaches the
 * end URL, a navigation error occurs or the user closes the window. The Shown handler then closes
 * the dialog, which ends ShowDialog and returns the filled result.
 */
using IdentityModel;
using IdentityModel.OidcClient;
using IdentityModel.OidcClient.Browser;
using System;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace Dornera.Identity.Authenticator.WinForms.Browser
{
    public class PlatformWebView : IBrowser
    {
        private readonly Form _parentForm;
        private readonly string _title;
        private readonly int _width;
        private readonly int _height;
        private string _text;

        /// <summary>
        /// The result starts as UserCancel, so closing the dialog before the end URL loads reports
        /// a cancellation; the cancellation token is not consulted.
        /// </summary>
        public async Task<BrowserResult> InvokeAsync(BrowserOptions options, CancellationToken cancellationToken = default)
        {
            var result = new BrowserResult
            {
                ResultType = BrowserResultType.UserCancel
            };

            if (_parentForm != null && !_parentForm.IsDisposed)
            {
                if (_parentForm.IsHandleCreated)
                {
                    // Invoke runs the dialog synchronously on the parent's UI thread, and the
                    // lambda writes the captured result variable that is returned below.
                    _parentForm.Invoke((MethodInvoker)(() =>
                    {
                        result = ShowBrowserForm(result, options);
                    }));
                }
                else
                {
                    // Without a handle Invoke cannot marshal, so the method subscribes to
                    // HandleCreated and shows the dialog from there. It then unsubscribes so a
                    // recreated handle does not open it again, and completes this source to resume
                    // the await.
                    var shown = new TaskCompletionSource<bool>();
                    EventHandler handleCreated = null;
                    handleCreated = (e, args) =>
                    {
                        _parentForm.Invoke((MethodInvoker)(() =>
                        {
                            result = ShowBrowserForm(result, options);
                        }));
                        _parentForm.HandleCreated -= handleCreated;
                        shown.SetResult(true);
                    };
                    _parentForm.HandleCreated += handleCreated;
                    await shown.Task;
                }
            }
            else
            {
                // With no usable parent the dialog and browser are created and shown on the
                // current thread itself.
                result = ShowBrowserForm(result, options);
            }

            return result;
        }

        private BrowserResult ShowBrowserForm(BrowserResult result, BrowserOptions options)
        {
            SemaphoreSlim signal;

            using (var form = new Form()
            {
                Name = "WebAuthentication",
                Text = _title,
                Width = _width,
                Height = _height,
                StartPosition = FormStartPosition.CenterScreen,
                FormBorderStyle = FormBorderStyle.FixedDialog,
                MaximizeBox = false
            })
            using (var wb = new ExtendedWebBrowser()
            {
                Dock = DockStyle.Fill
            })
            {
                // Initial count 0 and maximum 1: each event below releases once and the Shown
                // handler waits once. A Release while the count is already 1 throws
                // SemaphoreFullException.
                signal = new SemaphoreSlim(0, 1);

                form.FormClosed += (o, e) =>
                {
                    signal.Release();
                };

                wb.NavigateError += (o, e) =>
                {
                    // Cancelling stops the browser from showing its own error page; the HTTP
                    // status code becomes the error text and the dialog is closed through the
                    // semaphore.
                    e.Cancel = true;
                    result.ResultType = BrowserResultType.HttpError;
                    result.Error = e.StatusCode.ToString();
                    signal.Release();
                };

                wb.DocumentCompleted += (o, e) =>
                {
                    // This is a prefix match on the loaded address, so a query string or fragment
                    // after EndUrl still counts as completion.
                    if (e.Url.ToString().StartsWith(options.EndUrl))
                    {
                        result.ResultType = BrowserResultType.Success;

                        // For FormPost the response is not in the URL, so Response is left unset;
                        // for other modes the full URL is handed back as the response.
                        if (options.ResponseMode != OidcClientOptions.AuthorizeResponseMode.FormPost)
                        {
                            result.Response = e.Url.ToString();
                        }

                        signal.Release();
                    }
                };

                form.Controls.Add(wb);
                wb.Show();
                wb.Navigate(options.StartUrl);

                // Optional help text appears in a 100-pixel white strip with red text docked at
                // the top of the dialog.
                if (!string.IsNullOrEmpty(_text))
                {
                    var label = new Label()
                    {
                        Text = _text,
                        Dock = DockStyle.Top,
                        TextAlign = System.Drawing.ContentAlignment.MiddleCenter,
                        Width = _width,
                        Height = 100,
                        BackColor = System.Drawing.Color.White,
                        ForeColor = System.Drawing.Color.Red
                    };

                    form.Controls.Add(label);
                }

                form.Shown += async (sender, args) =>
                {
                    // Without an owner the dialog makes itself topmost so it is not hidden behind
                    // other windows.
                    if (_parentForm == null)
                    {
                        form.TopLevel = true;
                        form.TopMost = true;
                    }

                    // The handler yields here while ShowDialog keeps pumping messages, then closes
                    // the form once any of the three events has signalled.
                    await signal.WaitAsync();

                    if (form != null && !form.IsDisposed)
                        form.Close();
                };

                // When not Visible the dialog is never shown and Shown never fires. The method
                // then returns the result as it stands right after navigation starts.
                if (options.DisplayMode == DisplayMode.Visible)
                    form.ShowDialog();

                form.Hide();
                wb.Hide();
            }

            return result;
        }

        /// <summary>
        /// Defaults: title "Sign in", 450 by 900 pixels, no owner and no help text.
        /// </summary>
        public PlatformWebView(Form parentForm = null, string title = "Sign in", string helpText = null, int width = 450, int height = 900)
        {
            _parentForm = parentForm;
            _title = title;
            _text = helpText;
            _width = width;
            _height = height;
        }
    }
}
