using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.VForms;
using EvraTo.Framework.Common.Model.VUtilities;
using EvraTo.Framework.Common.Module;
using EvraTo.Framework.Common.Module.ViewModel.Data;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.DataServices.Shared.Enumerations.Accounts;
using CefSharp;
using CefSharp.Wpf;
using GalaSoft.MvvmLight.Messaging;
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Threading.Tasks;
using System.Windows;
using EvraTo.Framework.Common.Chromium;
using EvraTo.DataServices.Shared.Enumerations;


namespace EvraTo.Framework.AccountMaintenance.ViewModel.Start.OperatingChartOfAccounts
{
    /// <summary>
    /// Dialog hosting an embedded web form for adding a posting account under a chart detail
    /// parent; it closes when the page posts a closeAndRefresh message.
    /// </summary>
    public class AppBuilderAddPostingDialogViewModel : BaseNavigationViewModel
    {
        #region properties

        private string _key;

        private string _chhId;
        private string _chdParent;

        private string _baseUrl;
        /// <summary>
        /// Form id of the add-posting web form, used both for the form-details lookup and in the
        /// loaded URL.
        /// </summary>
        private string _formId = "537";
        private bool _isRefreshing;

        private IWpfWebBrowser _webBrowser;

        private string _url;

        private int _containerHeight;

        private int _containerWidth;
        public IWpfWebBrowser WebBrowser
        {
            get
            {
                return _webBrowser;
            }
            set
            {
                OnWebBrowserChanging(ref value);

                Set(() => WebBrowser, ref _webBrowser, value);
            }
        }

        public string URL
        {
            get
            {
                return _url;
            }
            set
            {
                Set(() => URL, ref _url, value);
            }
        }

        public int ContainerHeight
        {
            get
            {
                return _containerHeight;
            }
            set
            {
                Set(() => ContainerHeight, ref _containerHeight, value);
            }
        }

        public int ContainerWidth
        {
            get
            {
                return _containerWidth;
            }
            set
            {
                Set(() => ContainerWidth, ref _containerWidth, value);
            }
        }

        #endregion


        public AppBuilderAddPostingDialogViewModel()
            : base("Add Posting", "Add Posting", null)
        {
            // The form URL is built as base + form id + "?key=" + short key, so this setting must
            // end where the form id is appended.
            _baseUrl = ConfigurationSettings.AppSettings["ShipyardFormURL"];
        }

        protected override async void Refresh(object parameter)
        {
            if (parameter != null)
            {
                Dictionary<string, object> inputParameter = parameter as Dictionary<string, object>;

                if (inputParameter != null)
                {
                    // Both keys must be present in the dictionary, otherwise the indexer throws;
                    // either value may be null.
                    ChartDetailResponseViewModel parent = (ChartDetailResponseViewModel)inputParameter["ParentObject"];
                    VesselTypeAttribute? vesselChartType = (VesselTypeAttribute?)inputParameter["VesselChartType"];

                    if (parent != null)
                    {
                        _chdParent = parent.AccountCode;
                        _chhId = parent.ChhId;
                    }
                }

                // The short key must exist before LoadURL, because it is embedded in the URL's
                // query string.
                await GetShortenURL();

                await GetFormDetailsForPosting(_formId);

                LoadURL(_formId);
            }

            base.Refresh(parameter);
        }

        /// <summary>
        /// Custom onChanging method to detect when the webBrowser data binding is changing and subscribe the new WebBrowser to its loading and JavascriptMessageReceived events.
        /// </summary>
        /// <param name="value"></param>
        private void OnWebBrowserChanging(ref IWpfWebBrowser value)
        {
            if (value != null)
            {
                // Handlers are attached on every assignment of a non-null browser; Cleanup
                // detaches only LoadingStateChanged.
                value.LoadingStateChanged += OnLoadingStateChanged;
                value.JavascriptMessageReceived += OnReceiveNotification;
            }
        }

        private void OnLoadingStateChanged(object sender, EventArgs e)
        {
            // Reinjects the close-after-save script on every loading state change, so each page
            // load inside the frame gets it.
            IFrame mainFrame = WebBrowser.GetMainFrame();
            if (mainFrame != null)
            {
                mainFrame.ExecuteJavaScriptAsync(VChatUtilities.GetScriptForMainFrame_CloseDialogAfterSave(), "about:blank", 1);
            }
        }

        private void OnReceiveNotification(object sender, JavascriptMessageReceivedEventArgs e)
        {
            // handle vchat callback
            VChatChannelEvent eventObject = VChatUtilities.ExtractVChatChannelEvent((string)e.Message);

            if (eventObject != null && eventObject.MessageType == "closeAndRefresh")
            {
                // The message event can arrive off the UI thread, and Close must run on the
                // dispatcher thread.
                if (Application.Current.Dispatcher.CheckAccess())
                {
                    Close();
                }
                else
                {
                    Application.Current.Dispatcher.Invoke((Action)(() =>
                    {
                        Close();
                    }));
                }
                // Set after closing; Cleanup reads it to tell the chart detail posting tab to
                // reload.
                this._isRefreshing = true;
            }
        }

        private void InitialiseWebBrowser()
        {
            if (_webBrowser == null)
            {
                // Create a new WebBrowser
                this.WebBrowser = new ChromiumWebBrowser();

                // Attaches a download handler so downloads started inside the form are handled by
                // this browser.
                if (_webBrowser.DownloadHandler == null)
                {
                    _webBrowser.DownloadHandler = new DownloadHandler();
                }
            }
        }

        /// <summary>
        /// Loads the given Url in a new CefSharp WebBrowser
        /// </summary>
        public void LoadURL(string formId)
        {
            InitialiseWebBrowser();
            // If the short URL call failed, _key is null and the URL ends with an empty key.
            URL = _baseUrl + formId + "?key=" + _key;

            if (_webBrowser != null)
            {
                WebBrowser.LoadUrl(URL);
            }

#if DEBUG
            this.WebBrowser.ShowDevTools();
#endif
        }

        /// <summary>
        /// get Form Details for posting
        /// </summary>
        /// <param name="formId"></param>
        /// <returns></returns>
        private async Task GetFormDetailsForPosting(string formId)
        {
            ReleaseCurrentCancelationToken();
            var cancelationToken = CreateCurrentCancelationToken();

            AddIsBusy();

            FormDetailResponse detail = null;

            try
            {
                detail = await VMService.DataService.VFormsAPI.GetFormDetails(formId, cancelationToken);

            }
            catch (OperationCanceledException ex) { }
            finally
            {
                RemoveIsBusy();
            }

            if (detail != null)
            {
                // The canvas size drives the container size; when it is missing, the previous
                // dimensions stay.
                if (detail.Result.CanvasSize != null)
                {
                    ContainerHeight = detail.Result.CanvasSize.CanvasHeight;
                    ContainerWidth = detail.Result.CanvasSize.CanvasWidth;
                }
            }
        }

        /// <summary>
        /// Get Short URL
        /// </summary>
        /// <returns></returns>
        private async Task GetShortenURL()
        {
            ReleaseCurrentCancelationToken();
            var cancelationToken = CreateCurrentCancelationToken();

            // Starts non-null, so if the call throws, the response's default result is copied into
            // _key.
            GenerateShortValueResponse response = new GenerateShortValueResponse();

            AddIsBusy();

            try
            {
                // The posting flag "P" and the parent ids are packed into a short value, and its
                // key is passed in the form URL instead of the raw fields.
                GenerateShortValueRequest<AddPostingFormDetailRequest> request = new GenerateShortValueRequest<AddPostingFormDetailRequest>()
                {
                    value = new AddPostingFormDetailRequest
                    {
                        ChdParent = _chdParent,
                        ChhId = _chhId,
                        ChdPosting = "P"
                    }
                };

                response = await VMService.DataService.VUtilitiesAPI.GetShortenURL<AddPostingFormDetailRequest>(request, cancelationToken);
            }
            catch (Exception ex) { }
            finally
            {
                RemoveIsBusy();
            }

            if (response != null)
            {
                _key = response.result;
            }
        }

        public override void Cleanup()
        {
            // Detaches the handler before disposing so no loading event reaches a disposed
            // browser.
            if (_webBrowser != null)
            {
                WebBrowser.LoadingStateChanged -= OnLoadingStateChanged;
                _webBrowser.Dispose();
                WebBrowser = null;
            }

            if (_isRefreshing)
            {
                // Only sent when the form reported a save, so the posting tab is not reloaded on a
                // plain cancel.
                Messenger.Default.Send(true, "RefreshChartDetailPostingTab");
            }
            base.Cleanup();
        }
    }
}
