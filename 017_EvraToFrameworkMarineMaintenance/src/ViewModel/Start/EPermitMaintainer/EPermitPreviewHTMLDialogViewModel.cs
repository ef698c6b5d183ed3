/*
 * Shows a read-only HTML preview of an e-permit inside an embedded Chromium browser, together with
 * that permit's version history. RefreshAsync reads the navigation parameter and loads the version
 * history, newest first, and selects the first entry. The version-history selection callback
 * stores that entry's id and fetches its preview sections. The section-selection callback stores
 * the section id and rebuilds the browser URL from the stored ids. The browser is created once and
 * reused, and Cleanup detaches its error handler and disposes it.
 */
using CefSharp;
using CefSharp.Wpf;
using EvraTo.Framework.Common;
using EvraTo.Framework.Common.Chromium;
using EvraTo.Framework.Common.Helpers;
using EvraTo.Framework.Common.Model.Marine.EPermitMaintainer;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Module.ViewModelBase.EPermitMaintainer;
using EvraTo.Framework.Common.ModuleNavigation.MarineMaintenance;
using EvraTo.Framework.Common.ViewModel;
using System;
using System.Configuration;
using System.Linq;
using EPermitVersionHistoryDetail = EvraTo.DataServices.Shared.Contracts.Common.EFormMaintainer.EPermitVersionHistoryDetail;

namespace EvraTo.Framework.MarineMaintenance.ViewModel.Start.EPermitMaintainer
{
    public class EPermitPreviewHTMLDialogViewModel : BaseNavigationViewModel
    {
        #region Private Members
        private string _parentId;
        /// <summary>
        /// _epmId identifies the permit whose history is fetched, while _versionId holds the EpmId
        /// of the selected history entry and drives both the preview request and the epmId URL
        /// parameter.
        /// </summary>
        private string _epmId;
        private string _versionId;
        /// <summary>
        /// Computed once in the constructor; every URL built later is this base plus a query
        /// string.
        /// </summary>
        private string _baseFileHtmlUrl;
        private string _espId;
        #endregion
        #region Properties

        private IWpfWebBrowser _webBrowser;
        public IWpfWebBrowser WebBrowser
        {
            get { return _webBrowser; }
            set { Set(() => WebBrowser, ref _webBrowser, value); }
        }

        private string _fileHtmlUrl;
        public string FileHtmlUrl
        {
            get { return _fileHtmlUrl; }
            set
            {
                Set(() => FileHtmlUrl, ref _fileHtmlUrl, value);
            }
        }

        private EPermitPreviewHTMLResponseViewModel _previewHtmlList;
        public EPermitPreviewHTMLResponseViewModel PreviewHtmlList
        {
            get { return _previewHtmlList; }
            set { Set(() => PreviewHtmlList, ref _previewHtmlList, value); }
        }
        private SpecialisedObservableCollection<EPermitVersionHistoryDetailViewModel> _versionHistoryList;
        public SpecialisedObservableCollection<EPermitVersionHistoryDetailViewModel> VersionHistoryList
        {
            get { return _versionHistoryList; }
            set { Set(() => VersionHistoryList, ref _versionHistoryList, value); }
        }

        private bool _showVersionHistory;

        public bool ShowVersionHistory
        {
            get { return _showVersionHistory; }
            set { Set(() => ShowVersionHistory, ref _showVersionHistory, value); }
        }

        private string _permitTemplateName;
        public string PermitTemplateName
        {
            get => _permitTemplateName;
            set => Set(() => PermitTemplateName, ref _permitTemplateName, value);
        }
        private bool _isEnablePermitWithCOWSections;
        public bool IsEnablePermitWithCOWSections
        {
            get => _isEnablePermitWithCOWSections;
            set => Set(() => IsEnablePermitWithCOWSections, ref _isEnablePermitWithCOWSections, value);
        }
        #endregion
        #region Public Members
        /// <summary>
        /// The browser is created here, so WebBrowser is already non-null when a view binds to it
        /// and later calls reuse the same instance.
        /// </summary>
        public EPermitPreviewHTMLDialogViewModel() : base("Preview Html", "Preview Html", null)
        {
            _baseFileHtmlUrl = ConfigurationManager.AppSettings["ShipsureEPermitAPI"] + $"index";
            InitialiseDownloadHandler();
            if (IsInDesignMode)
            {
                // Design-mode sample URL so the designer has something to render.
                FileHtmlUrl = "https://forms.example/epermit/index?epmId=RDkwMjAwMDAwMDAx&espId=RDkwMjAwMDAwMDAx&vesselId=TUFOSTAwMDExODYy&viewOnly=RmFsc2U=";
                InitialiseDownloadHandler();
            }
        }

        /// <summary>
        /// ExtractParameters must run first, because SetTitle and the history fetch read the fields
        /// it sets.
        /// </summary>
        public override async System.Threading.Tasks.Task RefreshAsync(object parameter)
        {
            IsEnablePermitWithCOWSections = VMService.ModuleService.GlobalSettings != null && VMService.ModuleService.GlobalSettings.EnablePermitWithCOWSections;
            ExtractParameters(parameter);
            SetTitle();
            await GetEPermitVersionHistoryDetailById();
        }

        /// <summary>
        /// The title changes only in version-history mode; otherwise the title passed to the base
        /// constructor stays.
        /// </summary>
        private void SetTitle()
        {
            if (_showVersionHistory)
                Title = "Version History";
        }
        #endregion
        #region Private Members

        /// <summary>
        /// Runs after a preview loads and on every section change, rebuilding the URL from the
        /// current ids and reloading the existing browser rather than creating a new one.
        /// </summary>
        private void InitialiseUrlData()
        {
            InitialiseDownloadHandler();
            SetFileHtmlUrl();
            if (WebBrowser != null)
            {
                WebBrowser.Load(FileHtmlUrl);
            }
        }

        private void ExtractParameters(object parameter)
        {
            if (parameter is MarineMaintenanceParameter)
            {
                var navigationParameter = parameter as MarineMaintenanceParameter;
                if (navigationParameter != null)
                {
                    _parentId = navigationParameter.ParentId;
                    PermitTemplateName = navigationParameter.PermitTemplateName;
                    _epmId = navigationParameter.EPermitId;
                    ShowVersionHistory = navigationParameter.ShowVersionHistory;
                }
            }
        }

        /// <summary>
        /// The request handler factory is replaced on every call, so each load uses the JWT current
        /// at that moment, or null when there is none. The download handler and LoadError
        /// subscription are added only while no download handler exists, so repeated calls keep a
        /// single subscription.
        /// </summary>
        private void InitialiseDownloadHandler()
        {
            if (WebBrowser == null)
            {
                WebBrowser = new ChromiumWebBrowser();
            }
            if (WebBrowser != null)
            {
                var currentToken = VMService.SecurityService.GetCurrentJWTToken();
                WebBrowser.ResourceRequestHandlerFactory = new CustomResourceRequestHandlerFactory(currentToken?.Token);
                if (WebBrowser.DownloadHandler == null)
                {
                    WebBrowser.DownloadHandler = new DownloadHandler();
                    WebBrowser.LoadError += WebBrowser_LoadError;
                }
            }
        }
        private void WebBrowser_LoadError(object sender, LoadErrorEventArgs e)
        {
            // Aborted loads are not logged; every other error code is logged with its code and
            // text.
            if (e.ErrorCode != CefErrorCode.Aborted)
            {
                var ex = new Exception(e.ErrorText, new Exception("Error Code : " + e.ErrorCode.ToString() + " , Error Message : " + e.ErrorText));
                VMService.LoggerService.Error("Error occurred. Could not load URL", ex.Message, ex, false);
            }
        }

        private void SetFileHtmlUrl()
        {
            FileHtmlUrl = _baseFileHtmlUrl + GetParametersForHTML();
        }

        private void OnSelectedItemChanged(string espId)
        {
            _espId = espId;
            InitialiseUrlData();
        }
        /// <summary>
        /// With both ids set the result is
        /// "?epmId=&lt;enc&gt;&amp;espId=&lt;enc&gt;&amp;viewOnly=&lt;enc of "True"&gt;", each
        /// value encrypted separately; viewOnly is added every time.
        /// </summary>
        private string GetParametersForHTML()
        {
            string parameters = string.Empty;
            if (!string.IsNullOrWhiteSpace(_versionId))
            {
                parameters += "?epmId=" + SecurityDecryptor.Encrypt(_versionId);
            }
            if (!string.IsNullOrWhiteSpace(_espId))
            {
                parameters += "&espId=" + SecurityDecryptor.Encrypt(_espId);
            }
            parameters += "&viewOnly=" + SecurityDecryptor.Encrypt(true.ToString());
            return parameters;
        }


        /// <summary>
        /// Marks the view busy and replaces the current cancellation token before calling the API;
        /// the busy flag is cleared in finally, even when the call is cancelled.
        /// </summary>
        private async System.Threading.Tasks.Task GetEPermitPreviewHtml()
        {
            AddIsBusy();
            ReleaseCurrentCancelationToken();
            var token = CreateCurrentCancelationToken();
            EPermitPreviewHTMLResponse response = null;
            var previewHTMLRequest = GetPreviewHtmlRequest();
            try
            {
                // A null request (no version selected) skips the call, and a cancelled call leaves
                // response null, so in both cases the existing preview is left unchanged.
                if (previewHTMLRequest != null)
                {
                    response = await VMService.DataService.SSMarineAPI.GetEPermitPreviewHTML(previewHTMLRequest, token);
                }
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }
            if (response != null)
            {
                // Section selections are sent to OnSelectedItemChanged, which stores the espId and
                // reloads the browser. The first section is then selected before the URL is
                // loaded.
                PreviewHtmlList = new EPermitPreviewHTMLResponseViewModel(response, NavigationContext) { OnSelectedSectionChanged = new Action<string>(OnSelectedItemChanged) };
                if (_previewHtmlList != null && _previewHtmlList.SectionList != null)
                    _previewHtmlList.SectionList.SelectedItem = _previewHtmlList.SectionList.FirstOrDefault();
                InitialiseUrlData();
            }
        }
        /// <summary>
        /// Returns null when no version id is set, so that no preview request is made.
        /// </summary>
        private EPermitPreviewHTMLRequest GetPreviewHtmlRequest()
        {
            if (!string.IsNullOrWhiteSpace(_versionId))
            {
                return new EPermitPreviewHTMLRequest
                {
                    EpmId = _versionId
                };
            }
            return null;
        }
        /// <summary>
        /// Uses the same busy and cancellation-token pattern as the preview fetch. A cancelled,
        /// null or empty result leaves VersionHistoryList unchanged.
        /// </summary>
        private async System.Threading.Tasks.Task GetEPermitVersionHistoryDetailById()
        {
            AddIsBusy();
            ReleaseCurrentCancelationToken();
            var token = CreateCurrentCancelationToken();
            System.Collections.Generic.List<EPermitVersionHistoryDetail> versionHistoryList = null;
            try
            {
                versionHistoryList = await VMService.DataService.MaintainerService.GetEPermitVersionHistoryDetailById(_epmId, token);
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }
            if (versionHistoryList != null && versionHistoryList.Any())
            {
                // Sorting by CreatedOn descending puts the latest version first, so the default
                // selection below is the newest version.
                versionHistoryList = versionHistoryList.OrderByDescending(x => x.CreatedOn).ToList();
                // Selecting an entry runs OnVersionHistorySelectedItemChanged, which starts the
                // preview fetch for that version.
                VersionHistoryList = new SpecialisedObservableCollection<EPermitVersionHistoryDetailViewModel>(NavigationContext, versionHistoryList.Select(x => new EPermitVersionHistoryDetailViewModel(x, NavigationContext))) { OnSelectedItemChanged = new Action<EPermitVersionHistoryDetailViewModel>(OnVersionHistorySelectedItemChanged) }
                ;
                VersionHistoryList.SelectedItem = VersionHistoryList.FirstOrDefault();
            }
        }

        private void OnVersionHistorySelectedItemChanged(EPermitVersionHistoryDetailViewModel model)
        {
            // A null selection leaves the current version id and preview unchanged.
            if (model != null)
            {
                _versionId = model.EpmId;
                // The preview fetch is started without being awaited, so the selection handler
                // returns at once.
                var _ = GetEPermitPreviewHtml();
            }
        }

        #endregion

        #region Exposed Members
        /// <summary>
        /// Each child view model is cleaned up and cleared through its backing field, so no
        /// property change is raised. LoadError is detached before the browser is disposed.
        /// </summary>
        public override void Cleanup()
        {
            if (_previewHtmlList != null)
            {
                _previewHtmlList.Cleanup();
                _previewHtmlList = null;
            }
            if (_versionHistoryList != null)
            {
                _versionHistoryList.Cleanup();
                _versionHistoryList = null;
            }
            if (_webBrowser != null)
            {
                _webBrowser.LoadError -= WebBrowser_LoadError;
                _webBrowser.Dispose();
                _webBrowser = null;
            }
            base.Cleanup();
        }
        #endregion
    }
}
