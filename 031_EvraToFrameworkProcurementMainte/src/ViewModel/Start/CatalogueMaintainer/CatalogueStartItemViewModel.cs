/*
 * Hosts the detail pane of the catalogue maintainer. It builds a fixed set of tabs once. On each
 * refresh with a catalogue, it reloads that catalogue's header from the purchasing data service
 * and decides which of two optional tabs to show. The components and system area tabs start hidden
 * and are hidden again before every load. They are revealed only after the header arrives and its
 * catalogue type has been parsed. Cleanup tears down every tab and the header and nulls their
 * fields, and the asynchronous load checks those fields before touching the tabs.
 */
using System;
using EvraTo.DataServices.Shared.Enumerations.Purchasing;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Model.Purchasing;
using EvraTo.Framework.Common.Module.Patterns;
using EvraTo.Framework.Common.Module.Patterns.ListDetailView;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.ProcurementMaintenance.ViewModel.Data;
using EvraTo.Framework.ProcurementMaintenance.ViewModel.Start.CatalogueMaintainer.Components;
using EvraTo.Framework.ProcurementMaintenance.ViewModel.Start.CatalogueMaintainer.Items;
using EvraTo.Framework.ProcurementMaintenance.ViewModel.Start.CatalogueMaintainer.Logs;
using EvraTo.Framework.ProcurementMaintenance.ViewModel.Start.CatalogueMaintainer.Sections;
using EvraTo.Framework.ProcurementMaintenance.ViewModel.Start.CatalogueMaintainer.Summary;
using EvraTo.Framework.ProcurementMaintenance.ViewModel.Start.CatalogueMaintainer.Supplier;
using EvraTo.Framework.ProcurementMaintenance.ViewModel.Start.CatalogueMaintainer.SystemArea;
using EvraTo.Framework.ProcurementMaintenance.ViewModel.Start.CatalogueMaintainer.Vessel;

namespace EvraTo.Framework.ProcurementMaintenance.ViewModel.Start.CatalogueMaintainer
{
    public class CatalogueStartItemViewModel : DetailViewModel
    {
        #region Declarations

        private CatalogueSupplierTabViewModel _catalogueSuppliers;
        private CatalogueVesselTabViewModel _catalogueVessels;
        private CatalogueItemsTabViewModel _catalogueItems;
        private CatalogueComponentsTabViewModel _catalogueComponents;
        private CatalogueLogsTabViewModel _catalogueLogs;
        private CatalogueSystemAreaTabViewModel _catalogueSystemArea;
        /// <summary>
        /// Header of the catalogue currently shown. It is replaced with a new instance built from
        /// the service response on each successful load, not the instance passed to Refresh.
        /// </summary>
        private CatalogueHeaderDetailViewModel _headerDetails;
        private SectionsTabViewModel _sections;
        private SummaryTabViewModel _summaryTab;
        /// <summary>
        /// Parsed from the header's type text; it decides which optional tabs are visible.
        /// </summary>
        private PurchaseOrderType _catalogueType;

        #endregion

        #region Properties

        public CatalogueHeaderDetailViewModel HeaderDetails
        {
            get { return _headerDetails; }
            set
            {
                Set(() => HeaderDetails, ref _headerDetails, value);
            }
        }

        public PurchaseOrderType CatalogueType
        {
            get { return _catalogueType; }

            set
            {
                Set(() => CatalogueType, ref _catalogueType, value);
            }
        }

        #endregion

        #region Constructors

        public CatalogueStartItemViewModel(INavigationContext navigationContext)
            : base(navigationContext)
        {
            IsInitialLoad = true;
        }

        #endregion

        #region BaseViewModel Implementation

        /// <summary>
        /// Tab order here is display order: summary, items, sections, components, system area,
        /// suppliers, vessels, logs. Components and system area begin hidden because their
        /// visibility depends on the catalogue type, which is unknown until a header has loaded.
        /// </summary>
        protected override INavigationChildCollection InitialiseItems()
        {
            _catalogueItems = new CatalogueItemsTabViewModel(NavigationContext);
            _catalogueSuppliers = new CatalogueSupplierTabViewModel(NavigationContext);
            _catalogueVessels = new CatalogueVesselTabViewModel(NavigationContext);
            _catalogueLogs = new CatalogueLogsTabViewModel(NavigationContext);
            _catalogueComponents = new CatalogueComponentsTabViewModel(NavigationContext) { IsVisible = false };
            _catalogueSystemArea = new CatalogueSystemAreaTabViewModel(NavigationContext) { IsVisible = false };
            _sections = new SectionsTabViewModel(NavigationContext);
            _summaryTab = new SummaryTabViewModel(NavigationContext);

            var tabs = new TabCollectionViewModel(NavigationContext,
                _summaryTab, _catalogueItems, _sections, _catalogueComponents, _catalogueSystemArea, _catalogueSuppliers, _catalogueVessels, _catalogueLogs);

            return tabs;
        }

        public override void Refresh(object parameter)
        {
            // A null parameter skips the reload and leaves tab visibility as it was, but the base
            // refresh still runs.
            if (parameter != null)
            {
                // Hiding both tabs first means a catalogue whose type matches none of the branches
                // in GetHeaderDetails ends with neither tab shown, instead of keeping the previous
                // catalogue's tabs.
                _catalogueComponents.IsVisible = false;
                _catalogueSystemArea.IsVisible = false;
                GetHeaderDetails(parameter as CatalogueHeaderDetailViewModel);
            }

            base.Refresh(parameter);
        }

        /// <summary>
        /// Called without being awaited, so base.Refresh runs while the request is still pending.
        /// The busy indicator is raised for the duration of the request.
        /// </summary>
        private async void GetHeaderDetails(CatalogueHeaderDetailViewModel parameter)
        {
            AddIsBusy();

            Contracts.DtoClasses.CatalogueHeaderDetail responseInfo = null;

            try
            {
                // Any exception from the request leaves responseInfo null, so the header, the type
                // and the tab visibility stay as they were before the call.
                responseInfo = await VMService.DataService.PurchasingDataserviceAPI.GetCatalogueDetailById(new GetCatalogueDetailByIdRequest { CatalogueId = parameter.CatId }, GetCurrentCancellationToken());
            }
            catch (Exception)
            {
            }

            // Cleanup nulls the tab fields, so these checks skip the update if the view model was
            // cleaned up while the request was pending.
            if (responseInfo != null && _catalogueComponents != null && _catalogueSystemArea != null)
            {
                HeaderDetails = new CatalogueHeaderDetailViewModel(responseInfo, NavigationContext);
                // Enum.Parse matches the header's type text against PurchaseOrderType, e.g. the
                // text "Service" parses to PurchaseOrderType.Service.
                CatalogueType = (PurchaseOrderType)Enum.Parse(typeof(PurchaseOrderType), HeaderDetails.CatType);

                // Inventory and common items show components; non-catalogue items show system
                // areas; services show both; any other type shows neither.
                if (CatalogueType == PurchaseOrderType.InventoryItem || CatalogueType == PurchaseOrderType.CommonItem)
                {
                    _catalogueComponents.IsVisible = true;
                }
                else if (CatalogueType == PurchaseOrderType.NonCatlog)
                {
                    _catalogueSystemArea.IsVisible = true;
                }
                else if (CatalogueType == PurchaseOrderType.Service)
                {
                    _catalogueComponents.IsVisible = true;
                    _catalogueSystemArea.IsVisible = true;
                }
            }

            RemoveIsBusy();
        }

        /// <summary>
        /// Each child is cleaned up before its field is nulled. A second call finds every field
        /// null and does nothing.
        /// </summary>
        public override void Cleanup()
        {
            if (_catalogueSuppliers != null)
            {
                _catalogueSuppliers.Cleanup();
                _catalogueSuppliers = null;
            }
            if (_catalogueVessels != null)
            {
                _catalogueVessels.Cleanup();
                _catalogueVessels = null;
            }

            if (_catalogueItems != null)
            {
                _catalogueItems.Cleanup();
                _catalogueItems = null;
            }

            if (_catalogueComponents != null)
            {
                _catalogueComponents.Cleanup();
                _catalogueComponents = null;
            }

            if (_catalogueLogs != null)
            {
                _catalogueLogs.Cleanup();
                _catalogueLogs = null;
            }

            if (_catalogueSystemArea != null)
            {
                _catalogueSystemArea.Cleanup();
                _catalogueSystemArea = null;
            }

            if(HeaderDetails != null)
            {
                HeaderDetails.Cleanup();
                // Nulling through the property raises a change notification, so bound views drop
                // the header.
                HeaderDetails = null;
            }

            if (_sections != null)
            {
                _sections.Cleanup();
                _sections = null;
            }

            if (_summaryTab != null)
            {
                _summaryTab.Cleanup();
                _summaryTab = null;
            }
        }

        #endregion
    }
}
