/*
 * Runs the interactive login step of an IdentityModel OIDC client inside a CefSharp browser placed
 * in the application's login window. InvokeAsync shows that window, blocks the main window,
 * navigates to the start URL and waits on a semaphore that only the window's Closing handler
 * releases. Frame-load events decide the result. A URL starting with the end URL gives Success,
 * and an Account/AccessDenied URL gives HttpError plus an alert. Closing the window any other way
 * leaves UserCancel. When the constructor flag is set, cookies are cleared at several points of
 * browser startup, and so is web storage if the user is logged out.
 */
using CefSharp;
using CefSharp.Wpf;
using Microsoft.Practices.ServiceLocation;
using EvraTo.Framework.Common.Extensions;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Services;
using Newtonsoft.Json;
using IdentityModel.OidcClient.Browser;
using Microsoft.Web.WebView2.Core;
using Microsoft.Web.WebView2.Wpf;
using System;
using System.Threading;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;
using Application = System.Windows.Application;
using EvraTo.Framework.Common.Helpers;

namespace EvraTo.Framework.Common.Chromium
{
    public class WpfEmbeddedBrowser : IdentityModel.OidcClient.Browser.IBrowser
    {
        private IViewModelService _vmService;
        /// <summary>
        /// Resolved from the service locator on first use, so the locator must be configured before
        /// any login begins.
        /// </summary>
        protected IViewModelService VMService => _vmService ?? (_vmService = ServiceLocator.Current.GetInstance<IViewModelService>());

        /// <summary>
        /// Stored per call so the frame-load handler can compare against EndUrl; a second call on
        /// the same instance overwrites it.
        /// </summary>
        IdentityModel.OidcClient.Browser.BrowserOptions _options = null;
        private bool _deleteCookies = true;

      public WpfEmbeddedBrowser(bool deleteCookies)
      {
            _deleteCookies = deleteCookies;
        }


        public async Task<BrowserResult> InvokeAsync(IdentityModel.OidcClient.Browser.BrowserOptions options, CancellationToken cancellationToken = default)
        {
            _options = options;


            Window signinWindow = GetLoginWindow();
            // The login window must contain a Grid named PART_windowGrid1. Another element type
            // fails the cast, and a missing one fails at Children.Add.
            Grid winGrid = (Grid)signinWindow.FindName("PART_windowGrid1");

            var webBrowser =  new CefSharp.Wpf.ChromiumWebBrowser();


            // Runs once the native browser exists; only then is the main frame available for the
            // storage-clearing script. That script is skipped for a user who is already logged in,
            // and any failure is swallowed so login still proceeds.
            webBrowser.IsBrowserInitializedChanged += async (sender, args) =>
            {
                if ((bool)args.NewValue)
                {
                    try
                    {
                        if (_deleteCookies)
                        {
                            IFrame mainFrame = webBrowser.GetMainFrame();

                            if (mainFrame != null)
                            {
                                var isLoggedIn = VMService.SecurityService.IsLoggedIn;
                                if (!isLoggedIn)
                                {
                                    mainFrame.ExecuteJavaScriptAsync(CefSharpHelper.CleanSessionStorage(), "about:blank");
                                }
                            }

                            // Clears cookies through the global cookie manager, which other
                            // browsers in the default request context share as well.
                            await Cef.GetGlobalCookieManager().DeleteCookiesAsync();
                            await Cef.GetGlobalCookieManager().DeleteCookiesAsync("", "");
                        }
                    }
                    catch (Exception ex) {

                    }
                }
            };

            // Hook on the Initialized event of the WPF control
            webBrowser.Initialized += async (s, e) =>
            {
                // Manage wep browser cookies
                // This is made here because webBrowser.GetCookieManager() in IsBrowserInitializedChanged event but it is not always available. 
                if (_deleteCookies)
                {
                    try
                    {
                        await webBrowser.GetCookieManager().DeleteCookiesAsync();
                    }
                    catch (Exception ex)
                    {

                    }

                }



            };



            // Starts at zero with a maximum of one, so WaitAsync below suspends InvokeAsync until
            // the Closing handler releases it.
            SemaphoreSlim signal = new SemaphoreSlim(0, 1);
            // Returned unchanged when the window closes before either URL check matches, for
            // example when the user closes it.
            BrowserResult result = new BrowserResult { ResultType = BrowserResultType.UserCancel };
            // Raised for each frame that finishes loading, off the WPF thread, so closing the
            // window goes through the Dispatcher. The two checks are independent, so a URL that
            // matches both ends as Success.
            webBrowser.FrameLoadEnd += async delegate (object s, FrameLoadEndEventArgs e)
            {
                if (e.Url.Contains("Account/AccessDenied"))
                {
                    result = new BrowserResult { ResultType = BrowserResultType.HttpError, Response = e.Url };
                    Application.Current.Dispatcher.Invoke(
                        () =>
                        {
                            signinWindow.Close();
                            VMService.DialogService.AlertOnUI(MessageType.Failure, "Access Denied.");
                        });
                }

                if (BrowserIsNavigatingToRedirectUri(e.Url))
                {

                    result = new BrowserResult { ResultType = BrowserResultType.Success, Response = e.Url };
                    Application.Current.Dispatcher.Invoke(
                        () =>
                        {
                            signinWindow.Close();
                        });
                }
            };

            // Releasing here is the only release, so success, denial and a user close all finish
            // by closing the window. It also gives input back to the main window.
            signinWindow.Closing += (s, e) => 
            {
                signal.Release();
                Application.Current.MainWindow.IsHitTestVisible = true;
            };


            winGrid.Children.Add(webBrowser);
            signinWindow.Show();

            // Blocks clicks on the main window while login is shown; the Closing handler is the
            // only place that undoes this.
            Application.Current.MainWindow.IsHitTestVisible = false;

            // Assigning Address starts navigation, after the control is already in the window's
            // visual tree.
            webBrowser.Address = _options.StartUrl;


              // Tries once more to clear this control's cookies after the address is set, ignoring
              // any error.
              if (_deleteCookies)
            {
                try
                {
                    await webBrowser.GetCookieManager().DeleteCookiesAsync();

                }
                catch (Exception ex)
                {

                }

            }

            await signal.WaitAsync();
            return result;
        }


     
        private Window GetLoginWindow() {
          return VMService.SecurityService.GetLoginWindow();
        }
        /// <summary>
        /// This is a prefix test, so a redirect that carries the authorization response in its
        /// query still matches EndUrl, and its full URL becomes the Response.
        /// </summary>
        private bool BrowserIsNavigatingToRedirectUri(string uri)
        {
           
          return uri.StartsWith(_options.EndUrl);

        }

     

    }
}
