/*
 * Builds the general document manager start page. Refresh loads the allowed file extensions from
 * the document service and appends a URL entry. It then creates the overview and search tabs once
 * and refreshes the whole tab collection. The overview tab receives the allowed-types list when it
 * is constructed, and the search tab's folder-hierarchy click selects the overview tab and locates
 * that folder.
 */
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.DocumentManager.ViewModel.Start.Overview;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.Common;
using System.Linq;
using System;
using System.Collections.Generic;
using EvraTo.Framework.Common.Model.DocumentAPI;
using EvraTo.Framework.DocumentManager.ViewModel.Start.Search;

namespace EvraTo.Framework.DocumentManager.ViewModel.Start
{
    public class StartViewModel : BaseNavigationViewModel
    {
        #region Declaration
        private List<CloudEntityExtensionDetail> _allowedFileTypes;

        private TabCollectionViewModel _tabs;
        public TabCollectionViewModel Tabs
        {
            get { return _tabs; }
            set { Set(() => Tabs, ref _tabs, value); }
        }

        private DocumentOverviewTabViewModel _overviewTab;
        public DocumentOverviewTabViewModel OverviewTab
        {
            get { return _overviewTab; }
            set { Set(() => OverviewTab, ref _overviewTab, value); }
        }
        #endregion Declaration

        #region Constructor
        public StartViewModel() : base("Document Manager", "Document Manager", new ResourceIcon("CertificatesGeometry"))
        {

        }

        #endregion Constructor

        #region Method
        public async override Task RefreshAsync(object parameter)
        {
            // The order matters: allowed types come first so that a newly built overview tab
            // receives them, and the tabs must exist before they can be refreshed.
            await GetAllowedTypes();
            InitialiseTabs();
            RefreshTabs();
        }

        private async Task GetAllowedTypes()
        {            
            // Reuses the current cancellation token instead of creating a new one.
            var token = GetCurrentCancellationToken();
            var response = new List<CloudEntityExtensionDetail>();
            
            try
            {
                // If the call is cancelled, response stays an empty list, so _allowedFileTypes
                // keeps its prior value, which is null on the first run.
                response = await VMService.DataService.SolmeLixDocumentServiceAPI.GetAllowedExtension("GLAS00000226", null, token);
            }
            catch (OperationCanceledException) { }

            // The ".url" entry is added only when the service returned at least one extension. For
            // example, [".pdf", ".docx"] becomes [".pdf", ".docx", ".url"], while a null or empty
            // result leaves the field unchanged.
            if (response != null && response.Any())
            {
                response.Add(new CloudEntityExtensionDetail
                {
                    DetExtension = ".url",
                    DetName = "URL"
                });
                _allowedFileTypes = response;
            }
        }

        /// <summary>
        /// Each part is created only when its field is null, so repeated refreshes reuse the same
        /// tabs. The search tab is held in no field and is reachable only through Tabs.
        /// </summary>
        private void InitialiseTabs()
        {
            if (_overviewTab == null)
                OverviewTab = new DocumentOverviewTabViewModel(NavigationContext, _allowedFileTypes);

            if (_tabs == null)
                Tabs = new TabCollectionViewModel(
                    NavigationContext,
                    new TabItemViewModel[] {
                        _overviewTab,
                        new SearchDocumentManagerViewModel(NavigationContext ){
                            OnFolderHierarchyClicked = NavigateToDocumentsTab
                        }
                    });
        }

        /// <summary>
        /// Does nothing before InitialiseTabs has run or after Cleanup.
        /// </summary>
        private void RefreshTabs()
        {
            if (_tabs != null)
            {
                _tabs.Refresh(null);
            }
        }

        private void NavigateToDocumentsTab(string folderId, string searchText)
        {
            if (_overviewTab != null)
            {
                _overviewTab.IsSelected = true;
                _overviewTab.LocateFolderInTree(folderId, searchText);

            }
        }
        /// <summary>
        /// Clearing _tabs makes the next RefreshAsync build a new tab collection. _overviewTab is
        /// not cleared, so that new collection reuses the existing overview tab.
        /// </summary>
        public override void Cleanup()
        {
            if (_tabs != null)
            {
                _tabs.Cleanup();
                _tabs = null;
            }
            _allowedFileTypes = null;
            base.Cleanup();
        }
        #endregion Method
    }
}
