/*
 * Builds a vessel-scoped document manager start page. On refresh it loads a vessel header detail
 * while the busy indicator is raised, then builds a tab collection holding a document overview tab
 * and a search tab. The search tab is wired to the overview tab: a folder-hierarchy click selects
 * the overview tab and locates that folder, and its unprocessed-documents update calls the
 * overview's GetUnprocessedDocuments. Both tabs receive RefreshTabs, so either one can ask both to
 * reload.
 */
using System.Threading.Tasks;
using EvraTo.Framework.Common;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.Module.ViewModel.Marine;
using EvraTo.Framework.DocumentManager.ViewModel.Start.Overview;
using EvraTo.Framework.DocumentManager.ViewModel.Start.Search;

namespace EvraTo.Framework.DocumentManager.ViewModel.Start
{
    public class DocumentManagerVesselStartViewModel : BaseNavigationViewModel
    {
        #region Declaration

        /// <summary>
        /// Kept in a field rather than a property so RefreshTabs can reach the search tab; it is
        /// replaced on every refresh.
        /// </summary>
        private SearchDocumentManagerVesselViewModel _searchtab;

        private TabCollectionViewModel _items = null;
        public TabCollectionViewModel Items
        {
            get { return _items; }
            set { Set(() => Items, ref _items, value); }
        }

        private DocumentOverviewVesselTabViewModel _documentOverview;
        public DocumentOverviewVesselTabViewModel DocumentOverview
        {
            get { return _documentOverview; }
            set { Set(() => DocumentOverview, ref _documentOverview, value); }
        }

        private VesselHeaderDetailViewModel _vesselHeaderDetail;
        public VesselHeaderDetailViewModel VesselHeaderDetail
        {
            get { return _vesselHeaderDetail; }
            set { Set(() => VesselHeaderDetail, ref _vesselHeaderDetail, value); }
        }
        #endregion Declaration

        #region Constructor

        public DocumentManagerVesselStartViewModel() : base("Document Manager", "Document Manager", new ResourceIcon("CertificatesGeometry"))
        {
            if (IsInDesignMode)
            {
            }
        }

        #endregion Constructor

        #region Method

        /// <summary>
        /// The header detail is awaited before the tabs are built because InitialiseTabItems reads
        /// the vessel name from it. Each call replaces the previous tab instances.
        /// </summary>
        public async override Task RefreshAsync(object parameter)
        {
            ReleaseCurrentCancelationToken();
            var token = CreateCurrentCancelationToken();

            AddIsBusy();
            await GetVesselHeaderDetail();
            RemoveIsBusy();

            InitialiseTabItems();
        }

        /// <summary>
        /// The header view model is created once and reused across refreshes. Its vessel id is only
        /// overwritten in vessel view when the module has vessel details; otherwise it keeps its
        /// current value.
        /// </summary>
        private async Task GetVesselHeaderDetail()
        {
            if (VesselHeaderDetail == null)
            {
                VesselHeaderDetail = new VesselHeaderDetailViewModel(NavigationContext, ID);
            }

            if (IsVesselView && VMService.ModuleService.VesselDetails != null)
            {
                VesselHeaderDetail.VesselId = VMService.ModuleService.VesselDetails.VesselId;
            }

            await VesselHeaderDetail.RefreshDetail();
        }

        private void InitialiseTabItems()
        {
            // vesId stays an empty string outside vessel view or when no vessel details are
            // loaded, and vesselName is null when the header has no detail.
            string vesId = "";
            if (IsVesselView && VMService.ModuleService.VesselDetails != null)
            {
                vesId = VMService.ModuleService.VesselDetails.VesselId;
            }
            var vesselName = VesselHeaderDetail?.VesselDetail?.Name;


            DocumentOverview = new DocumentOverviewVesselTabViewModel(NavigationContext, vesId, vesselName, RefreshTabs);
            // UnProcessedDocumentsUpdated is bound to a method of the DocumentOverview created
            // just above, so that assignment must come first.
            _searchtab = new SearchDocumentManagerVesselViewModel(NavigationContext, RefreshTabs)
            {
                OnFolderHierarchyClicked = NavigateToDocumentsTab,
                UnProcessedDocumentsUpdated = DocumentOverview.GetUnprocessedDocuments
            };

            Items = new TabCollectionViewModel(NavigationContext, new TabItemViewModel[] { DocumentOverview, _searchtab });
        }

        /// <summary>
        /// Selects the overview tab and asks it to locate the folder. It does nothing if the tabs
        /// have not been built yet.
        /// </summary>
        private void NavigateToDocumentsTab(string folderId, string searchText)
        {
            if (DocumentOverview != null)
            {
                DocumentOverview.IsSelected = true;
                DocumentOverview.LocateFolderInTree(folderId, searchText);
            }
        }

        /// <summary>
        /// Either field may be null before the first refresh, and DocumentOverview is null after
        /// Cleanup, so each one is checked on its own.
        /// </summary>
        private void RefreshTabs()
        {
            if (DocumentOverview != null)
            {
                DocumentOverview.RefreshListing();
            }

            if (_searchtab != null)
            {
                _searchtab.OnPageRefresh();
            }
        }

        public override void Cleanup()
        {
            if (_items != null)
            {
                _items.Cleanup();
            }

            if (_documentOverview != null)
            {
                _documentOverview.Cleanup();
                _documentOverview = null;
            }
            base.Cleanup();
        }
        #endregion Method
    }
}
