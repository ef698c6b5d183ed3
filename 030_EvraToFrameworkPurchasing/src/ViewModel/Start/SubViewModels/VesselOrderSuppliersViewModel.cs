/*
 * Backs the suppliers tab of a purchase order: it keeps one SupplierOrderCollectionViewModel per
 * navigation, a base currency taken from the first supplier order, and a single-supplier flag read
 * from global settings. NavigateRefresh builds a fresh collection from the incoming
 * OrderItemViewModel and decides whether the tab is visible before handing over to the base class.
 * Refresh empties that collection, clears the currency, reloads the collection and listens for
 * changes so the currency follows its first entry. Commands open supplier notes and two
 * guidance-document popups, and Cleanup releases the collection and drops the cached commands.
 */
using GalaSoft.MvvmLight.Command;
using System.Linq;
using System.Collections.Specialized;
using EvraTo.DataServices.Shared.Contracts.Purchasing;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.DataServices.Shared.Enumerations.Document;
using EvraTo.DataServices.Shared.Enumerations.Purchasing;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.ModuleNavigation.MarineMaintenance;
using EvraTo.Framework.Purchasing.ViewModel.Data;
using EvraTo.Framework.Purchasing.ViewModel.Start.SupplierTab;
using EvraTo.Framework.Common.ModuleNavigation.Purchasing;
using EvraTo.DataServices.Shared;

namespace EvraTo.Framework.Purchasing.ViewModel.Start.SubViewModels
{
    public sealed class VesselOrderSuppliersViewModel : TabItemViewModel<OrderItemViewModel>
    {
        #region DP Set
        /// <summary>
        /// Replaced with a new instance on every NavigateRefresh and set to null by Cleanup, so
        /// code using it must allow for null.
        /// </summary>
        private SupplierOrderCollectionViewModel _supplierOrders;

        /// <summary>
        /// Filled from the first supplier order whenever the collection changes, and reset to null
        /// at the start of each Refresh.
        /// </summary>
        private string _baseCurrency;

        /// <summary>
        /// Refresh writes this field directly and then raises the change notification itself,
        /// bypassing the setter.
        /// </summary>
        private bool _singleSupplierGblFlag;

        /// <summary>
        /// Gets or sets
        /// </summary>
        public SupplierOrderCollectionViewModel SupplierOrders
        {
            get { return _supplierOrders; }
            set { Set(() => SupplierOrders, ref _supplierOrders, value); }
        }

        /// <summary>
        /// Belvito, Preferred, Contract and GroupCompany each return one fixed SupplierContractType
        /// value and never change, so they can serve as binding sources.
        /// </summary>
        public SupplierContractType Belvito
        {
            get
            {
                return SupplierContractType.BELVITO;
            }
        }

        public SupplierContractType Preferred
        {
            get
            {
                return SupplierContractType.PREFERRED;
            }
        }

        public SupplierContractType Contract
        {
            get
            {
                return SupplierContractType.CONTRACT;
            }
        }

        /// <summary>
        /// Gets or sets
        /// </summary>
        public string BaseCurrency
        {
            get { return _baseCurrency; }
            set { Set(() => BaseCurrency, ref _baseCurrency, value); }
        }

        public SupplierContractType GroupCompany
        {
            get
            {
                return SupplierContractType.GROUP_COMPANY;
            }
        }

        public bool SingleSupplierGblFlag
        {
            get { return _singleSupplierGblFlag; }
            set
            {
                Set(() => SingleSupplierGblFlag, ref _singleSupplierGblFlag, value);
            }
        }

        #endregion
        #region ctor
        /// <summary>
        /// Passes the tab key "SUPPLIERS" and false to the base tab constructor; no other setup
        /// happens here.
        /// </summary>
        public VesselOrderSuppliersViewModel(INavigationContext context)
            : base(context, "SUPPLIERS", false)
        {
        }

        /// <summary>
        /// Parameterless constructor on a design context: only in design mode does it build a
        /// sample order (number "1", company "2") and run Refresh on it; otherwise it leaves
        /// SupplierOrders null.
        /// </summary>
        public VesselOrderSuppliersViewModel()
            : base(NavigationContext.DesignContext(), "SUPPLIERS", false)
        {
            if (IsInDesignMode)
            {
                SupplierOrders = new SupplierOrderCollectionViewModel(NavigationContext, new OrderItemViewModel(new OrderPreview() { OrderNumber = "1", AccountingCompanyId = "2" }, NavigationContext.DesignContext()), true);
                Refresh(new OrderItemViewModel(new OrderPreview() { OrderNumber = "1", AccountingCompanyId = "2" }, NavigationContext.DesignContext()));
            }
        }

        #endregion
        #region Command Factory
        private RelayCommand<SupplierOrderDetailViewModel> _navigateToSupplierNotes;

        public RelayCommand<SupplierOrderDetailViewModel> NavigateToSupplierNotes
        {
            get
            {
                // Created on first access and then reused; Cleanup sets the field to null, so a
                // later access builds a new command.
                return _navigateToSupplierNotes ?? (_navigateToSupplierNotes = new RelayCommand<SupplierOrderDetailViewModel>(SupplierNotes));
            }
        }

        RelayCommand _navigateToGuidanceDocumentCommand;
        public RelayCommand NavigateToGuidanceDocumentCommand => _navigateToGuidanceDocumentCommand ?? (_navigateToGuidanceDocumentCommand = new RelayCommand(NavigateToIncoTermGuidanceDocument));

        RelayCommand _navigateToDGDocumentCommand;
        public RelayCommand NavigateToDGDocumentCommand => _navigateToDGDocumentCommand ?? (_navigateToDGDocumentCommand = new RelayCommand(NavigateToDGGuidanceDocument));

        #endregion
        #region Methods
        /// <summary>
        /// Opens the guidance-document popup for the current order ID under the approximate-weight
        /// category type, with the add button hidden.
        /// </summary>
        private void NavigateToIncoTermGuidanceDocument()
        {
            var parameter = new MarineDocumentMaintainerNavigationParameter
            {
                ParentId = ID,
                SubModuleId = SubModule.PurchaseOrder.GetKeyValue(),
                //Need to use ApproximateWeight document category as documentation isn't created for DocumentCategoryType until it's been saved
                DocumentCategoryTypeId = DocumentCategoryType.PURCHASEORDER_APPROXIMATEWEIGHT.GetKeyValue(),
                DocumentCategory = DocumentCategory.GuidanceDocuments,
                PopupTitle = DocumentCategoryType.PURCHASEORDER_APPROXIMATEWEIGHT.GetDescription(),
                HideAddButton = true,
                EtxId = "GLAS00000129"
            };

            VMService.ModuleNavigationService.Common.NavigateToUploadGuidanceDocumentView(NavigationContext, parameter);
        }

        /// <summary>
        /// Same shape as the Incoterm handler; only the document category type and popup title
        /// differ, and both use the same EtxId.
        /// </summary>
        private void NavigateToDGGuidanceDocument()
        {
            var parameter = new MarineDocumentMaintainerNavigationParameter
            {
                ParentId = ID,
                SubModuleId = SubModule.PurchaseOrder.GetKeyValue(),
                //Need to use DangerousGoods document category as documentation isn't created for DocumentCategoryType until it's been saved
                DocumentCategoryTypeId = DocumentCategoryType.PURCHASEORDER_DANGEROUSGOODS.GetKeyValue(),
                DocumentCategory = DocumentCategory.GuidanceDocuments,
                PopupTitle = DocumentCategoryType.PURCHASEORDER_DANGEROUSGOODS.GetDescription(),
                HideAddButton = true,
                EtxId = "GLAS00000129"
            };

            VMService.ModuleNavigationService.Common.NavigateToUploadGuidanceDocumentView(NavigationContext, parameter);
        }

        /// <summary>
        /// Items are cleaned up before Clear removes them from the collection; when there is no
        /// collection nothing happens.
        /// </summary>
        private void Reset()
        {
            if (SupplierOrders != null)
            {
                SupplierOrders.CleanupItems();
                SupplierOrders.Clear();
            }
        }

        #endregion
        #region Event Listeners

        private void SupplierOrders_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            // The Any check makes FirstOrDefault non-null here; when the collection becomes empty,
            // BaseCurrency keeps its last value.
            if (SupplierOrders != null && SupplierOrders.Any())
            {
                BaseCurrency = SupplierOrders.FirstOrDefault().BaseCurrency;
            }
        }

        private void SupplierNotes(SupplierOrderDetailViewModel selectedSupplier)
        {
            // A null selection is ignored, so no navigation starts.
            if (selectedSupplier != null)
                VMService.ModuleNavigationService.Purchasing.PurchasingNavigateSupplierNotesDetail(NavigationContext, selectedSupplier);
        }
        #endregion
        #region Overrides

        public override void NavigateRefresh(object parameter)
        {
            // A parameter that is not an OrderItemViewModel gives null: visibility stays as it
            // was, and the collection is still built with a null order.
            var orderItem = (parameter as OrderItemViewModel);
            if (orderItem != null && orderItem.Entity != null)
            {
                // Example: stage REQUISITION or NONE hides the tab; any other stage shows it.
                IsVisible = orderItem.Entity.OrderStage != PurchaseOrderStage.REQUISITION && orderItem.Entity.OrderStage != PurchaseOrderStage.NONE;
            }
            SupplierOrders = new SupplierOrderCollectionViewModel(NavigationContext, orderItem, true);
            base.NavigateRefresh(parameter);
        }


        public override void Refresh(OrderItemViewModel parameter)
        {
            // Order matters: old items are cleared before the currency is reset and the collection
            // reloaded, and the handler is attached only after the reload. The parameter is not
            // read in this body.
            this.Reset();
            BaseCurrency = null;
            if (SupplierOrders != null)
            {
                SupplierOrders.Refresh();
                SupplierOrders.CollectionChanged += SupplierOrders_CollectionChanged;

            }
            // Falls back to false when no global settings are loaded.
            _singleSupplierGblFlag = (VMService.ModuleService.GlobalSettings != null) ? VMService.ModuleService.GlobalSettings.SingleSupplierJustification : false;
            RaisePropertyChanged(() => SingleSupplierGblFlag);
        }

        public override void Cleanup()
        {
            // The collection is cleaned up before the reference is dropped, and the commands are
            // cleared before base.Cleanup runs.
            if (SupplierOrders != null)
            {
                SupplierOrders.Cleanup();
                SupplierOrders = null;
            }
            if (_navigateToSupplierNotes != null)
            {
                _navigateToSupplierNotes = null;
            }

            _navigateToGuidanceDocumentCommand = null;
            _navigateToDGDocumentCommand = null;
            base.Cleanup();

        }
        #endregion
    }
}
