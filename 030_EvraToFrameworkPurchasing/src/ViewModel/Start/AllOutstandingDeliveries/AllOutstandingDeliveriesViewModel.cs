/*
 * Drives a search screen for outstanding or overdue purchase orders, filtered either by one vessel
 * or by a fleet node chosen from a two-level navigation tree. Initialise builds the vessel lookup,
 * defaults to vessel mode and overdue, loads the top level of the tree and then registers the
 * validation rules. Selecting a top-level node loads its children, and selecting a child stores
 * its identifier and menu type. Search validates the input, replaces the results collection with a
 * new one that carries a request built from those fields, and refreshes it. Clear resets the
 * selections and discards the results, and Export writes the visible grid to a spreadsheet and
 * opens it.
 */
using GalaSoft.MvvmLight.Command;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using Telerik.Windows.Documents.Spreadsheet.FormatProviders;
using Telerik.Windows.Documents.Spreadsheet.FormatProviders.OpenXml.Xlsx;
using Telerik.Windows.Documents.Spreadsheet.Model;
using EvraTo.Contracts.Custom.Document;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Common;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Model.Purchasing;
using EvraTo.Framework.Common.Model.VesselSharedService;
using EvraTo.Framework.Common.Module;
using EvraTo.Framework.Common.Module.Helper.Data;
using EvraTo.Framework.Common.Module.ViewModel.Lookups;
using EvraTo.Framework.Common.Module.ViewModel.Lookups.Data;
using EvraTo.Framework.Common.Module.ViewModelBase.Purchasing;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Resource.Controls;

namespace EvraTo.Framework.Purchasing.ViewModel.Start.AllOutstandingDeliveries
{
    /// <summary>
    /// All Outstanding Deliveries Lookup View Model
    /// </summary>
    public class AllOutstandingDeliveriesViewModel : BaseNavigationViewModel
    {
        #region Private Variables
        /// <summary>
        /// Copy of IsOutstanding taken at the last Search, so the export header describes the
        /// search that filled the grid even if the checkbox changed since.
        /// </summary>
        private bool _isSearchOutstanding;
        /// <summary>
        /// Set only by the vessel lookup callback or by Clear, and sent as VesId in the request.
        /// </summary>
        private string _vesselId;
        /// <summary>
        /// This field and _menuType mirror the selected child node and are sent in the request.
        /// </summary>
        private string _identifier;
        private string _menuType;
        private bool _isVessel;
        private string _accountingCompanyId;
        private VesselLookupControlViewModel _vesselLookupControl;
        /// <summary>
        /// While true, both validation rules report no error; Search sets it to false and Clear
        /// sets it back to true.
        /// </summary>
        private bool _isInitial;
        private bool _isOutstanding;
        private bool _isOverdue;
        private List<UserMenuItem> _topLevelTree;
        private UserMenuItem _selectedTopLevelTree;
        private List<UserMenuItem> _childLevelTree;
        private UserMenuItem _selectedChildLevelTree;
        private AllOutstandingDeliveriesCollectionViewModel _allOutstandingDeliveriesList;
        private RelayCommand _searchCommand;
        private RelayCommand _clearCommand;
        private RelayCommand<VGridView> _exportCommand;
        private RelayCommand<BaseScrollItem<GetOutstandingOverduePoResponseViewModel>> _navigateOrderCommand;
        #endregion

        #region Public Properties
        /// <summary>
        /// Vessel
        /// </summary>
        public bool IsVessel
        {
            get => _isVessel;
            set
            {
                // Clear runs only when the mode actually changes, so switching between vessel and
                // fleet drops the old selections and results.
                if (Set(() => IsVessel, ref _isVessel, value))
                {
                    Clear();
                }
            }
        }

        /// <summary>
        /// Accounting Company Id
        /// </summary>
        public string AccountingCompanyId
        {
            get => _accountingCompanyId;
            set => Set(() => AccountingCompanyId, ref _accountingCompanyId, value);
        }

        /// <summary>
        /// Fetches the vessel lookup control.
        /// </summary>
        /// <value>The vessel lookup control.</value>
        public VesselLookupControlViewModel VesselLookupControl
        {
            get => _vesselLookupControl;
            set => Set(() => VesselLookupControl, ref _vesselLookupControl, value);
        }

        /// <summary>
        /// IsInitial
        /// </summary>
        public bool IsInitial
        {
            get => _isInitial;
            set => Set(() => IsInitial, ref _isInitial, value);
        }

        /// <summary>
        /// IsOutstanding
        /// </summary>
        public bool IsOutstanding
        {
            get => _isOutstanding;
            set => Set(() => IsOutstanding, ref _isOutstanding, value);
        }

        /// <summary>
        /// IsOverdue
        /// </summary>
        public bool IsOverdue
        {
            get => _isOverdue;
            set => Set(() => IsOverdue, ref _isOverdue, value);
        }

        /// <summary>
        /// Top Level Tree
        /// </summary>
        public List<UserMenuItem> TopLevelTree
        {
            get => _topLevelTree;
            set => Set(() => TopLevelTree, ref _topLevelTree, value);
        }

        /// <summary>
        /// Selected Top Level Tree
        /// </summary>
        public UserMenuItem SelectedTopLevelTree
        {
            get => _selectedTopLevelTree;
            set
            {
                if (Set(() => SelectedTopLevelTree, ref _selectedTopLevelTree, value))
                {
                    // The child list is emptied in place and keeps the same reference, so Set
                    // would not notify; the explicit RaisePropertyChanged below does.
                    if (ChildLevelTree != null)
                    {
                        ChildLevelTree.Clear();
                        SelectedChildLevelTree = null;
                    }

                    if (_selectedTopLevelTree != null)
                    {
                        // This call is not awaited, so the notification below can fire before the
                        // new children arrive; the ChildLevelTree setter notifies again once they
                        // are loaded.
                        GetChildLevelTree();
                    }

                    RaisePropertyChanged(() => ChildLevelTree);
                }
            }
        }

        /// <summary>
        /// Child Level Tree
        /// </summary>
        public List<UserMenuItem> ChildLevelTree
        {
            get => _childLevelTree;
            set => Set(() => ChildLevelTree, ref _childLevelTree, value);
        }

        /// <summary>
        /// Selected Child Level Tree
        /// </summary>
        public UserMenuItem SelectedChildLevelTree
        {
            get => _selectedChildLevelTree;
            set
            {
                if (Set(() => SelectedChildLevelTree, ref _selectedChildLevelTree, value))
                {
                    // The menu type is stored as the enum name string because the request takes it
                    // in that form.
                    if (value != null)
                    {
                        _identifier = value.Identifier;
                        _menuType = value.UserMenuItemType.ToString();
                    }
                    else
                    {
                        _identifier = null;
                        _menuType = null;
                    }
                }
            }
        }

        /// <summary>
        /// All Outstanding Deliveries List
        /// </summary>
        public AllOutstandingDeliveriesCollectionViewModel AllOutstandingDeliveriesList
        {
            get => _allOutstandingDeliveriesList;
            set => Set(() => AllOutstandingDeliveriesList, ref _allOutstandingDeliveriesList, value);
        }
        #endregion

        #region Commands
        /// <summary>
        /// Searches Command
        /// </summary>
        public RelayCommand SearchCommand => _searchCommand ?? (_searchCommand = new RelayCommand(Search));

        /// <summary>
        /// Clears Command
        /// </summary>
        public RelayCommand ClearCommand => _clearCommand ?? (_clearCommand = new RelayCommand(Clear));

        /// <summary>
        /// Export Command
        /// </summary>
        public RelayCommand<VGridView> ExportCommand => _exportCommand ?? (_exportCommand = new RelayCommand<VGridView>(Export));

        /// <summary>
        /// Navigate Order Command
        /// </summary>
        public RelayCommand<BaseScrollItem<GetOutstandingOverduePoResponseViewModel>> NavigateOrderCommand => _navigateOrderCommand ?? (_navigateOrderCommand = new RelayCommand<BaseScrollItem<GetOutstandingOverduePoResponseViewModel>>(NavigateOrder));
        #endregion

        #region Constructor
        public AllOutstandingDeliveriesViewModel()
            : base(CommonModuleConstants.AllOutstandingDeliveries, CommonModuleConstants.AllOutstandingDeliveries, new ResourceIcon("OrdersGeometry"))
        {
        }
        #endregion

        #region Methods
        protected override async void Initialise()
        {
            // Set first so that the Clear triggered by IsVessel and any early validation report no
            // errors.
            IsInitial = true;
            VesselLookupControl = new VesselLookupControlViewModel(NavigationContext, VesselLookupControl_SelectedItemChanged, new VesselLookupParameter() { FetchOnlyActivatedAccountingCompanies = true, IsFetchActiveUserResVessel = true }, false);
            AllOutstandingDeliveriesList = new AllOutstandingDeliveriesCollectionViewModel();
            
            // The default is false, so this assignment passes through the setter and runs Clear
            // once.
            IsVessel = true;
            IsOverdue = true;

            // Validation rules are registered only after the tree has loaded and the first node
            // has been selected.
            await GetTopLevelTree();
            
            CreateValidationRules();
        }

        /// <summary>
        /// A null selection clears both the vessel id and the company id, so the vessel-name rule
        /// fails on the next Search.
        /// </summary>
        private void VesselLookupControl_SelectedItemChanged(BaseScrollItem<VesselLookupWrapper> selectedItem)
        {
            if (selectedItem != null)
            {
                _vesselId = selectedItem.Entity.VesselId;
                AccountingCompanyId = selectedItem.Entity.AccountingCompanyId;
            }
            else
            {
                _vesselId = null;
                AccountingCompanyId = null;
            }
        }

        private void CreateValidationRules()
        {
            AddPropertyValidation(() => AccountingCompanyId, () =>
            {
                // For example, after Search in vessel mode with no vessel picked,
                // AccountingCompanyId is empty and this returns "Vessel name is missing.".
                bool errorFound = IsInitial == false && IsVessel == true && string.IsNullOrWhiteSpace(AccountingCompanyId);

                return errorFound ? "Vessel name is missing." : null;
            });

            AddPropertyValidation(() => SelectedChildLevelTree, () =>
            {
                // In fleet mode the same check applies to the child node, giving "Fleet is
                // missing.".
                bool errorFound = IsInitial == false && IsVessel == false && SelectedChildLevelTree == null;

                return errorFound ? "Fleet is missing." : null;
            });
        }

        private async Task GetTopLevelTree()
        {
            // Fleet and Regional node types are left out of the top level.
            UserMenuItemType[] _topLevelExclusions = { UserMenuItemType.Fleet, UserMenuItemType.Regional };

            // Each tree request gets a fresh token, and GetChildLevelTreeAsync uses the same pair
            // of calls.
            ReleaseCurrentCancelationToken();
            var token = GetCurrentCancellationToken();

            AddIsBusy();
            try
            {
                TopLevelTree = await VMService.DataService.VesselServiceCoreAPI.GetNavigationTreeTopLevel(new GetNavigationTreeTopLevelRequest()
                {
                    PreloadUserFleet = false,
                    ShowVessels = true,
                    Exclusions = _topLevelExclusions.ToList()
                }, token);
            }
            catch (OperationCanceledException) { }
            finally { RemoveIsBusy(); }

            // If the call is cancelled, TopLevelTree keeps its earlier value; selecting the first
            // node goes through the setter and so loads its children.
            if (TopLevelTree != null)
            {
                SelectedTopLevelTree = TopLevelTree.FirstOrDefault();
            }
        }

        /// <summary>
        /// This async void wrapper lets the SelectedTopLevelTree setter start the load without
        /// awaiting it.
        /// </summary>
        private async void GetChildLevelTree()
        {
            await GetChildLevelTreeAsync();
        }

        private async Task GetChildLevelTreeAsync()
        {
            UserMenuItem _treeLevelItem = null;
            ReleaseCurrentCancelationToken();
            var token = GetCurrentCancellationToken();

            AddIsBusy();
            try
            {
                _treeLevelItem = await VMService.DataService.VesselServiceCoreAPI.GetNavigationTreeLevel(new GetNavigationTreeLevelRequest() { Item = SelectedTopLevelTree, ShowVessels = false }, token);
            }
            catch (OperationCanceledException) { }
            finally { RemoveIsBusy(); }

            // ChildLevelTree is replaced only when children are returned; after a cancellation or
            // an empty reply, the list the setter already emptied stays in place.
            if (_treeLevelItem != null && _treeLevelItem.Children != null)
            {                
                ChildLevelTree = _treeLevelItem.Children;               
            }
        }

        private void Search()
        {
            IsInitial = false;
            // Snapshot used later by ExportAsync to choose the sheet header.
            _isSearchOutstanding = IsOutstanding;

            // The old results are disposed before validation, so input that fails validation
            // leaves no stale rows on screen.
            if (AllOutstandingDeliveriesList != null)
            {
                AllOutstandingDeliveriesList.Cleanup();
                AllOutstandingDeliveriesList = null;
            }

            if (Validate())
            {
                // A new collection is built for each search rather than reused, and Refresh starts
                // loading its pages with the request set just before.
                AllOutstandingDeliveriesList = new AllOutstandingDeliveriesCollectionViewModel();
                AllOutstandingDeliveriesList.SearchRequest = new GetOutstandingOverduePoRequest()
                {
                    CoyId = AccountingCompanyId,
                    VesId = _vesselId,
                    Identifier = _identifier,
                    MenuType = _menuType,
                    IsOutstanding = IsOutstanding,
                    IsOverdue = IsOverdue
                };
                AllOutstandingDeliveriesList.Refresh();
            }
        }

        private void Clear()
        {
            // Set first so that clearing the selections below does not trigger validation errors.
            IsInitial = true;

            if (VesselLookupControl != null && VesselLookupControl.SelectedItem != null)
            {
                // The vessel and child fields are also cleared directly rather than left to the
                // change callbacks.
                VesselLookupControl.SelectedItem = null;
                _vesselId = null;
                AccountingCompanyId = null;
            }

            if (SelectedChildLevelTree != null)
            {
                this.SelectedChildLevelTree = null;
                _identifier = null;
                _menuType = null;
            }

            if (AllOutstandingDeliveriesList != null)
            {
                AllOutstandingDeliveriesList.Cleanup();
                AllOutstandingDeliveriesList = null;
            }
        }

        /// <summary>
        /// Export
        /// </summary>
        private async void Export(VGridView gridView)
        {
            // Export runs only when results exist and are not loading; otherwise, including when
            // no search has been run, a warning is shown.
            if (AllOutstandingDeliveriesList != null && AllOutstandingDeliveriesList.IsBusy == false)
            {
                await ExportAsync(gridView);
            }
            else
            {
                VMService.DialogService.AlertOnUI(MessageType.Warning, "Please wait for all data to be loaded for Export.");
            }
        }

        private async Task ExportAsync(VGridView dataGrid)
        {
            // The name is the fixed prefix plus the short date in the current culture; the
            // provider's first supported extension (.xlsx for XlsxFormatProvider) is appended
            // below.
            string fileName = $"{"All Outstanding Delivery"} {DateTime.Now.ToShortDateString()}";
            string header = _isSearchOutstanding ? "Outstanding Orders" : "Overdue Orders";

            IWorkbookFormatProvider formatProvider = new XlsxFormatProvider();
            Stream stream = new MemoryStream();

            // The workbook is built from the grid's current content, with the header chosen from
            // the outstanding-or-overdue snapshot.
            Workbook workbook = ExportGridHelper.CreateWorkbook(dataGrid, header, false, false);
            formatProvider.Export(workbook, stream);
            // The stream is rewound after writing so the download reads it from the start.
            stream.Seek(0, SeekOrigin.Begin);

            var response = new ShipSureDocumentDownloadResponse();
            response.ByteStream = stream;
            response.Identifier = fileName + formatProvider.SupportedExtensions.First();

            string path = null;

            AddIsBusy();

            // RemoveIsBusy runs in the finally block, so the busy count is lowered even if the
            // download throws.
            try
            {
                // If this throws, a warning is shown and path stays null, so neither the success
                // message nor the file launch happens.
                path = await VMService.DataService.DocumentService.ProcessDocumentDownload(response, new ProgressIndicator(), new CustomQueueRequest() { HideDownloadedDocumentOnUI = false });
            }
            catch (Exception)
            {
                VMService.DialogService.AlertOnUI(MessageType.Warning, "Data could not be exported.");
            }
            finally
            {
                RemoveIsBusy();
            }

            if (!String.IsNullOrWhiteSpace(path))
            {
                VMService.DialogService.AlertOnUI(MessageType.Success, "Data Exported Successfully.");

                // Opens the saved file with the application the operating system associates with
                // it.
                Process.Start(path);
            }
        }

       /// <summary>
       /// Navigate Order
       /// </summary>
       private void NavigateOrder(BaseScrollItem<GetOutstandingOverduePoResponseViewModel> purchaseOrder)
        {
            // Navigation happens only when the row carries both an order number and a company id,
            // the two arguments the navigation call needs.
            if (purchaseOrder != null && purchaseOrder.Entity != null && purchaseOrder.Entity.OrdOrderNo != null && purchaseOrder.Entity.CoyId != null)
            {
                VMService.ModuleNavigationService.Purchasing.PurchasingNavigateItem(purchaseOrder.Entity.OrdOrderNo, purchaseOrder.Entity.CoyId);
            }
        }

        /// <summary>
        /// Child view models are cleaned up before their references are dropped. Fields are set
        /// directly, so no change notifications fire, and the commands are nulled so their lazy
        /// getters would create new ones if used again.
        /// </summary>
        public override void Cleanup()
        {
            if (_vesselLookupControl != null)
            {
                _vesselLookupControl.Cleanup();
                _vesselLookupControl = null;
            }

            if (_topLevelTree != null)
            {
                _topLevelTree.Clear();
                _topLevelTree = null;
            }

            if (_childLevelTree != null)
            {
                _childLevelTree.Clear();
                _childLevelTree = null;
            }

            if (_selectedTopLevelTree != null)
            {
                _selectedTopLevelTree = null;
            }

            if (_selectedChildLevelTree != null)
            {
                _selectedChildLevelTree = null;
            }

            if (_allOutstandingDeliveriesList != null)
            {
                _allOutstandingDeliveriesList.Cleanup();
                _allOutstandingDeliveriesList = null;
            }

            _searchCommand = null;
            _clearCommand = null;
            _exportCommand = null;
            _navigateOrderCommand = null;

            base.Cleanup();
        }
        #endregion
    }
}
