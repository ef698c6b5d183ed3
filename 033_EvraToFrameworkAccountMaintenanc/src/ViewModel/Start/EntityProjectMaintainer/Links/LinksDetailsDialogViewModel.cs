/*
 * Backs a dialog that shows one project's linked documents in seven tabs: sales quotes, sales
 * orders, sales invoices, purchase orders, the purchase invoice comparator, purchase invoice
 * headers and non-PO invoices. RefreshAsync reads a parameter dictionary carrying the project id,
 * name, dates, active flag, seven flags that choose the initially selected tab, and a list of
 * selected columns that decides which tabs are visible. For each visible kind it creates a
 * collection if needed, gives it the project id and loads it. It then rebuilds all seven tabs,
 * handing each one its collection and visibility, and selects a tab by a fixed priority order.
 * Cleanup empties the tabs and releases every collection.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using System.Collections.Generic;
using GalaSoft.MvvmLight.Command;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Module.ViewModel.Data;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Module.ViewModel.Data.FinanceOverview;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Maintainer;

namespace EvraTo.Framework.AccountMaintenance.ViewModel.Start.EntityProjectMaintainer.Links
{
    public class LinksDetailsDialogViewModel : BaseNavigationViewModel
    {
        #region Variables.

        #region Private.
        /// <summary>
        /// These flags pick the initially selected tab; when several are true, only the first in
        /// SetSelectedTab's order counts.
        /// </summary>
        private bool _isSalesQuote;
        private bool _isSalesOrder;
        private bool _isPurchaseOrder;
        private bool _isInvoices;
        private bool _isPurchInvoiceComparator;
        private bool _isPurchInvoiceHeader;
        private bool _isNonPoInvoice;
        
        /// <summary>
        /// Derived from _selectedColumns. They decide which collections are loaded and which tabs
        /// are shown.
        /// </summary>
        private bool _isSalesQuoteVisible;
        private bool _isSalesOrderVisible;
        private bool _isPurchaseOrderVisible;
        private bool _isInvoicesVisible;
        private bool _isPurchInvoiceComparatorVisible;
        private bool _isPurchInvoiceHeaderVisible;
        private bool _isNonPoInvoiceVisible;

        /// <summary>
        /// Copied into PrjId on each collection before it is refreshed.
        /// </summary>
        private string _projectId;
        /// <summary>
        /// Read from the SelectedInvoiceDetail parameter; each enum value in it turns one tab
        /// visible.
        /// </summary>
        private List<EntityProjectMaintainerAdditionalCol> _selectedColumns;

        private EntProjectSalesOrderCollectionViewModel _salesQuoteCollection;
        private EntProjectSalesOrderCollectionViewModel _salesOrderCollection;
        private EntProjectSalesInvoiceCollectionViewModel _invoiceCollection;
        private EntProjectPurchOrderCollectionViewModel _purchaseOrderCollection;
        private EntProjectPurchInvComparatorCollectionViewModel _purchInvoiceComparator;
        private EntProjectPurchInvoiceCollectionViewModel _purchInvoiceHeader;
        private EntProjectNonPoInvoiceCollectionViewModel _nonPoInvoice;

        private TabCollectionViewModel _tabItems;
        private string _headerName;
        private DateTime _startDate;
        private DateTime? _endDate;
        private bool _isActive;
        #endregion

        #region Public.
        public TabCollectionViewModel TabItems { get => _tabItems; set => Set(() => TabItems, ref _tabItems, value); }
        public string HeaderName { get => _headerName; set => Set(() => HeaderName, ref _headerName, value); }
        public DateTime StartDate { get => _startDate; set => Set(() => StartDate, ref _startDate, value); }
        public DateTime? EndDate { get => _endDate; set => Set(() => EndDate, ref _endDate, value); }
        public bool IsActive { get => _isActive; set => Set(() => IsActive, ref _isActive, value); }
        #endregion

        #endregion

        #region Constructor.
        /// <summary>
        /// Carries no state at construction; everything arrives through RefreshAsync.
        /// </summary>
        public LinksDetailsDialogViewModel() : base("Links", "Links", null)
        {
        }
        #endregion

        /// <summary>
        /// A missing key leaves the earlier value in place, so a later refresh with fewer keys
        /// keeps the old flags. A parameter that is not a dictionary skips straight to the base
        /// refresh. Convert throws when a present value cannot be converted to the target type.
        /// </summary>
        public override Task RefreshAsync(object parameter)
        {
            if (parameter is Dictionary<string, object> parameters)
            {
                if (parameters.Keys.Contains("ProjectId"))
                {
                    _projectId = Convert.ToString(parameters["ProjectId"]);

                }
                if (parameters.Keys.Contains("ProjectName"))
                {
                    HeaderName = Convert.ToString(parameters["ProjectName"]);
                }
                if (parameters.Keys.Contains("StartDate"))
                {
                    StartDate = Convert.ToDateTime(parameters["StartDate"]);
                }
                if (parameters.Keys.Contains("EndDate"))
                {
                    // Null is handled explicitly because Convert.ToDateTime(null) returns
                    // DateTime.MinValue, not null, which would give an open-ended project a real
                    // end date.
                    EndDate = parameters["EndDate"] == null ? null : (DateTime?)Convert.ToDateTime(parameters["EndDate"]);
                }
                if (parameters.Keys.Contains("IsActive"))
                {
                    IsActive = Convert.ToBoolean(parameters["IsActive"]);
                }
                if (parameters.Keys.Contains("IsSalesQuote"))
                {
                    _isSalesQuote = Convert.ToBoolean(parameters["IsSalesQuote"]);
                }
                if (parameters.Keys.Contains("IsSalesOrder"))
                {
                    _isSalesOrder = Convert.ToBoolean(parameters["IsSalesOrder"]);
                }
                if (parameters.Keys.Contains("IsInvoices"))
                {
                    _isInvoices = Convert.ToBoolean(parameters["IsInvoices"]);
                }
                if (parameters.Keys.Contains("IsPurchaseOrder"))
                {
                    _isPurchaseOrder = Convert.ToBoolean(parameters["IsPurchaseOrder"]);
                }
                if (parameters.Keys.Contains("IsPurchInvoiceComparator"))
                {
                    _isPurchInvoiceComparator = Convert.ToBoolean(parameters["IsPurchInvoiceComparator"]);
                }
                if (parameters.Keys.Contains("IsPurchInvoiceHeader"))
                {
                    _isPurchInvoiceHeader = Convert.ToBoolean(parameters["IsPurchInvoiceHeader"]);
                }
                if (parameters.Keys.Contains("IsNonPoInvoice"))
                {
                    _isNonPoInvoice = Convert.ToBoolean(parameters["IsNonPoInvoice"]);
                }
                if(parameters.Keys.Contains("SelectedInvoiceDetail"))
                {
                    // The as-cast yields null for a value of any other type. The visibility block
                    // below is then skipped and the visibility flags keep their previous values,
                    // which are false on the first refresh.
                    _selectedColumns = parameters["SelectedInvoiceDetail"] as List<EntityProjectMaintainerAdditionalCol>;
                } 

                // Example: a list holding EntityProjectSalesOrder and EntityProjectNonPoInvoice
                // makes only the sales order and non-PO invoice tabs visible.
                if(_selectedColumns != null)
                {
                    _isSalesQuoteVisible = _selectedColumns.Contains(EntityProjectMaintainerAdditionalCol.EntityProjectSalesQuote);
                    _isSalesOrderVisible = _selectedColumns.Contains(EntityProjectMaintainerAdditionalCol.EntityProjectSalesOrder);
                    _isInvoicesVisible = _selectedColumns.Contains(EntityProjectMaintainerAdditionalCol.EntityProjectSalesInvoice);
                    _isPurchaseOrderVisible = _selectedColumns.Contains(EntityProjectMaintainerAdditionalCol.EntityProjectPurchOrder);
                    _isPurchInvoiceComparatorVisible = _selectedColumns.Contains(EntityProjectMaintainerAdditionalCol.EntityProjectPurchInvComparator);
                    _isPurchInvoiceHeaderVisible = _selectedColumns.Contains(EntityProjectMaintainerAdditionalCol.EntityProjectPurchInvHeader);
                    _isNonPoInvoiceVisible = _selectedColumns.Contains(EntityProjectMaintainerAdditionalCol.EntityProjectNonPoInvoice);
                }
                #region Collections Initialisations.
                // Only visible kinds load data; hidden kinds keep whatever collection they already
                // had, which is null on the first refresh.
                if (_isSalesQuoteVisible)
                {
                    GetSalesQuoteDetails();
                }
                if (_isSalesOrderVisible)
                {
                    GetSalesOrderDetails();
                }
                if (_isInvoicesVisible)
                {
                    GetInvoiceDetails();
                }
                if (_isPurchaseOrderVisible)
                {
                    GetPurchaseOrderDetails();
                }
                if (_isPurchInvoiceComparatorVisible)
                {
                    GetPurchInvoiceComparator();
                }
                if (_isPurchInvoiceHeaderVisible)
                {
                    GetPurchInvoiceHeader();
                }
                if (_isNonPoInvoiceVisible)
                {
                    GetNonPoInvoice();
                }
                #endregion
                // Runs only after the loaders, so each tab receives the current collection
                // instances; it runs on every refresh that passes a dictionary.
                InitialiseTabItems();
            }

            return base.RefreshAsync(parameter);
        }
        private void InitialiseTabItems()
        {
            // All seven tabs are always constructed, in this fixed order, with the visibility flag
            // controlling display. HeaderName, the project name, is passed to every tab; the
            // invoice tab, for example, uses it in its export header.
            TabItems = new TabCollectionViewModel(NavigationContext, 
                new SalesQuoteTabViewModel(NavigationContext, _salesQuoteCollection, HeaderName, _isSalesQuoteVisible), 
                new SalesOrderTabViewModel(NavigationContext, _salesOrderCollection, HeaderName, _isSalesOrderVisible), 
                new InvoicesTabViewModel(NavigationContext, _invoiceCollection, HeaderName, _isInvoicesVisible), 
                new PurchaseOrderTabViewModel(NavigationContext, _purchaseOrderCollection, HeaderName, _isPurchaseOrderVisible), 
                new PurchInvoiceComparatorTabViewModel(NavigationContext, _purchInvoiceComparator, HeaderName, _isPurchInvoiceComparatorVisible), 
                new PurchInvoiceHeaderTabViewModel(NavigationContext, _purchInvoiceHeader, HeaderName, _isPurchInvoiceHeaderVisible), 
                new PrjNonPoInvoiceTabViewModel(NavigationContext, _nonPoInvoice, HeaderName, _isNonPoInvoiceVisible));

            // Selection must follow the assignment above, because it searches TabItems.
            SetSelectedTab();
        }

        /// <summary>
        /// Example: with IsSalesOrder and IsInvoices both true, the sales order tab is selected.
        /// With no flag set, or with no tabs, nothing is selected here.
        /// </summary>
        private void SetSelectedTab()
        {
            if (TabItems == null || !TabItems.Any())
                return;

            Type tabType = _isSalesQuote ? typeof(SalesQuoteTabViewModel) :
                                            _isSalesOrder ? typeof(SalesOrderTabViewModel) :
                                            _isInvoices ? typeof(InvoicesTabViewModel) :
                                            _isPurchaseOrder ? typeof(PurchaseOrderTabViewModel) :
                                            _isPurchInvoiceComparator ? typeof(PurchInvoiceComparatorTabViewModel) :
                                            _isPurchInvoiceHeader ? typeof(PurchInvoiceHeaderTabViewModel) : 
                                            _isNonPoInvoice ? typeof(PrjNonPoInvoiceTabViewModel) : null;

            if (tabType == null)
                return;

            // The match is on the exact runtime type, not on subclasses. dynamic resolves
            // IsSelected at run time, so each matching tab must expose a settable IsSelected
            // property.
            foreach (dynamic tab in TabItems.Where(t => t.GetType() == tabType))
            {
                tab.IsSelected = true;
            }
        }

        /// <summary>
        /// Quotes and orders share one collection type and are told apart only by StageId. The
        /// collection is reused across refreshes and reloaded each time.
        /// </summary>
        private void GetSalesQuoteDetails()
        {
            if (_salesQuoteCollection == null)
            {
                _salesQuoteCollection = new EntProjectSalesOrderCollectionViewModel(NavigationContext);
            }
            _salesQuoteCollection.PrjId = _projectId;
            _salesQuoteCollection.StageId = Common.Module.ViewModel.Data.Enumerations.EntitySalesOrderStage.SalesQuote.GetKeyValue();
            _salesQuoteCollection.Refresh();
        }

        private void GetSalesOrderDetails()
        {
            if (_salesOrderCollection == null)
            {
                _salesOrderCollection = new EntProjectSalesOrderCollectionViewModel(NavigationContext);
            }
            _salesOrderCollection.PrjId = _projectId;
            _salesOrderCollection.StageId = Common.Module.ViewModel.Data.Enumerations.EntitySalesOrderStage.SalesOrder.GetKeyValue();
            _salesOrderCollection.Refresh();
        }

        /// <summary>
        /// Sales invoices need no stage filter; only the project id is set before reloading.
        /// </summary>
        private void GetInvoiceDetails()
        {
            if (_invoiceCollection == null)
            {
                _invoiceCollection = new EntProjectSalesInvoiceCollectionViewModel(NavigationContext);
            }
            _invoiceCollection.PrjId = _projectId;
            _invoiceCollection.Refresh();
        }

        private void GetPurchaseOrderDetails()
        {
            if (_purchaseOrderCollection == null)
            {
                _purchaseOrderCollection = new EntProjectPurchOrderCollectionViewModel(NavigationContext);
            }
            _purchaseOrderCollection.PrjId = _projectId;
            _purchaseOrderCollection.Refresh();
        }

        private void GetPurchInvoiceComparator()
        {
            if (_purchInvoiceComparator == null)
            {
                _purchInvoiceComparator = new EntProjectPurchInvComparatorCollectionViewModel(NavigationContext);
            }
            _purchInvoiceComparator.PrjId = _projectId;
            _purchInvoiceComparator.Refresh();
        }

        /// <summary>
        /// Unlike the first four loaders, this one and GetNonPoInvoice set PrjId and refresh only
        /// when they create the collection. Later refreshes reuse it without reloading it.
        /// </summary>
        private void GetPurchInvoiceHeader()
        {
            if (_purchInvoiceHeader == null)
            {
                _purchInvoiceHeader = new EntProjectPurchInvoiceCollectionViewModel(NavigationContext);
                _purchInvoiceHeader.PrjId = _projectId;
                _purchInvoiceHeader.Refresh();
            }
        }

        private void GetNonPoInvoice()
        {
            if (_nonPoInvoice == null)
            {
                _nonPoInvoice = new EntProjectNonPoInvoiceCollectionViewModel(NavigationContext);
                _nonPoInvoice.PrjId = _projectId;
                _nonPoInvoice.Refresh();
            }
        }

        /// <summary>
        /// The tabs are emptied first, then each collection is cleaned up. Each field is nulled so
        /// that a later refresh makes the loaders build new collections.
        /// </summary>
        public override void Cleanup()
        {
            if (_tabItems != null)
            {
                _tabItems.Clear();
                _tabItems = null;
            }
            if (_salesQuoteCollection != null)
            {
                _salesQuoteCollection.Cleanup();
                _salesQuoteCollection = null;
            }

            if (_salesOrderCollection != null)
            {
                _salesOrderCollection.Cleanup();
                _salesOrderCollection = null;
            }

            if (_purchaseOrderCollection != null)
            {
                _purchaseOrderCollection.Cleanup();
                _purchaseOrderCollection = null;
            }

            if (_invoiceCollection != null)
            {
                _invoiceCollection.Cleanup();
                _invoiceCollection = null;
            }

            if (_purchInvoiceComparator != null)
            {
                _purchInvoiceComparator.Cleanup();
                _purchInvoiceComparator = null;
            }

            if (_purchInvoiceHeader != null)
            {
                _purchInvoiceHeader.Cleanup();
                _purchInvoiceHeader = null;
            }

            if (_nonPoInvoice != null)
            {
                _nonPoInvoice.Cleanup();
                _nonPoInvoice = null;
            }

            base.Cleanup();
        }
    }
}
