/*
 * Tab view model that shows a report portal in an embedded Chromium browser. The view supplies the
 * browser through WebBrowser, and setting it attaches a download handler. Refresh builds the
 * address from the configured portal URL plus an optional report id and loads it. Cleanup blanks
 * the page.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Configuration;
using CefSharp;
using CefSharp.Wpf;
using EvraTo.Framework.Common.Chromium;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Services.Default;

namespace EvraTo.Framework.DundasBI.ViewModel
{
    public class DundasBIViewModel : TabItemViewModel
    {
        /// <summary>
        /// Holds the id from the latest Refresh, or null when none was passed.
        /// </summary>
        private string ReportId;

        #region Private variables

        private IWpfWebBrowser _webBrowser;
        private string _reportURL;

        #endregion

        #region Public variables

        public IWpfWebBrowser WebBrowser
        {
            get => _webBrowser;
            set => Set(() => WebBrowser, ref _webBrowser, value);
        }

        public string ReportURL
        {
            get => _reportURL;
            set => Set(() => ReportURL, ref _reportURL, value);
        }

        #endregion

        #region Construction

        public DundasBIViewModel()
            : base(NavigationContext.DesignContext(), "", false)
        {
            // Comes from the PowerBIPortalURL app setting, and is null when that key is absent.
            ReportURL = ConfigurationManager.AppSettings["PowerBIPortalURL"];
            // Listening to its own notifications lets a download handler be attached whenever the
            // browser is replaced.
            PropertyChanged += OnPropertyChanged;
        }

        #endregion

        #region Event Handlers

        private void OnPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            switch (e.PropertyName)
            {
                case "WebBrowser":
                    // Each new browser instance gets a fresh DownloadHandler. A null assignment is
                    // ignored.
                    if (WebBrowser != null) WebBrowser.DownloadHandler = new DownloadHandler();
                    break;
            }
        }

        #endregion

        #region Public methods

        public override void Refresh(object parameter)
        {
            // A non-null parameter must be a dictionary with a string under ReportId. A null
            // parameter clears any earlier id, so the portal root loads.
            if (parameter != null)
            {
                var args = parameter as Dictionary<string, object>;
                ReportId = (string)args["ReportId"];
            }
            else
            {
                ReportId = null;
            }

            var url = ReportURL;
            // The id is appended directly, so the setting must supply any trailing separator. For
            // ReportId 42 the address is the setting followed by homepage?reportId=42, while a
            // blank id loads the setting unchanged.
            url = string.IsNullOrWhiteSpace(ReportId) ? url : url + $"homepage?reportId={ReportId}";
            // Requires WebBrowser to have been assigned by the view before Refresh is called.
            WebBrowser.Load(url);
        }

        public override void Cleanup()
        {
            // Replaces the report page with a blank one before base cleanup, and is skipped when
            // no browser was ever attached.
            WebBrowser?.Load("about:blank");
            base.Cleanup();
        }

        #endregion
    }
}
