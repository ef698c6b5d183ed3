/*
 * Shows an eform template read-only in an embedded Chromium browser. On refresh, a string
 * parameter is resolved through context data and encrypted into a report id. That id is added to a
 * base address from app settings to form FileHtmlUrl. The bound WebBrowser then loads the address
 * with a request handler that carries the current JWT. Load failures other than aborted ones are
 * logged, and nothing loads while WebBrowser is unset.
 */
using CefSharp;
using CefSharp.Wpf;
using GalaSoft.MvvmLight;
using Microsoft.Practices.ServiceLocation;
using System.Xaml;
using System.Windows.Markup;
using System;
using CefSharp.Handler;
using System.Windows.Forms;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common;
using System.Configuration;
using EvraTo.Framework.Common.Chromium;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Helpers;
using EvraTo.Framework.Common.Model.Icons;

namespace EvraTo.Framework.MarineMaintenance.ViewModel.Start.EformsTemplateMaintainer
{
    internal class HtmlViewEformTemplateViewModel : BaseNavigationViewModel
    {
        public CefSharp.Wpf.IWpfWebBrowser WebBrowser
        {
            get
            {
                return _webBrowser;
            }
            set
            {
                Set(() => WebBrowser, ref _webBrowser, value);
            }
        }


        /// <summary>
        /// Base eform address, read once in the constructor; the query string is appended to it.
        /// </summary>
        private string _baseFileHtmlUrl;
        private string _encryptedReportId;
        private CefSharp.Wpf.IWpfWebBrowser _webBrowser;
        private string _fileHtmlUrl;

        public string FileHtmlUrl
        {
            get
            {
                return _fileHtmlUrl;
            }
            set
            {
                Set(() => FileHtmlUrl, ref _fileHtmlUrl, value);
            }
        }



        public HtmlViewEformTemplateViewModel() 
            : base("EFormHtmlTemplate", "EFormHtmlTemplate", new ResourceIcon("DocumentGeometry"))
        {
            // If the setting is missing this is null, and concatenation then makes FileHtmlUrl
            // start directly with "?reportId=".
            _baseFileHtmlUrl = System.Configuration.ConfigurationManager.AppSettings["ShipsureEFormAPi"];
        }

        protected override void Refresh(object parameter)
        {
            base.StartApplicationIdle();
            base.StartPerformanceTimer();
            try
            {
                string parameterResult = null;
                // A parameter that is not a string leaves parameterResult null, so no URL is built
                // and the browser reloads whatever FileHtmlUrl already holds.
                if (parameter != null && parameter is string)
                {
                    parameterResult = ContextDataHelper.GetAllSourceParameters("", parameter as string) as string;
                }
                // Falls back to the raw parameter when the context lookup yields nothing usable.
                if (string.IsNullOrWhiteSpace(parameterResult))
                {
                    parameterResult = parameter as string;
                }

                // Set paramater
                if (parameterResult != null)
                {
                    _encryptedReportId = SecurityDecryptor.Encrypt(parameterResult);
                    SetURL(new PageSourceParameters()
                    {
                        PageTags = ContextDataHelper.GenerateSourceTags(parameterResult),
                        NavigationDetails = new PageSourceNavigationDetails()
                        {
                            ModuleName = "MarineMaintenance",
                            ViewName = "HtmlViewEformTemplate",
                            Param = parameterResult
                        }
                    });
                    // Must follow the encryption step, because the URL embeds _encryptedReportId.
                    EFormInitialiseViewMode();
                }

                if (WebBrowser != null)
                {
                    AccessToken token = VMService.SecurityService.GetCurrentJWTToken();

                    // Replaced on every refresh so requests use the token current at that moment;
                    // a missing token passes null.
                    WebBrowser.ResourceRequestHandlerFactory = new CustomResourceRequestHandlerFactory(token?.Token);                    
                    WebBrowser.Load(FileHtmlUrl);

                    // The null check means the LoadError handler is subscribed only once per
                    // browser, even across repeated refreshes.
                    if (WebBrowser.DownloadHandler == null)
                    {
                        WebBrowser.DownloadHandler = new EvraTo.Framework.Common.Chromium.DownloadHandler();
                        WebBrowser.LoadError += WebBrowser_LoadError;
                    }
                }

            }
            finally
            {
                base.EndApplicationIdle();
            }
        }

        private void WebBrowser_LoadError(object sender, LoadErrorEventArgs e)
        {
            // Aborted loads are ignored; only other error codes are logged.
            if (e.ErrorCode != CefSharp.CefErrorCode.Aborted)
            {
                Exception ex = new Exception(e.ErrorText, new Exception("Error Code : " + e.ErrorCode.ToString() + " , Error Message : " + e.ErrorText));
                VMService.LoggerService.Error("Error occurred. Could not load URL", ex.Message, ex);
            }
        }

        private void EFormInitialiseViewMode()
        {
            // With base B and encrypted id E this gives
            // B?reportId=E&userId=&vesselId=&EFH_Id=&viewOnly=True, since the bool is formatted as
            // "True".
            FileHtmlUrl = _baseFileHtmlUrl + "?reportId=" + _encryptedReportId + "&userId=&vesselId=&EFH_Id=&viewOnly=" + true;
        }

        /// <summary>
        /// Releases the browser reference before the base cleanup runs.
        /// </summary>
        public override void Cleanup()
        {
            if (WebBrowser != null)
                WebBrowser = null;

            base.Cleanup();
        }
    }
}
