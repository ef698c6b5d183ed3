/*
 * Performs the same interactive OIDC login as the CefSharp variant, but hosts a WebView2 control
 * in the login window. It inspects each navigation before it happens. The redirect to the end URL
 * is cancelled and reported as Success, and an Account/AccessDenied URL closes the window with
 * HttpError. Any other close returns UserCancel. Closing the window releases the waiting call and
 * disposes the control.
 */
using IdentityModel.OidcClient.Browser;
using Microsoft.Practices.ServiceLocation;
using Microsoft.Web.WebView2.Core;
using Microsoft.Web.WebView2.Wpf;
using EvraTo.Framework.Common.Services;
using Newtonsoft.Json;
using System;
using System.Security;
using System.Threading;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;
using EvraTo.Framework.Common.Helpers;

namespace EvraTo.Framework.Common.Chromium
{
    public class WpfEmbeddedBrowserWebview2 : IBrowser
    {
        private IViewModelService _vmService;
        protected IViewModelService VMService => _vmService ?? (_vmService = ServiceLocator.Current.GetInstance<IViewModelService>());

        IdentityModel.OidcClient.Browser.BrowserOptions _options = null;

        public async Task<BrowserResult> InvokeAsync(IdentityModel.OidcClient.Browser.BrowserOptions options, CancellationToken cancellationToken = default)
        {
            _options = options;

            Window signinWindow = GetLoginWindow();
            Grid winGrid = (Grid)signinWindow.FindName("PART_windowGrid1");

            // Starts at zero with a ceiling of one; InvokeAsync waits on it after starting
            // navigation.
            SemaphoreSlim semaphoreSlim = new SemaphoreSlim(0, 1);
            BrowserResult browserResult = new BrowserResult { ResultType = BrowserResultType.UserCancel };

            WebView2 webView = new WebView2();
            // Subscribed before anything else, so closing at any point, even during
            // initialization, releases the wait. Setting the captured webView to null is what the
            // check after EnsureCoreWebView2Async sees.
            signinWindow.Closing += (s, e) =>
           {
               semaphoreSlim.Release();
                   // Close web view 
                   try
               {
                   webView?.Dispose();
                   webView = null;
               }
               catch { }
           };

            // NavigationStarting fires before the request is sent, so cancelling it keeps the
            // redirect URI from loading while its URL, query included, is still captured.
            webView.NavigationStarting += (s, e) =>
           {
               
               if (e.Uri.Contains("Account/AccessDenied"))
               {
                   browserResult = new BrowserResult { ResultType = BrowserResultType.HttpError, Response = e.Uri };
                   Application.Current.Dispatcher.Invoke(() =>
                   {
                       signinWindow.Close();
                   });
               }

               if (IsBrowserNavigatingToRedirectUri(new Uri(e.Uri)))
               {
                   e.Cancel = true;
                   // AbsoluteUri is the normalized form of the URL as Uri parses it.
                   browserResult = new BrowserResult { ResultType = BrowserResultType.Success, Response = new Uri(e.Uri).AbsoluteUri };
                   semaphoreSlim.Release();
                   signinWindow.Close();
               }
           };

            winGrid.Children.Add(webView);

            signinWindow.Show();

          
            // Passing null leaves the environment to the control's defaults, so the shared
            // environment from WebView2Helper is not used here.
            await webView.EnsureCoreWebView2Async(null);
            // True when the window was closed while the core was initializing; the default
            // UserCancel result is then returned without navigating.
            if (webView == null)
                return browserResult;

            // Delete cookies to start fresh
            webView.CoreWebView2.CookieManager.DeleteAllCookies();
         

            // Navigation starts only after the core exists and cookies are cleared, so the start
            // page never sees an earlier session's cookies.
            webView.CoreWebView2.Navigate(_options.StartUrl);



            await semaphoreSlim.WaitAsync();
            return browserResult;
        }
 
        /// <summary>
        /// Compares the normalized absolute form, so EndUrl must be written in that form, with a
        /// lower-case scheme and host for example, for the prefix to match.
        /// </summary>
        private bool IsBrowserNavigatingToRedirectUri(Uri uri)
        {
            return uri.AbsoluteUri.StartsWith(_options.EndUrl);
        }

        

        private Window GetLoginWindow()
        {
           return VMService.SecurityService.GetLoginWindow();

        }
    }
}
