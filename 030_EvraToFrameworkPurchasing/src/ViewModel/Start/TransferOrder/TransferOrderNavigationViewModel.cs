/*
 * Drives a warehouse stock screen. The user picks a warehouse-type vessel in a lookup, and the
 * view model then loads badge counts, reason codes and the vessel header in parallel before
 * replacing the paged parts collection that the grid binds to. Ribbon menus and relay commands are
 * built lazily and open purchasing, maintenance and report screens with the selected vessel and
 * the accounting company id stored under "CoyId" in SelectedVessel.OtherIdentifiers. Saving
 * validates the rows, prices stock adjustments, saves stock and then may post an auto voucher.
 * Grid contents can be exported to xlsx under the grid's culture, and Messenger tokens registered
 * in the constructor are unregistered in Cleanup.
 */
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using Microsoft.Win32;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Media;
using Telerik.Windows.Controls;
using Telerik.Windows.Controls.GridView;
using Telerik.Windows.Data;
using Telerik.Windows.Documents.Spreadsheet.FormatProviders;
using Telerik.Windows.Documents.Spreadsheet.FormatProviders.OpenXml.Xlsx;
using Telerik.Windows.Documents.Spreadsheet.Model;
using Telerik.Windows.Documents.Spreadsheet.PropertySystem;
using EvraTo.Contracts.Custom.Document;
using EvraTo.Contracts.Custom.PlannedMaintenance;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Contracts.Purchasing;
using EvraTo.DataServices.Shared.Contracts.Vessel;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.DataServices.Shared.Enumerations.Vessel;
using EvraTo.Framework.Common.DataServiceContracts.Custom.Accounts;
using EvraTo.Framework.Common.DataServiceContracts.Custom.PlannedMaintenance;
using EvraTo.Framework.Common.DataServiceContracts.Custom.Spare;
using EvraTo.Framework.Common.DataServiceContracts.Custom.Vessel;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Accounts;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Model.Purchasing;
using EvraTo.Framework.Common.Model.SharedAPI;
using EvraTo.Framework.Common.Module.ViewModel;
using EvraTo.Framework.Common.Module.ViewModel.Lookups;
using EvraTo.Framework.Common.Module.ViewModel.Lookups.Data;
using EvraTo.Framework.Common.Module.ViewModel.Marine;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Module.ViewModelBase.Purchasing;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.ViewModel.Menu;
using EvraTo.Framework.Purchasing.ViewModel.Data;
using EvraTo.Framework.Resource.Controls;
using EvraTo.Framework.Resource.Helpers;
using PropertyGroupDescription = Telerik.Windows.Controls.PropertyGroupDescription;

namespace EvraTo.Framework.Purchasing.ViewModel.Start.TransferOrder
{
	/// <summary>
	/// Busy counting (AddIsBusy/RemoveIsBusy), cancellation tokens, dirty flags and
	/// NavigationContext are used here but not declared in this class.
	/// </summary>
	public class TransferOrderNavigationViewModel : BaseNavigationViewModel
	{
		/// <summary>
		/// Copied from the "VesselId" entry of a dictionary parameter in RefreshAsync.
		/// </summary>
		private string _vesId;
		private string _vesName;
		/// <summary>
		/// Company id passed in through RefreshAsync; when it is not blank, the newly built vessel
		/// lookup is preselected from it.
		/// </summary>
		private string _coyId;
		/// <summary>
		/// Guards FetchModuleAccess so the module list is fetched once per instance.
		/// </summary>
		private bool _isSecurityFetched = false;
		private VesselLookupControlViewModel _vesselLookupControl;
		/// <summary>
		/// Thread culture saved by SetCulture before it switches to the grid's culture;
		/// RestoreCulture puts it back and clears it, and null means nothing needs restoring.
		/// </summary>
		private CultureInfo _cultureToRestore;
		/// <summary>
		/// Descriptions of the New and Recon condition enum values, set in Initialise for binding.
		/// </summary>
		private string _newConditionType;
		private string _reconditionedType;
		/// <summary>
		/// Set by FetchModuleAccess to true when the module list holds a module named exactly
		/// PlannedMaintenance.
		/// </summary>
		private bool _hasPlannedMaintennceAccess;
		/// <summary>
		/// Set by FetchModuleAccess to true when the module list holds a module named exactly
		/// Vessel.
		/// </summary>
		private bool _hasVesselDetailAccess; 
		/// <summary>
		/// True only while the loaded warehouse carries a "CoyId" entry in OtherIdentifiers; set in
		/// GetTransferOrderSpareDetails.
		/// </summary>
		private bool _isReqEnable = false;
		/// <summary>
		/// Accounting company id of the selected warehouse, copied from OtherIdentifiers["CoyId"]
		/// when a vessel loads. It chooses which header API is called, GetVesselOrderCount needs
		/// it, and it is passed into new requisitions and services.
		/// </summary>
		private string accountingCompanyId;
		#region Public Property

		public VesselLookupControlViewModel VesselLookupControl
		{
			get
			{
				return _vesselLookupControl;
			}
			set
			{
				Set(() => VesselLookupControl, ref _vesselLookupControl, value);
			}
		}

		public string NewConditionType
		{
			get
			{
				return _newConditionType;
			}
			set
			{
				Set(() => NewConditionType, ref _newConditionType, value);
			}
		}

		public string ReconditionedType
		{
			get
			{
				return _reconditionedType;
			}
			set
			{
				Set(() => ReconditionedType, ref _reconditionedType, value);
			}
		}

		public bool HasPlannedMaintennceAccess
		{
			get
			{
				return _hasPlannedMaintennceAccess;
			}
			set
			{
				Set(() => HasPlannedMaintennceAccess, ref _hasPlannedMaintennceAccess, value);
			}
		}

		public bool HasVesselDetailAccess
		{
			get
			{
				return _hasVesselDetailAccess;
			}
			set
			{
				Set(() => HasVesselDetailAccess, ref _hasVesselDetailAccess, value);
			}
		}

		/// <summary>
		/// Paged parts collection for the current warehouse. GetTransferOrderSpareDetails replaces
		/// it with a new instance on each vessel load, so its event handlers are attached again
		/// each time.
		/// </summary>
		private TransferOrderScrollCollectionViewModel _transferOrderCollection;
		/// <summary>
		/// Built from the lookup selection: Identifier holds the vessel id, DisplayText is "name -
		/// company id", and OtherIdentifiers holds the company id under "CoyId".
		/// </summary>
		private UserMenuItem _selectedVessel;
		private VesselPreviewViewModel _vesselHeaderDetail;
		private MenuItem _transferOrderActions;
		private MenuItem _reportsGroup;
		private int _purchaseBasketCount;
		/// <summary>
		/// These badge items are stored so the async count loaders can update them. They stay null
		/// until TransferOrderActions is first read, and each loader skips its badge while it is
		/// null.
		/// </summary>
		private MenuItem _purchaseBasket;
		private int _pendingCertificateCount;
		private MenuItem _menuItemPendingCertificate;
		private MenuItem _menuItemWHAllocatedVessel, _menuItemWHAllocatedVesselOtherStatus;
		private MenuItem _mapLocation;
		/// <summary>
		/// Reason codes for manual stock adjustment, loaded by GetAttributeLookupList.
		/// </summary>
		private List<ReasonCodeResponse> _commentCategories;
		/// <summary>
		/// True when the user lacks the Purchasing permission checked in Initialise; CanSave
		/// returns false while it is set.
		/// </summary>
		private bool _isReadOnlyMode;
		private MenuItem _manageCreateRequisition, _manageCreateRequisition1;


		public TransferOrderScrollCollectionViewModel TransferOrderCollection
		{
			get
			{
				return _transferOrderCollection;
			}
			set
			{
				Set(() => TransferOrderCollection, ref _transferOrderCollection, value);
			}
		}

		public UserMenuItem SelectedVessel
		{
			get
			{
				return _selectedVessel;
			}
			set
			{
				Set(() => SelectedVessel, ref _selectedVessel, value);
			}
		}

		public VesselPreviewViewModel VesselHeaderDetail
		{
			get
			{
				return _vesselHeaderDetail;
			}
			set
			{
				Set(() => VesselHeaderDetail, ref _vesselHeaderDetail, value);
			}
		}


		public MenuItem TransferOrderActions
		{
			get
			{
				
				// Built on first read. Building it also stores the badge items that the count
				// loaders update afterwards.
				return _transferOrderActions ?? (_transferOrderActions = GetTransferOrderActions());
			}
		}

		public MenuItem ReportsGroup
		{
			get
			{
				return _reportsGroup ?? (_reportsGroup = CreateReportGroup());
			}
		}

		public int PurchaseBasketCount
		{
			get
			{
				return _purchaseBasketCount;
			}
			set
			{
				// Set returns true only when the value actually changed, so the dependent
				// visibility flag is raised only then.
				if (Set(() => PurchaseBasketCount, ref _purchaseBasketCount, value))
				{
					RaisePropertyChanged(() => IsShowPurchaseBasketCount);
				}
			}
		}

		public bool IsShowPurchaseBasketCount
		{
			get
			{
				return PurchaseBasketCount > 0;
			}
		}

		public int PendingCertificateCount
		{
			get
			{
				return _pendingCertificateCount;
			}
			set
			{
				if (Set(() => PendingCertificateCount, ref _pendingCertificateCount, value))
				{
					RaisePropertyChanged(() => IsShowPendingCertificateCount);
				}
			}
		}

		public bool IsShowPendingCertificateCount
		{
			get
			{
				return PendingCertificateCount > 0;
			}
		}

		/// <summary>
		/// Written by GetModuleRights. GetTransferOrderActions reads it to decide whether the
		/// location menu item is added.
		/// </summary>
		public bool HasPlannedMaintenanceRights { get; private set; }

		public List<ReasonCodeResponse> CommentCategories
		{
			get
			{
				return _commentCategories;
			}

			set
			{
				Set(() => CommentCategories, ref _commentCategories, value);
			}
		}

		public bool IsReadOnlyMode
		{
			get
			{
				return _isReadOnlyMode;
			}
			set
			{
				Set(() => IsReadOnlyMode, ref _isReadOnlyMode, value);
			}
		}

		public MenuItem ManageCreateRequisition
		{
			get
			{
				// Reads and fills the same backing field as ManageCreateRequisition1, so both
				// properties return one shared menu instance.
				return _manageCreateRequisition1 ?? (_manageCreateRequisition1 = GetCreateRequisitionMenu());
			}
		}

		public MenuItem ManageCreateRequisition1
		{
			get
			{
				return _manageCreateRequisition1 ?? (_manageCreateRequisition1 = GetCreateRequisitionMenu());
			}
		}
		public bool IsReqEnable
		{
			get
			{
				return _isReqEnable;
			}
			set
			{
				Set(() => IsReqEnable, ref _isReqEnable, value);
			}
		}

		#endregion

		#region Command  
		/// <summary>
		/// Each command below is created on first read and cached in its field. RaiseCommandChanges
		/// notifies only fields already created, and Cleanup sets them back to null.
		/// </summary>
		RelayCommand<WarehouseMgmtPartResponseViewModel> _getTotalAllocatedQtyDetailCommand;
		public RelayCommand<WarehouseMgmtPartResponseViewModel> GetTotalAllocatedQtyDetailCommand
		{
			get
			{
				return _getTotalAllocatedQtyDetailCommand ?? (_getTotalAllocatedQtyDetailCommand = new RelayCommand<WarehouseMgmtPartResponseViewModel>(GetTotalAllocatedQtyDetail));
			}
		}

		RelayCommand<WarehouseMgmtPartResponseViewModel> _viewSpareCommand;
		public RelayCommand<WarehouseMgmtPartResponseViewModel> ViewSpareCommand
		{
			get
			{
				return _viewSpareCommand ?? (_viewSpareCommand = new RelayCommand<WarehouseMgmtPartResponseViewModel>(ViewSpares));
			}
		}

		RelayCommand _transferOrderCommand;
		public RelayCommand TransferOrderCommand
		{
			get
			{
				// Enabled only while a vessel is selected.
				return _transferOrderCommand ?? (_transferOrderCommand = new RelayCommand(TransferOrder, CanTransferOrder));
			}
		}

		RelayCommand _navigateVesselCommand;
		public RelayCommand NavigateVesselCommand
		{
			get
			{
				return _navigateVesselCommand ?? (_navigateVesselCommand = new RelayCommand(NavigateVessel));
			}
		}

		RelayCommand<VGridView> _clearFilterCommand;
		public RelayCommand<VGridView> ClearFilterCommand
		{
			get
			{
				// The grid arrives as the command parameter; CanExecute only requires it to be
				// non-null.
				return _clearFilterCommand ?? (_clearFilterCommand = new RelayCommand<VGridView>((t) => ClearFilters(t), (t) => CanClearFilters(t)));
			}
		}

		RelayCommand _addToPurchaseBasketCommand;
		public RelayCommand AddToPurchaseBasketCommand
		{
			get
			{
				// Enabled while at least one row is selected in the collection.
				return _addToPurchaseBasketCommand ?? (_addToPurchaseBasketCommand = new RelayCommand(NavigateAddToPurchaseDialog, CanNavigateAddToPurchaseDialog));
			}
		}

		RelayCommand _navigatePurchaseBasketCommand;
		public RelayCommand NavigatePurchaseBasketCommand
		{
			get
			{
				return _navigatePurchaseBasketCommand ?? (_navigatePurchaseBasketCommand = new RelayCommand(NavigatePurchaseBasket));
			}
		}

		RelayCommand _navigateUpdateCertificateCommand;
		public RelayCommand NavigateUpdateCertificateCommand
		{
			get
			{
				return _navigateUpdateCertificateCommand ?? (_navigateUpdateCertificateCommand = new RelayCommand(NavigatUpdateCertificate));
			}
		}
		RelayCommand _allocatedVesselCommand;
		public RelayCommand AllocatedVesselCommand
		{
			get
			{
				return _allocatedVesselCommand ?? (_allocatedVesselCommand = new RelayCommand(AllocateVesselDialog));
			}
		}

		RelayCommand _allocatedVesselOrdOtherStatusCommand;
		public RelayCommand AllocatedVesselOrdOtherStatusCommand
		{
			get
			{
				return _allocatedVesselOrdOtherStatusCommand ?? (_allocatedVesselOrdOtherStatusCommand = new RelayCommand(AllocateVesselOrdOtherStatusDialog));
			}
		}

		RelayCommand<VGridView> _exportExcelCommand;
		public RelayCommand<VGridView> ExportExcelCommand
		{
			get
			{
				// Takes the grid to export as its parameter. Readiness is checked inside
				// ExportWarehouseList, not by a CanExecute.
				return _exportExcelCommand ?? (_exportExcelCommand = new RelayCommand<VGridView>(ExportWarehouseList));
			}
		}

		RelayCommand _inventoryValueReportCommand;
		public RelayCommand InventoryValueReportCommand
		{
			get
			{
				return _inventoryValueReportCommand ?? (this._inventoryValueReportCommand = new RelayCommand(PrintInventoryValueReport, CanPrintInventoryValueReport));
			}
		}

		public RelayCommand _hazardousGoodsReportCommand;
		public RelayCommand HazardousGoodsReportCommand
		{
			get
			{
				return _hazardousGoodsReportCommand ?? (_hazardousGoodsReportCommand = new RelayCommand(NavigateHazardousGoodsReport, CanNavigateHazardousGoodsReport));
			}
		}

		RelayCommand _saveCommand;
		public RelayCommand SaveCommand
		{
			get
			{
				// Runs validation and the whole save chain; CanSave disables it in read-only mode.
				return _saveCommand ?? (_saveCommand = new RelayCommand(SaveLocationDetails, CanSave));
			}
		}

		RelayCommand _cancelCommand;
		public RelayCommand CancelCommand
		{
			get
			{
				return _cancelCommand ?? (_cancelCommand = new RelayCommand(CancelChanges, CanCancel));
			}
		}

		RelayCommand _reconcileConsumptionCommand;
		public RelayCommand ReconcileConsumptionCommand
		{
			get
			{
				return _reconcileConsumptionCommand ?? (_reconcileConsumptionCommand = new RelayCommand(ReconcileConsumptionDialog, CanReconcileConsumptionDialog));
			}
		}

		RelayCommand _spareListingReportCommand;
		public RelayCommand SpareListingReportCommand
		{
			get
			{
				return _spareListingReportCommand ?? (_spareListingReportCommand = new RelayCommand(SpareListingReport, CanSpareListingReport));
			}
		}

		RelayCommand _manageLocationCommand;
		public RelayCommand ManageLocationCommand
		{
			get
			{
				return _manageLocationCommand ?? (_manageLocationCommand = new RelayCommand(ManageLocations, CanManageLocations));
			}
		}

		RelayCommand _wHSpareUsageListingReportCommand;
		public RelayCommand WHSpareUsageListingReportCommand
		{
			get
			{
				return _wHSpareUsageListingReportCommand ?? (_wHSpareUsageListingReportCommand = new RelayCommand(WarehouseSpareUsageListingReport, CanWarehouseSpareUsageListingReport));
			}
		}

		RelayCommand _wHSpareUsedListingReportCommand;
		public RelayCommand WHSpareUsedListingReportCommand
		{
			get
			{
				return _wHSpareUsedListingReportCommand ?? (_wHSpareUsedListingReportCommand = new RelayCommand(WarehouseSpareUsedListingReport, CanWarehouseSpareUsedListingReport));
			}
		}
		#endregion

		#region Constructor
		public TransferOrderNavigationViewModel()
			: base("Warehouse Management", "Warehouse Management", new ResourceIcon("TransferOrderGeometry"))
		{
			// Design-time only: sample header data and an empty collection give the XAML designer
			// something to show.
			if (IsInDesignMode)
			{
				RaisePropertyChanged(() => TransferOrderActions);

				VesselHeaderDetail = new VesselPreviewViewModel(new VesselPreview
				{
					Id = "MUMB00008428",
					Name = "ATHENIAN PHOENIX",
				}, NavigationContext.DesignContext());
				TransferOrderCollection = new TransferOrderScrollCollectionViewModel();
			}

			// The first two tokens are fixed strings. The third is prefixed with this instance's
			// ID, the same value sent as ParentId to the vessel orders dialogs, so a sender can
			// address this instance. Cleanup unregisters all three with identical tokens.
			Messenger.Default.Register<bool>(this, "RefreshWMPurchaseBasketCountToken", RefreshCount);
			Messenger.Default.Register<bool>(this, "RefreshWMPurchaseBasket", RefreshList);
			Messenger.Default.Register<bool>(this, ID + "Warehouse Vessel Order Refresh", RefreshVesselOrderCount);
		}


		protected override void Initialise()
		{
			// The collection calls back into RaiseCommandChanges, so command states follow its
			// selection and dirty changes.
			TransferOrderCollection = new TransferOrderScrollCollectionViewModel(NavigationContext, RaiseCommandChanges);
			NewConditionType = EnumsHelper.GetDescription(InventoryLocationConditionType.New);
			ReconditionedType = EnumsHelper.GetDescription(InventoryLocationConditionType.Recon);
			// The permission is inverted here: without it, the screen is read-only.
			IsReadOnlyMode = !VMService.ModuleService.GetSecurityKey("Purchasing", "AE5987B1-7CED-4294-8E4D-D07E65FAC327").Permission;
			// The collection and flags are set before base.Initialise runs.
			base.Initialise();
		}


		/// <summary>
		/// Reads optional VesselId, VesselName and CoyId entries when the parameter is a
		/// Dictionary&lt;string, object&gt;; any other parameter type is ignored. It then fetches
		/// module access, builds a fresh vessel lookup limited to warehouse-type vessels, and
		/// preselects from the company id when one was passed.
		/// </summary>
		public async override Task RefreshAsync(object parameter)
		{
			if (parameter is Dictionary<string, object>)
			{
				Dictionary<string, object> dictParams = (Dictionary<string, object>)parameter;
				if (dictParams != null)
				{
					if (dictParams.ContainsKey("VesselId"))
					{
						_vesId = Convert.ToString(dictParams["VesselId"]);
					}
					if (dictParams.ContainsKey("VesselName"))
					{
						_vesName = Convert.ToString(dictParams["VesselName"]);
					}
					if (dictParams.ContainsKey("CoyId"))
					{
						_coyId = Convert.ToString(dictParams["CoyId"]);
					}
				}
			}
			await FetchModuleAccess();
			// Selecting an item in this lookup calls VesselLookupControl_SelectedItemChanged,
			// which starts all per-vessel loading.
			VesselLookupControl = new VesselLookupControlViewModel(NavigationContext, VesselLookupControl_SelectedItemChanged, new VesselLookupParameter { ShowPurchasingDateColumns = true, IsVesselsInPurchasingManagement = true, IsFetchActiveUserResVessel = true, VesselTypes = new List<string> { EnumsHelper.GetKeyValue(VesslTypes.Warehouse) } }, false);

			// Compare and update selection.
			if (!string.IsNullOrWhiteSpace(_coyId) && VesselLookupControl != null)
			{
				// UpdateSelectionFromName is given the company id, not a vessel name.
				await VesselLookupControl.UpdateSelectionFromName(_coyId);
			}
		}

		/// <summary>
		/// With a selection, it builds SelectedVessel and starts the loaders without awaiting them.
		/// Without one, it clears the collection's vessel details, first creating an empty
		/// collection if none exists. In both cases, command states are refreshed.
		/// </summary>
		private void VesselLookupControl_SelectedItemChanged(BaseScrollItem<VesselLookupWrapper> selectedVessel)
		{
			if (VesselLookupControl != null && VesselLookupControl.SelectedItem != null)
			{
				Dictionary<string, object> OtherIdentifiers = new Dictionary<string, object>();
				OtherIdentifiers.Add("CoyId", VesselLookupControl.SelectedItem.Entity.AccountingCompanyId);
				// DisplayText joins name and company id with " - ". NavigatePurchaseBasket splits
				// on the hyphen to recover the name, so "NORTH DEPOT - C01" gives "NORTH DEPOT".
				SelectedVessel = VesselLookupControl.SelectedItem.Entity == null ? null : new UserMenuItem
				{
					DisplayText = VesselLookupControl.SelectedItem.Entity.VesselName + " - " + VesselLookupControl.SelectedItem.Entity.AccountingCompanyId,
					Identifier = VesselLookupControl.SelectedItem.Entity.VesselId,
					UserMenuItemType = UserMenuItemType.Vessel,
					OtherIdentifiers = OtherIdentifiers
				};
				// Returns before the counts, header and new collection have loaded.
				GetVesselData();
			}
			else
			{
				if (TransferOrderCollection != null)
				{
					TransferOrderCollection.SetDetails(null, null);
				}
				else
				{
					TransferOrderCollection = new TransferOrderScrollCollectionViewModel();
					TransferOrderCollection.SetDetails(null, null);
				}
			}
			RaiseCommandChanges();
		}

		private bool CanSpareListingReport()
		{
			// Requires a selected vessel with a non-blank id.
			return SelectedVessel != null && !string.IsNullOrWhiteSpace(SelectedVessel.Identifier);
		}

		private void SpareListingReport()
		{
			VMService.ModuleNavigationService.Purchasing.NavigateSpareListingReport(NavigationContext, SelectedVessel);
		}

		private bool CanNavigateHazardousGoodsReport()
		{
			return SelectedVessel != null && !string.IsNullOrWhiteSpace(SelectedVessel.Identifier);
		}

		private void NavigateHazardousGoodsReport()
		{
			VMService.ModuleNavigationService.Purchasing.NavigateHazardousGoodsReport(NavigationContext, SelectedVessel);
		}

		private bool CanPrintInventoryValueReport()
		{
			// Needs only a selected vessel, whereas the other reports also need a non-blank id.
			return SelectedVessel != null;
		}

		private void PrintInventoryValueReport()
		{
			// The report is opened with the parameters from GetInventoryValueReportParameters.
			VMService.ModuleNavigationService.Purchasing.NavigateInventoryValueReport(NavigationContext, GetInventoryValueReportParameters());
		}

		private void ManageLocations()
		{
			// Rechecks CanManageLocations because the method can also be reached outside the
			// command's CanExecute.
			if (CanManageLocations())
			{
				VMService.ModuleNavigationService.PlannedMaintenance.NavigateMapLocation(NavigationContext, SelectedVessel.Identifier);
			}
		}

		private bool CanManageLocations()
		{
			// Requires the vessel header to have been created by a load.
			return VesselHeaderDetail != null && !string.IsNullOrWhiteSpace(SelectedVessel.Identifier);
		}

		/// <summary>
		/// The vessel id is null when no vessel is selected; ParentId is this screen's ID.
		/// </summary>
		private Dictionary<string, object> GetInventoryValueReportParameters()
		{
			return new Dictionary<string, object>()
			{
				{ "VesselId", _selectedVessel?.Identifier },
				{ "ParentId", ID }
			};
		}

		/// <summary>
		/// Builds one medium dropdown with five report entries. Each entry's command has its own
		/// CanExecute, so the entries enable once a vessel is selected.
		/// </summary>
		private MenuItem CreateReportGroup()
		{
			MenuItem reportsGroup = new MenuItem();
			MenuItemDropDownButton inventoryValueReportButton = new MenuItemDropDownButton("Consumables and Spare Parts", "PrintGeometry", new MenuItem("Inventory Value Report", "Inventory Value Report", "ArrowRightGeometry", InventoryValueReportCommand, null),
				new MenuItem("Hazardous Goods Report", "Hazardous Goods Report", "AlertGeometry", HazardousGoodsReportCommand, null),
				new MenuItem("Spare Listing", "Spare Listing", null, SpareListingReportCommand, null),
				new MenuItem("Warehouse Spare Usage Listing", "Warehouse Spare Usage Listing", null, WHSpareUsageListingReportCommand, null),
				new MenuItem("Warehouse Spare Used Listing", "Warehouse Spare Used Listing", null, WHSpareUsedListingReportCommand, null))
			{ DisplaySize = DisplaySize.Medium };
			reportsGroup.Items.Add(inventoryValueReportButton);

			return reportsGroup;
		}

		/// <summary>
		/// Adds a Requisition entry, a Service entry, or both, depending on two Purchasing
		/// permissions. When neither is granted, it returns an empty MenuItem with no dropdown.
		/// </summary>
		private MenuItem GetCreateRequisitionMenu()
		{
			MenuItem purchasingActions = new MenuItem();
			List<MenuItem> menuItems = new List<MenuItem>();
			if (VMService.ModuleService.GetSecurityKey("Purchasing", "89B23262-1D35-4670-8852-B0316D5BBE5D").Permission)
			{
				menuItems.Add(new MenuItem("Requisition", "Requisition", "RequisitionGeometry", new RelayCommand(Create, CanCreateRequisition)));
			}
			if (VMService.ModuleService.GetSecurityKey("Purchasing", "FDF143D2-EB26-4B54-AAC2-0EDF90FC013F").Permission)
			{
				menuItems.Add(new MenuItem("Service", "Service", "RequisitionGeometry", new RelayCommand(CreateService, CanCreateService)));
			}

			if (menuItems.Any())
			{
				MenuItemDropDownButton manageCreateRequisition = new MenuItemDropDownButton("Add", "PlusGeometry", menuItems.ToArray()) { DisplaySize = DisplaySize.Medium };
				purchasingActions.Items.Add(manageCreateRequisition);
			}
			return purchasingActions;
		}
		private bool CanCreate()
		{
			return NavigationContext != null && !NavigationContext.IsDirty;
		}
		private bool CanCreateRequisition()
		{
			// Repeats the permission check at execute time and also requires a clean navigation
			// context.
			return NavigationContext != null && !NavigationContext.IsDirty && VMService.ModuleService.GetSecurityKey("Purchasing", "89B23262-1D35-4670-8852-B0316D5BBE5D").Permission;
		}

		/// <summary>
		/// When a vessel is selected, opens requisition creation prefilled with the warehouse and
		/// its company id; otherwise it opens it empty. Nothing happens while the context is dirty.
		/// </summary>
		private void Create()
		{
			if (CanCreate())
			{
				if (SelectedVessel != null)
				{
					// VesselName receives the full DisplayText, including its " - company id"
					// suffix.
					OrderPreview order = new OrderPreview() { AccountingCompanyId = accountingCompanyId, VesselId = SelectedVessel.Identifier, VesselName = SelectedVessel.DisplayText };

					VMService.ModuleNavigationService.Purchasing.PurchasingNavigateCreateRequisition(order);
				}
				else
				{
					VMService.ModuleNavigationService.Purchasing.PurchasingNavigateCreateRequisition(null);
				}
			}
		}
		private bool CanCreateService()
		{
			return NavigationContext != null && !NavigationContext.IsDirty;
		}

		/// <summary>
		/// Same flow as Create, but for services; its execute-time check is CanCreate.
		/// </summary>
		private void CreateService()
		{
			if (CanCreate())
			{
				if (SelectedVessel != null)
				{
					OrderPreview order = new OrderPreview() { AccountingCompanyId = accountingCompanyId, VesselId = SelectedVessel.Identifier, VesselName = SelectedVessel.DisplayText };
					VMService.ModuleNavigationService.Purchasing.PurchasingNavigateCreateService(order);
				}
				else
				{
					VMService.ModuleNavigationService.Purchasing.PurchasingNavigateCreateService(null);
				}
			}
		}

		/// <summary>
		/// Opens the allocate-to-vessel dialog for the clicked row in view-only mode. It passes the
		/// vessel id, the row entity under Constant.AllocateLocation, and the company id, which is
		/// null when OtherIdentifiers has no "CoyId".
		/// </summary>
		private void GetTotalAllocatedQtyDetail(WarehouseMgmtPartResponseViewModel selectedAllocationQty)
		{
			if (selectedAllocationQty != null)
			{
				string coyId = null;
				if (SelectedVessel.OtherIdentifiers != null && SelectedVessel.OtherIdentifiers.Any())
				{
					if (SelectedVessel.OtherIdentifiers.ContainsKey("CoyId"))
					{
						coyId = Convert.ToString((SelectedVessel.OtherIdentifiers["CoyId"]));
					}
				}
				var allocatedLocation = selectedAllocationQty.Entity;
				var parameters = new Dictionary<string, object>()
				{
					{ "SelectedVessel",SelectedVessel.Identifier},
					{Constant.AllocateLocation , allocatedLocation},
					{"CoyId", coyId },
					{ "IsViewOnly", true}
				};
				VMService.ModuleNavigationService.Purchasing.NavigateToAllocateToVesselDialogView(NavigationContext, parameters);
			}
		}


		/// <summary>
		/// async void because it is a command handler. Export runs only when the collection is idle
		/// and either every page has loaded or it is empty, so the workbook holds all rows;
		/// otherwise the user is told to wait.
		/// </summary>
		private async void ExportWarehouseList(VGridView dataGrid)
		{
			if (SelectedVessel != null && SelectedVessel.OtherIdentifiers != null && TransferOrderCollection != null && !TransferOrderCollection.IsBusy && (TransferOrderCollection.IsAllPagesLoaded || !TransferOrderCollection.Any()))
			{
				await ExportWarehouseListAsync(dataGrid);
			}
			else
			{
				VMService.DialogService.AlertOnUI(MessageType.Stop, "Please wait for all data to be loaded for Export.");
				return;
			}
		}

		/// <summary>
		/// Switches culture, builds the workbook from the grid's current items and writes it to
		/// memory. It then hands the stream to the document service as a download, restores the
		/// culture, and opens the saved file if a path came back.
		/// </summary>
		private async Task ExportWarehouseListAsync(VGridView dataGrid)
		{
			SetCulture(dataGrid);
			IWorkbookFormatProvider formatProvider = new XlsxFormatProvider();
			// The date and time parts are formatted after SetCulture, so they follow the grid's
			// culture when it was applied. The extension comes from the provider's first supported
			// extension.
			var fileName = $"Warehouse management_{Convert.ToString((SelectedVessel.OtherIdentifiers["CoyId"]))}_{DateTime.Now.ToShortDateString()}_{DateTime.Now.Hour}_{DateTime.Now.Minute}_{DateTime.Now.Second}";
			Stream stream = new MemoryStream();
			Workbook workbook = CreateWorkbook(dataGrid, dataGrid);

			formatProvider.Export(workbook, stream);
			// Rewinds the stream so the download reads the exported bytes from the start.
			stream.Seek(0, SeekOrigin.Begin);
			ShipSureDocumentDownloadResponse response = new ShipSureDocumentDownloadResponse();
			response.ByteStream = stream;
			response.Identifier = fileName + formatProvider.SupportedExtensions.First();
			// The busy indicator covers only the download, not the workbook building above.
			AddIsBusy();
			var documentPath = await VMService.DataService.DocumentService.ProcessDocumentDownload(response, new ProgressIndicator(), new CustomQueueRequest { HideDownloadedDocumentOnUI = false });
			RemoveIsBusy();
			RestoreCulture();
			if (!string.IsNullOrEmpty(documentPath))
			{
				VMService.DialogService.AlertOnUI(MessageType.Success, "Data exported successfully");
				Process.Start(documentPath);
			}
		}


		/// <summary>
		/// Switches only when the grid respects its localization language and its culture name
		/// differs from the thread's; otherwise _cultureToRestore stays null and RestoreCulture
		/// does nothing.
		/// </summary>
		private void SetCulture(VGridView dataGrid)
		{
			if (dataGrid != null && dataGrid.IsLocalizationLanguageRespected)
			{
				CultureInfo culture = null;
				culture = dataGrid.Language.GetSpecificCulture();
				if (!String.Equals(Thread.CurrentThread.CurrentCulture.Name, culture.Name, StringComparison.OrdinalIgnoreCase))
				{
					// Store culture to restore so we can easily restore it later.
					_cultureToRestore = Thread.CurrentThread.CurrentCulture;
					// Temporarily override the threads culture with the grid's actual culture so that Telerik's loc stuff for
					// grid will actually use it (defaults to thread culture) and also double formatting in its export
					// functions will respect the selected culture.
					Thread.CurrentThread.CurrentCulture = culture;
				}
			}
		}

		private void RestoreCulture()
		{
			if (_cultureToRestore != null)
			{
				Thread.CurrentThread.CurrentCulture = _cultureToRestore;
				_cultureToRestore = null;
			}
		}

		/// <summary>
		/// Builds one worksheet: column widths and formats first, then the header row when the grid
		/// shows headers, then the data rows below it. Only bound columns are exported, ordered by
		/// DisplayIndex.
		/// </summary>
		private Workbook CreateWorkbook(RadGridView grid, VGridView dataGrid)
		{
			Workbook workbook = new Workbook();

			Telerik.Windows.Documents.Spreadsheet.Model.Worksheet worksheet = workbook.Worksheets.Add();
			// Turns off spreadsheet undo history so the bulk cell writes are not recorded.
			workbook.History.IsEnabled = false;

			IList<GridViewBoundColumnBase> columns = grid.Columns.OfType<GridViewBoundColumnBase>().OrderBy(c => c.DisplayIndex).ToList();

			// SetWidthOfColumns receives the group descriptor count and returns the worksheet that
			// is used from here on.
			worksheet = SpreadsheetHelper.SetWidthOfColumns(worksheet, grid.GroupDescriptors.Count, columns);

			SetFormatForColumn(worksheet, columns);
			int rowIndexCounter = 0;
			if (grid.ShowColumnHeaders)
			{
				AddHeaderRow(workbook, worksheet, grid.GroupDescriptors.Count, columns);
				// Data rows are placed at this counter plus two plus the item index. With headers,
				// the first item lands on row 3, under the title rows 0 to 1 and header row 2;
				// without headers, it lands on row 2.
				rowIndexCounter = 1;
			}

			AddDataRows(workbook, worksheet, rowIndexCounter, 0, grid.Items, columns, dataGrid);
			return workbook;
		}

		/// <summary>
		/// Writes the title and then one row per item. Values are read through each column's
		/// binding, so they match what the grid shows rather than raw entity fields.
		/// </summary>
		private void AddDataRows(Workbook workbook, Telerik.Windows.Documents.Spreadsheet.Model.Worksheet worksheet, int startRowIndex, int startColumnIndex, IList items, IList<GridViewBoundColumnBase> columns, VGridView dataGrid)
		{

			bool hasCoyId = SelectedVessel.OtherIdentifiers.ContainsKey("CoyId");
			var dataRowStyle = workbook.Styles.Add("GridDataRowStyle", CellStyleCategory.Custom, true);
			dataRowStyle = SpreadsheetHelper.SetGridDataRowStyle(dataRowStyle);

			// Rows 0 and 1 are merged across every exported column to hold the title.
			worksheet.Cells[new CellIndex(0, 0), new CellIndex(1, columns.Count - 1)].Merge();

			worksheet.Cells[new CellIndex(0, 0), new CellIndex(0, 0)].SetIsBold(true);
			worksheet.Cells[new CellIndex(0, 0), new CellIndex(0, 0)].SetFontSize(16);
			// The title names the searched warehouse location only when a location is selected and
			// the search text is not blank; otherwise it is the generic parts title.
			if (TransferOrderCollection.IsLocationSelected && !string.IsNullOrWhiteSpace(TransferOrderCollection.WaredhouseSearchedValue)){
				worksheet.Cells[new CellIndex(0, 0), new CellIndex(0, 0)].SetValue($"WAREHOUSE MANAGEMENT - {TransferOrderCollection.WaredhouseSearchedValue}");
			}
			else
			{
				worksheet.Cells[new CellIndex(0, 0), new CellIndex(0, 0)].SetValue(string.Format("WAREHOUSE MANAGEMENT - PARTS"));
			}

			worksheet.Cells[new CellIndex(0, 0), new CellIndex(0, 0)].SetVerticalAlignment(Telerik.Windows.Documents.Spreadsheet.Model.RadVerticalAlignment.Center);
			worksheet.Cells[new CellIndex(0, 0), new CellIndex(0, 0)].SetHorizontalAlignment(Telerik.Windows.Documents.Spreadsheet.Model.RadHorizontalAlignment.Center);
			var renderHeaderColor = new Telerik.Windows.Documents.Spreadsheet.Model.PatternFill(Telerik.Windows.Documents.Spreadsheet.Model.PatternType.Solid, Colors.White, Colors.Transparent);
			worksheet.Cells[new CellIndex(0, 0), new CellIndex(0, 0)].SetFill(renderHeaderColor);

			// Heights are set for items.Count + 3 rows: index 2 gets 30 points and every other
			// index 20 points, converted by PointToPixelConverter.
			for (int i = 0; i < items.Count + 3; i++)
			{
				if (i == 2)
				{
					worksheet.Rows[i].SetHeight(new RowHeight(PointToPixelConverter(30), true));
				}
				else
				{
					worksheet.Rows[i].SetHeight(new RowHeight(PointToPixelConverter(20), true));
				}
				// Cells are written only while i indexes an item and the grid has an ItemsSource.
				if (dataGrid.ItemsSource != null && i < items.Count)
				{
					for (int j = 0; j < columns.Count; j++)
					{
						object value = columns[j].GetValueForItem(items[i]);
						// Dates become short date text, so the cell holds a string rather than a
						// date value.
						if (value != null && value is DateTime)
						{
							value = ((DateTime)value).Date.ToShortDateString();
						}
						if (value != null && value is decimal)
						{
							// Decimals are rounded to two places and written as numbers in a
							// thousands format, so 1234.567 becomes 1234.57 and is shown as
							// 1,234.57.
							value = decimal.Round(((decimal)value), 2);
						}

						var row = startRowIndex + i + 2;
						var collumn = startColumnIndex + j;
						if (value != null && value is decimal)
						{
							var decimalvalue = 0.0;
							decimalvalue = Math.Round(Convert.ToDouble(value.ToString()), 2);
							worksheet.Cells[row, collumn].SetFormat(new CellValueFormat("#,##0.00"));
							worksheet.Cells[row, collumn].SetValue(decimalvalue);
						}
						else
						{
							string pattern = @"";
							string replacement = "";
							worksheet.Cells[row, collumn].SetValue(value != null ? Regex.Replace(value.ToString(), pattern, replacement, RegexOptions.Compiled) : null);
						}
						// Every written data cell gets the data row style added above.
						worksheet.Cells[startRowIndex + i + 2, startColumnIndex + j].SetStyleName("GridDataRowStyle");
					}
				}
			}
		}
		/// <summary>
		/// Writes header texts into row 2, starting at column 0 because the passed group count is
		/// overwritten with 0. A TextBlock header contributes its Text and any other non-null
		/// header its ToString. A null header leaves the cell empty but still styled.
		/// </summary>
		private void AddHeaderRow(Workbook workbook, Telerik.Windows.Documents.Spreadsheet.Model.Worksheet worksheet, int numberOfGroupDescriptors, IList<GridViewBoundColumnBase> columns)
		{
			numberOfGroupDescriptors = 0;
			int startColumnIndex = numberOfGroupDescriptors;
			worksheet.Rows[3].SetHeight(new RowHeight(PointToPixelConverter(60), true));
			var headerRowStyle = workbook.Styles.Add("GridHeaderRowStyle", CellStyleCategory.Custom, true);
			headerRowStyle = SpreadsheetHelper.SetGridHeaderRowStyle(headerRowStyle);

			for (int i = 0; i < columns.Count; i++)
			{
				if (columns[i].Header is System.Windows.Controls.TextBlock)
				{
					worksheet.Cells[2, startColumnIndex + i].SetValue((columns[i].Header as System.Windows.Controls.TextBlock).Text);
				}
				else
				{
					if (columns[i].Header != null) worksheet.Cells[2, startColumnIndex + i].SetValue(columns[i].Header.ToString());
				}

				worksheet.Cells[2, startColumnIndex + i].SetStyleName("GridHeaderRowStyle");
			}
		}
		/// <summary>
		/// Applies Arial, wrapping, an 8-point font (about 10.67 after conversion) and alignment to
		/// every exported column. Columns hidden in the grid are hidden in the sheet, except a
		/// column whose header equals the string "CONDITION", which keeps its default visibility.
		/// </summary>
		private void SetFormatForColumn(Telerik.Windows.Documents.Spreadsheet.Model.Worksheet worksheet, IList<GridViewBoundColumnBase> columns)
		{
			var font = new ThemableFontFamily(new System.Windows.Media.FontFamily("Arial"));
			for (int i = 0; i < columns.Count; i++)
			{
				worksheet.Columns[i].SetFontFamily(font);
				worksheet.Columns[i].SetIsWrapped(true);
				worksheet.Columns[i].SetFontSize(PointToPixelConverter(8));
				if (columns[i] != null && columns[i].Header != null && !columns[i].Header.Equals("CONDITION"))
				{
					worksheet.Columns[i].SetHidden(!columns[i].IsVisible);
				}
				// Left and Right map directly; any other alignment, including Justify, becomes
				// Center.
				var textAlignment = columns[i].TextAlignment;
				if (textAlignment == System.Windows.TextAlignment.Left)
				{
					worksheet.Columns[i].SetHorizontalAlignment(Telerik.Windows.Documents.Spreadsheet.Model.RadHorizontalAlignment.Left);
				}
				else
					if (textAlignment == System.Windows.TextAlignment.Right)
				{
					worksheet.Columns[i].SetHorizontalAlignment(Telerik.Windows.Documents.Spreadsheet.Model.RadHorizontalAlignment.Right);
				}
				else
				{
					worksheet.Columns[i].SetHorizontalAlignment(Telerik.Windows.Documents.Spreadsheet.Model.RadHorizontalAlignment.Center);
				}
			}
		}

		/// <summary>
		/// Divides by 0.75, so 30 points gives 40 and 20 points gives about 26.67.
		/// </summary>
		private static double PointToPixelConverter(double point)
		{
			// 1pt == 1/72 of an inch == 96/72 pixels == 1.333
			return (point) / 0.75;
		}

		private bool CanNavigateVessel()
		{
			return SelectedVessel != null && !string.IsNullOrWhiteSpace(SelectedVessel.Identifier);
		}

		private void NavigateVessel()
		{
			// Rechecked here because NavigateVesselCommand has no CanExecute.
			if (CanNavigateVessel())
			{
				VMService.ModuleNavigationService.Vessel.VesselNavigateItem(SelectedVessel.Identifier, false, false);
			}
		}

		private bool CanTransferOrder()
		{
			return _selectedVessel != null;
		}

		private void TransferOrder()
		{
		}

		/// <summary>
		/// Builds the action menu and stores its items in fields for the count loaders; each item
		/// starts with the counts known at build time. GetModuleRights is started without being
		/// awaited, and HasPlannedMaintenanceRights is read right afterwards to decide whether the
		/// location item is added.
		/// </summary>
		private MenuItem GetTransferOrderActions()
		{
			MenuItem transferOrderActions = new MenuItem();
			System.Threading.Tasks.Task moduleRightsTask = GetModuleRights();
			// ShowCount is set to true here, and GetPurchaseBasketCount never changes it, unlike
			// the other badges.
			_purchaseBasket = new MenuItem("Purchase Basket", "Purchase Basket", "PurchaseBasketGeometry", NavigatePurchaseBasketCommand)
			{
				DisplaySize = DisplaySize.Medium,
				ShowCount = true,
				Count = PurchaseBasketCount
			};

			_menuItemPendingCertificate = new MenuItem("Pending Certificates", "Pending Certificates", "UpdateCertificateGeometry", NavigateUpdateCertificateCommand)
			{
				DisplaySize = DisplaySize.Medium,
				ShowCount = true,
				Count = PendingCertificateCount
			};
			_menuItemWHAllocatedVessel = new MenuItem(Constant.VesselOrdersTitle, Constant.VesselOrdersTitle, Constant.PurchasingGeometry, AllocatedVesselCommand)
			{
				DisplaySize = DisplaySize.Medium,				
			};
			_menuItemWHAllocatedVesselOtherStatus = new MenuItem(Constant.VesselOrdersOtherStatusTitle, Constant.VesselOrdersOtherStatusTitle, Constant.PurchasingGeometry, AllocatedVesselOrdOtherStatusCommand)
			{
				DisplaySize = DisplaySize.Medium,				
			};

			_mapLocation = new MenuItem(Constant.ManageLocationLabel, Constant.ManageLocationLabel, Constant.ManageLocationGeometry, ManageLocationCommand)
			{
				DisplaySize = DisplaySize.Medium
			};
			transferOrderActions.Items.Add(_purchaseBasket);
			transferOrderActions.Items.Add(_menuItemPendingCertificate);
			transferOrderActions.Items.Add(_menuItemWHAllocatedVessel);
			if (HasPlannedMaintenanceRights)
			{
				transferOrderActions.Items.Add(_mapLocation);
			}

			return transferOrderActions;
		}

		private void ViewSpares(WarehouseMgmtPartResponseViewModel selectedItem)
		{
			// Rows without a part id, or no selected vessel, do nothing.
			if (SelectedVessel != null && selectedItem != null && !string.IsNullOrWhiteSpace(selectedItem.PartId))
			{
				VMService.ModuleNavigationService.PlannedMaintenance.NavigateAddOrEditSpares(NavigationContext, SelectedVessel, selectedItem.PartId, null, null, true);
			}
		}

		private void GetVesselData()
		{
			Task vesselDataTask = GetTransferOrderSpareDetails();
		}

		/// <summary>
		/// Loads everything for a newly selected warehouse. The company id is read first because
		/// GetVesselOrderCount, which runs in the parallel batch, depends on it. The header then
		/// comes from the company-specific API when an id exists, otherwise from the core vessel
		/// API, and finally the parts collection is replaced and rewired.
		/// </summary>
		private async Task GetTransferOrderSpareDetails()
		{
			VesselPreview vesselPreview = null;

			if (SelectedVessel != null && !string.IsNullOrWhiteSpace(SelectedVessel.Identifier))
			{
				if (SelectedVessel != null && SelectedVessel.OtherIdentifiers != null && SelectedVessel.OtherIdentifiers.Any() && SelectedVessel.OtherIdentifiers.ContainsKey("CoyId"))
				{
					accountingCompanyId = Convert.ToString((SelectedVessel.OtherIdentifiers["CoyId"]));
					IsReqEnable = true;
					RaisePropertyChanged(() => IsReqEnable);
				}
				else
				{
					IsReqEnable = false;
					RaisePropertyChanged(() => IsReqEnable);
				}
				// A fresh token from the base class is shared by the five parallel loads and the
				// header fetch.
				ReleaseCurrentCancelationToken();
				CancellationToken token = CreateCurrentCancelationToken();
				// Each loader catches its own cancellation, so WhenAll just waits for all five;
				// the header is fetched only after they finish.
				await Task.WhenAll(GetPurchaseBasketCount(token), GetPendingCertOrderLineCount(token),
					GetAttributeLookupList(token), GetUnmappedLocationCount(token), GetVesselOrderCount(token));
				AddIsBusy();
				try
				{
					if (!string.IsNullOrWhiteSpace(accountingCompanyId))
					{
						vesselPreview = await VMService.DataService.PurchasingDataserviceAPI.GetVesselHeaderDetailByVesAndCoyId(new GetVesselHeaderDetailByVesAndCoyIdRequest { VesselId = SelectedVessel.Identifier, AccountingCompanyId = accountingCompanyId }, token);
					}
					else
					{
						vesselPreview = await VMService.DataService.VesselServiceCoreAPI.GetVesselHeaderDetail(SelectedVessel.Identifier, token);
					}
				}
				catch (OperationCanceledException) { }
				finally
				{
					RemoveIsBusy();
				}

				// A cancelled header fetch leaves vesselPreview null, which produces an empty
				// header view model below.
				if (vesselPreview != null)
				{
					VesselHeaderDetail = new VesselPreviewViewModel(vesselPreview, NavigationContext);

					// The lookup's display text is kept; only an empty one is replaced with the
					// header name.
					if (SelectedVessel != null && string.IsNullOrWhiteSpace(SelectedVessel.DisplayText))
					{
						SelectedVessel.DisplayText = VesselHeaderDetail.Name;
					}
				}
				else
				{
					VesselHeaderDetail = new VesselPreviewViewModel(NavigationContext);
				}

				if (TransferOrderCollection != null)
				{
					// The old collection is reset before it is replaced. The new one is reset
					// after SetDetails, so it loads for this vessel.
					TransferOrderCollection.Reset();

				}
				TransferOrderCollection = new TransferOrderScrollCollectionViewModel(NavigationContext, RaiseCommandChanges);
				TransferOrderCollection.SetDetails(SelectedVessel, VesselHeaderDetail?.Name);
				TransferOrderCollection.Reset();

				var transferOrderCollectionLocal = TransferOrderCollection;
				// Handlers go on the new instance; Cleanup later detaches CollectionChanged from
				// whichever instance is current.
				transferOrderCollectionLocal.OnSelectedItemsChanged += RaiseCommandChanges;
				TransferOrderCollection.CollectionChanged += CatalogueItems_CollectionChanged;
				RaiseCommandChanges();
			}
		}

		/// <summary>
		/// Runs once per instance and fills both access flags from the module list; cancellation
		/// leaves them at their previous values.
		/// </summary>
		private async Task FetchModuleAccess()
		{
			if (!_isSecurityFetched)
			{
				ReleaseCurrentCancelationToken();
				CancellationToken token = CreateCurrentCancelationToken();
				AddIsBusy();
				try
				{
					var moduleList = await VMService.ModuleService.GetModules();
					// Module names are compared exactly, which is case-sensitive.
					HasPlannedMaintennceAccess = moduleList != null && moduleList.Any(x => x.ModuleName == "PlannedMaintenance");
					HasVesselDetailAccess = moduleList != null && moduleList.Any(x => x.ModuleName == "Vessel");
				}
				catch (OperationCanceledException) { }
				finally
				{
					RemoveIsBusy();
				}
			}
			// Set after the check even when the fetch was cancelled, so later refreshes skip the
			// fetch.
			_isSecurityFetched = true;
		}
		private bool CanClearFilters(VGridView arg)
		{
			return arg != null;
		}

		/// <summary>
		/// Filter notifications are suspended while every column is cleared, so the grid re-filters
		/// once when they resume.
		/// </summary>
		private void ClearFilters(VGridView dataGrid)
		{
			if (dataGrid != null && dataGrid.FilterDescriptors!=null)
			{
				dataGrid.FilterDescriptors.SuspendNotifications();
				foreach (GridViewColumn column in dataGrid.Columns)
				{
					column.ClearFilters();
				}
				dataGrid.FilterDescriptors.ResumeNotifications();
			}
		}

		private bool CanNavigateAddToPurchaseDialog()
		{
			return TransferOrderCollection != null && TransferOrderCollection.SelectedItems != null && TransferOrderCollection.SelectedItems.Any();
		}
		/// <summary>
		/// Copies each selected row into a request object and opens the add-to-basket dialog. The
		/// guard here checks that the collection has rows, while CanExecute requires a selection.
		/// </summary>
		private void NavigateAddToPurchaseDialog()
		{
			if (SelectedVessel != null && TransferOrderCollection != null && TransferOrderCollection.Any())
			{
                List<SearchWMSparePartResponse> sparesList = new List<SearchWMSparePartResponse>();

                TransferOrderCollection.SelectedItems.ToList().ForEach(spare => sparesList.Add(CopySpare(spare)));

                VMService.ModuleNavigationService.Purchasing.NavigateWMAddToPurchaseBasket(NavigationContext, sparesList);
            }
		}

        /// <summary>
        /// VesId comes from the selected vessel rather than from the row.
        /// </summary>
        private SearchWMSparePartResponse CopySpare(WarehouseMgmtPartResponseViewModel spare)
        {
            return new SearchWMSparePartResponse()
            {
                LocationDesc = spare.LocationDesc,
                PartName = spare.PartName,
                PartId = spare.PartId,
                ComponentId = spare.ComponentId,
                ComponentName = spare.ComponentName,
                VesId = SelectedVessel.Identifier,
                MakersRefNo = spare.MakersRefNo,
                Unit = spare.Unit,
                ROB = spare.ROB,
                VivCritical = spare.VivCritical,
            };
        }
        /// <summary>
        /// Refreshes CanExecute for each listed command that has already been created. It runs
        /// after loads, on collection changes and on selection changes, so buttons follow the
        /// selection and dirty state.
        /// </summary>
        public override void RaiseCommandChanges()
		{
			if (_transferOrderCommand != null)
			{
				_transferOrderCommand.RaiseCanExecuteChanged();
			}
			if (_clearFilterCommand != null)
			{
				_clearFilterCommand.RaiseCanExecuteChanged();
			}
			if (_addToPurchaseBasketCommand != null)
			{
				_addToPurchaseBasketCommand.RaiseCanExecuteChanged();
			}
			if (_inventoryValueReportCommand != null)
			{
				_inventoryValueReportCommand.RaiseCanExecuteChanged();
			}
			if (_hazardousGoodsReportCommand != null)
			{
				_hazardousGoodsReportCommand.RaiseCanExecuteChanged();
			}
			if (_saveCommand != null)
			{
				_saveCommand.RaiseCanExecuteChanged();
			}
			if (_cancelCommand != null)
			{
				_cancelCommand.RaiseCanExecuteChanged();
			}
			if (_reconcileConsumptionCommand != null)
			{
				_reconcileConsumptionCommand.RaiseCanExecuteChanged();
			}
			if (_spareListingReportCommand != null)
			{
				_spareListingReportCommand.RaiseCanExecuteChanged();
			}
			if (_manageLocationCommand != null)
			{
				_manageLocationCommand.RaiseCanExecuteChanged();
			}
			if (_wHSpareUsageListingReportCommand != null)
			{
				_wHSpareUsageListingReportCommand.RaiseCanExecuteChanged();
			}
			if (_wHSpareUsedListingReportCommand != null)
			{
				_wHSpareUsedListingReportCommand.RaiseCanExecuteChanged();
			}
			base.RaiseCommandChanges();
		}

		/// <summary>
		/// Passes the vessel id, the company id (null when absent) and the vessel name, cut from
		/// DisplayText at its first hyphen and trimmed. A name that itself contains a hyphen is
		/// also cut at that hyphen.
		/// </summary>
		private void NavigatePurchaseBasket()
		{
			if (SelectedVessel != null)
			{
				string coyId = null;
				string vesselname = null;
				string[] words = null;
				if (SelectedVessel.OtherIdentifiers != null && SelectedVessel.OtherIdentifiers.Any())
				{
					if (SelectedVessel.OtherIdentifiers.ContainsKey("CoyId"))
					{
						coyId = Convert.ToString((SelectedVessel.OtherIdentifiers["CoyId"]));
					}
				}
				if (!string.IsNullOrEmpty(SelectedVessel.DisplayText))
				{
					words = SelectedVessel.DisplayText.Split('-');
				}
				if (words.Length > 0)
				{
					vesselname = words[0].Trim();
				}
				VMService.ModuleNavigationService.Purchasing.NavigateWMPurchaseBasket(NavigationContext, SelectedVessel.Identifier, coyId, vesselname);
			}
		}

		/// <summary>
		/// Messenger callback: false is ignored, and true refreshes the basket and certificate
		/// counts without awaiting.
		/// </summary>
		private void RefreshCount(bool result)
		{
			if (result)
			{
				Task refreshTask = RefreshCountAsync();
			}
		}

		/// <summary>
		/// Messenger callback for the instance-specific token; true reloads only the vessel orders
		/// badge.
		/// </summary>
		private void RefreshVesselOrderCount(bool result)
		{
			if (result)
			{
				Task refreshTask = RefreshVesOrdCountAsync();
			}
		}

		private async Task RefreshVesOrdCountAsync()
		{
			// Each refresh takes a fresh token from the base class before loading.
			ReleaseCurrentCancelationToken();
			CancellationToken token = CreateCurrentCancelationToken();
			await GetVesselOrderCount(token);
		}

		private async Task RefreshCountAsync()
		{
			ReleaseCurrentCancelationToken();
			CancellationToken token = CreateCurrentCancelationToken();
			await Task.WhenAll(GetPurchaseBasketCount(token), GetPendingCertOrderLineCount(token));
		}

		/// <summary>
		/// The count is fetched only when there is a vessel id, and a cancelled fetch keeps the
		/// previous count. The badge is updated afterwards even when no fetch ran.
		/// </summary>
		private async Task GetPurchaseBasketCount(CancellationToken token)
		{
			AddIsBusy();
			try
			{
				if (_selectedVessel != null && !string.IsNullOrWhiteSpace(_selectedVessel.Identifier))
				{
					PurchaseBasketCount = await VMService.DataService.VesselPMSService.GetPurchaseBasketCount(SelectedVessel.Identifier, token);
				}
			}
			catch (OperationCanceledException) { }
			finally
			{
				RemoveIsBusy();
			}

			if (_purchaseBasket != null)
			{
				_purchaseBasket.Count = PurchaseBasketCount;
			}
		}

		private void NavigatUpdateCertificate()
		{
			if (SelectedVessel != null)
			{
				VMService.ModuleNavigationService.Purchasing.NavigateWMPendingCertificate(NavigationContext, SelectedVessel.Identifier);
			}
		}

		/// <summary>
		/// Opens the vessel orders dialog with the company id, the warehouse id as VesselId, and
		/// this screen's ID as ParentId.
		/// </summary>
		private void AllocateVesselDialog()
		{
			if (SelectedVessel != null)
			{

				string coyId = null;
				if (SelectedVessel.OtherIdentifiers != null && SelectedVessel.OtherIdentifiers.Any())
				{
					if (SelectedVessel.OtherIdentifiers.ContainsKey("CoyId"))
					{
						coyId = Convert.ToString((SelectedVessel.OtherIdentifiers["CoyId"]));
					}
				}

				Dictionary<string, object> parameters = new Dictionary<string, object>();

                parameters.Add("CoyId", coyId);
                parameters.Add("VesselId", SelectedVessel.Identifier);
                parameters.Add("ParentId", ID);
                VMService.ModuleNavigationService.Purchasing.NavigateWarehouseVesselOrdersDialog(NavigationContext, parameters);
			}
		}

		/// <summary>
		/// Same parameters as AllocateVesselDialog, but opens the other-status variant of the
		/// dialog.
		/// </summary>
		private void AllocateVesselOrdOtherStatusDialog()
		{
			if (SelectedVessel != null)
			{

				string coyId = null;
				if (SelectedVessel.OtherIdentifiers != null && SelectedVessel.OtherIdentifiers.Any())
				{
					if (SelectedVessel.OtherIdentifiers.ContainsKey("CoyId"))
					{
						coyId = Convert.ToString((SelectedVessel.OtherIdentifiers["CoyId"]));
					}
				}
				Dictionary<string, object> parameters = new Dictionary<string, object>();

				parameters.Add("CoyId", coyId);
				parameters.Add("VesselId", SelectedVessel.Identifier);
				parameters.Add("ParentId", ID);

				VMService.ModuleNavigationService.Purchasing.NavigateWarehouseVesselOrdersOtherStatusDialog(NavigationContext, parameters);
			}
		}
		/// <summary>
		/// Unlike the basket badge, this badge is shown only when the count is above zero.
		/// </summary>
		private async Task GetPendingCertOrderLineCount(CancellationToken token)
		{
			AddIsBusy();
			try
			{
				if (_selectedVessel != null && !string.IsNullOrWhiteSpace(_selectedVessel.Identifier))
				{
					PendingCertificateCount = await VMService.DataService.PurchasingDataserviceAPI.GetPendingCertOrderLineCount(SelectedVessel.Identifier, token);
				}
			}
			catch (OperationCanceledException) { }
			finally
			{
				RemoveIsBusy();
			}

			if (_menuItemPendingCertificate != null)
			{
				_menuItemPendingCertificate.Count = PendingCertificateCount;
				_menuItemPendingCertificate.ShowCount = PendingCertificateCount > 0;
			}
		}

		/// <summary>
		/// Used as a Messenger callback and after a save. It re-runs the collection's search only
		/// when the collection already holds rows, so an empty list is left as it is.
		/// </summary>
		private void RefreshList(bool result)
		{
			if (result)
			{
				if (TransferOrderCollection != null && TransferOrderCollection.Any() && TransferOrderCollection.SearchCommand != null)
				{
					TransferOrderCollection.SearchCommand.Execute(null);
				}
			}
		}

		/// <summary>
		/// Requests reason codes for the manual stock adjustment attribute; a cancelled or empty
		/// result leaves CommentCategories unchanged.
		/// </summary>
		private async Task GetAttributeLookupList(CancellationToken cancelToken)
		{
			ReasonCodeRequest request = new ReasonCodeRequest
			{
				Attribute = Convert.ToInt32(EnumsHelper.GetKeyValue(InventoryReasonAttribute.ManualStockAdjustment)),
			};
			List<ReasonCodeResponse> attributeLookups = null;
			try
			{
				attributeLookups = await VMService.DataService.VesselPMSService.GetReasonCodes(request, cancelToken);
			}
			catch (OperationCanceledException) { }

			if (attributeLookups != null && attributeLookups.Any())
			{
				CommentCategories = attributeLookups.ToList();
			}
		}

		/// <summary>
		/// Turns dirty rows whose new stock quantity is zero or more into save records, and returns
		/// null rather than an empty list when there are none.
		/// </summary>
		private List<VesselInventoryLocation> PrepareInventoryLocationToSave()
		{
			var itemsToSave = TransferOrderCollection.Where(x => x.IsDirty && x.NewStockQty >= 0).ToList();
			List<VesselInventoryLocation> inventoriesToSave = null;
			if (itemsToSave != null && itemsToSave.Any())
			{
				inventoriesToSave = new List<VesselInventoryLocation>();
				foreach (var item in itemsToSave)
				{
					VesselInventoryLocation inventory = new VesselInventoryLocation
					{
						VivId = item.PartId,
						PltId = item.LocationId,
						PilId = item.PilId,
						Quantity = item.NewStockQty,
						AdjustROB = item.AdjustQuantity,
						MlaId = item.PartConditionid,
						AdjustComment = item.AdjustComment,
						MlaIdComment = item.MlaIdComment,
						PrjId = item.PrjId,
						AllocateToVesselVesId = item.VesselId,
						AllocateToVesselWarehouseId = item.WareId,
					};
					inventoriesToSave.Add(inventory);
				}
			}
			return inventoriesToSave;
		}

		/// <summary>
		/// Uses the same filter plus IsAllocatingCode; these rows become voucher lines. The project
		/// id is taken from the row's project lookup selection, not from its PrjId.
		/// </summary>
		private List<WareSpareRequest> PrepareVoucherObjectToSave()
		{
			var itemsToSave = TransferOrderCollection.Where(x => x.IsDirty && x.NewStockQty >= 0 && x.IsAllocatingCode).ToList();
			List<WareSpareRequest> items = null;
			if (itemsToSave != null && itemsToSave.Any())
			{
				items = new List<WareSpareRequest>();
				foreach (var item in itemsToSave)
				{
					WareSpareRequest newItem = new WareSpareRequest
					{
						VesInventoryId = item.PartId,
						PilId = item.PilId,
						AdjustedQty = item.AdjustQuantity.GetValueOrDefault(),
						ReasonId = item.MlaIdComment,
						Comments = item.AdjustComment,
						PrjId = item.ProjectLookup != null && item.ProjectLookup.SelectedItem != null ? item.ProjectLookup.SelectedItem.ProjectId : null
					};
					items.Add(newItem);
				}
			}
			return items;
		}
		private bool CanSave()
		{
			// Dirty rows or a dirty navigation context enable saving, but never in read-only mode.
			return ((TransferOrderCollection != null && TransferOrderCollection.Any(x => x.IsDirty)) || (NavigationContext != null && NavigationContext.IsDirty)) && !IsReadOnlyMode;
		}

		/// <summary>
		/// Because of the &amp;&amp; short circuit, Validate is no longer called for any row after
		/// the first failure. On failure, the only message shown is for rows that require comments
		/// but lack a reason or comment.
		/// </summary>
		private void SaveLocationDetails()
		{
			bool isValid = true;
			TransferOrderCollection.ToList().ForEach(x => isValid = isValid && x.Validate());
			if (isValid)
			{
				// SaveDetails is started without being awaited.
				SaveDetails();
			}
			else
			{
				if (TransferOrderCollection != null && TransferOrderCollection.Any(x => x.IsCommentsRequired && (string.IsNullOrWhiteSpace(x.MlaIdComment) || string.IsNullOrWhiteSpace(x.AdjustComment))))
				{
					VMService.DialogService.AlertOnUI(MessageType.Alert, "Please enter comments and reason for adjustment.");
				}
			}
		}

		/// <summary>
		/// Save order: build both lists, ask accounts whether the distinct reason ids allow a stock
		/// update, price the voucher lines, drop lines priced at zero, then save stock and, on
		/// success, the voucher. With no reason ids, the accounts check is skipped and saving goes
		/// ahead.
		/// </summary>
		private async Task SaveDetails()
		{
			var inventoriesToSave = PrepareInventoryLocationToSave();
			var items = PrepareVoucherObjectToSave();
			List<string> reasonIds = new List<string>();
			if (items != null && items.Any())
			{
				reasonIds.AddRange(items.Where(y => !string.IsNullOrWhiteSpace(y.ReasonId)).Select(x => x.ReasonId).Distinct().ToList());
			}
			bool canUpdate = true;
			if (reasonIds != null && reasonIds.Any())
			{
				// CanSaveSpareDetails returns false when the warehouse has no company id, so lines
				// carrying reasons block the save in that case.
				canUpdate = await CanSaveSpareDetails(reasonIds);
			}
			if (canUpdate)
			{
				List<WareSpareRequest> finalItems = new List<WareSpareRequest>();
				if (items != null && items.Any())
				{
					finalItems = await GetUnitCost(items);
				}
				if (finalItems != null && finalItems.Any())
				{
					// Lines whose price could not be found still have UnitCost 0 and are removed,
					// so they stay out of the voucher.
					finalItems.RemoveAll(x => x.UnitCost == 0);
				}

				WarePurchaseVoucherRequest voucherRequest = new WarePurchaseVoucherRequest();
				voucherRequest.VesselId = SelectedVessel?.Identifier;
				var dict = SelectedVessel?.OtherIdentifiers;
				string coyId = null;
				if (dict != null && dict.ContainsKey("CoyId"))
				{
					coyId = Convert.ToString(dict["CoyId"]);
				}
				voucherRequest.CoyId = coyId;
				voucherRequest.SpareDetails = finalItems;

				await SaveInventoryStockDetails(inventoriesToSave, voucherRequest);
			}
		}

		/// <summary>
		/// Prices each line as a signed total value. Withdrawals (negative quantity) use available
		/// cost layers, oldest first; supplies (positive quantity) use the last purchase cost.
		/// Lines without a match are copied without AdjustedQty or UnitCost being set.
		/// </summary>
		private async Task<List<WareSpareRequest>> GetUnitCost(List<WareSpareRequest> items)
		{
			ReleaseCurrentCancelationToken();
			CancellationToken token = CreateCurrentCancelationToken();

			List<VesselInventoryLocation> journalEntries = new List<VesselInventoryLocation>();
			var finalItems = new List<WareSpareRequest>();

			List<InventoryAvailableCostAndQuantityResponse> response = null;
			List<SparePartPurchaseCostResponse> partPurchaseCostResponse = null;
			if (items.Any(x => x.AdjustedQty < 0))
			{
				// The requested quantity is the absolute withdrawal, so -5 asks for 5.
				var spareDetails = items.Where(y => y.AdjustedQty < 0).Select(x => new InventoryOrderRequestDetail { VivId = x.VesInventoryId, RequestedQuantity = Math.Abs(x.AdjustedQty) }).ToList();
				if (SelectedVessel != null && !string.IsNullOrWhiteSpace(SelectedVessel.Identifier) && spareDetails != null && spareDetails.Any())
				{
					AddIsBusy();
					try
					{
						// Any failure of this call or the purchase cost call below is swallowed,
						// leaving that response null.
						response = await VMService.DataService.VesselPMSService.GetInventoryAvailableCostAndQuantity(new InventoryAvailableCostAndQuantityRequest { VesselId = VesselLookupControl.SelectedItem.Entity.VesselId, InventoryRequestDetail = spareDetails }, CreateCurrentCancelationToken());
					}
					catch
					{
					}
					finally
					{
						RemoveIsBusy();
					}
				}
			}
			if (items.Any(x => x.AdjustedQty > 0))
			{
				SparePartPurchaseCostRequest request = new SparePartPurchaseCostRequest
				{
					VesselId = SelectedVessel?.Identifier,
					VivIds = items.Where(x => x.AdjustedQty > 0).Select(y => y.VesInventoryId).Distinct().ToList(),
				};
				if (request != null && !string.IsNullOrWhiteSpace(request.VesselId) && request.VivIds != null && request.VivIds.Any())
				{
					AddIsBusy();
					try
					{
						partPurchaseCostResponse = await VMService.DataService.VesselServiceCoreAPI.GetSpareLastPurchaseCost(request, token);
					}
					catch
					{
					}
					finally
					{
						RemoveIsBusy();
					}
				}
			}
			foreach (var item in items)
			{
				WareSpareRequest newItem = new WareSpareRequest
				{
					VesInventoryId = item.VesInventoryId,
					PilId = item.PilId,
					ReasonId = item.ReasonId,
					Comments = item.Comments,
					PrjId = item.PrjId,
				};
				if (item.AdjustedQty < 0 && response.Any(x => x.VivId == item.VesInventoryId)) // Negative Qty Withdraw
				{
					// Layers for the part are ordered by CreatedOn, so CalculateUnitPrice consumes
					// the oldest first; pricing applies only when some layer has a positive unit
					// price.
					List<InventoryAvailableCostAndQuantityResponse> res = response.Where(x => x.VivId == item.VesInventoryId).OrderBy(y => y.CreatedOn).ToList();
					if (res != null && res.Any(x => x.UnitPrice > 0))
					{
						// Example: -5 units with layers of 3 at 10 and 4 at 12 average 10.8, so
						// UnitCost = round(-5 × 10.8, 2) = -54.00.
						newItem.UnitCost = Math.Round((decimal)item.AdjustedQty * CalculateUnitPrice(Math.Abs(item.AdjustedQty), res), 2);
						newItem.AdjustedQty = item.AdjustedQty;
					}
				}
				if (item.AdjustedQty > 0 && partPurchaseCostResponse.Any(x => x.VivId == item.VesInventoryId)) // Positive Qty Supply
				{
					var res = partPurchaseCostResponse.FirstOrDefault(x => x.VivId == item.VesInventoryId);
					if (res != null && res.LastPurchaseCost !=0)
					{
						// ?? binds more loosely than *, so a null last purchase cost makes the
						// product null and the value 0; a null cost also passes the != 0 test.
						// Example: 4 units at 7.5 gives 30.00.
						newItem.UnitCost = Math.Round(item.AdjustedQty * res.LastPurchaseCost ?? default(decimal),2);
						newItem.AdjustedQty = item.AdjustedQty;
					}
				}
				finalItems.Add(newItem);
			}

			return finalItems;
		}

		/// <summary>
		/// Walks the layers in the given order, taking as much of the remaining quantity as each
		/// can cover, and returns the total divided by the original quantity. Example: 5 requested,
		/// layers of 3 at 10 and 4 at 12: 30, then 2 × 12 = 24, total 54, and 54 / 5 = 10.8. If the
		/// layers run out, the uncovered units add nothing to the total, which lowers the average.
		/// </summary>
		private decimal CalculateUnitPrice(int? enqQty, List<InventoryAvailableCostAndQuantityResponse> inventoryAvailableCostAndQuantityResponses)
		{
			decimal total = 0;

			var requiredQty = enqQty ?? 0;

			foreach (var response in inventoryAvailableCostAndQuantityResponses)
			{
				if (enqQty <= response.AvailableQuantity)
				{
					total = (total + ((enqQty ?? 0) * response.UnitPrice));
					enqQty = 0;
				}
				else
				{
					total = (total + ((response.AvailableQuantity > 0 ? response.AvailableQuantity : 0) * response.UnitPrice));
					enqQty = enqQty.Value - response.AvailableQuantity;
				}

				// Stops as soon as the requested quantity is covered, so later layers are not
				// touched.
				if (enqQty <= 0) break;
			}

			return (total / (decimal)requiredQty);
		}

		/// <summary>
		/// Posts the voucher under a fresh token. Only a true Result shows a message; a cancelled
		/// or false result is silent.
		/// </summary>
		private async Task CreateAutoVoucher(WarePurchaseVoucherRequest voucherRequest)
		{
			ReleaseCurrentCancelationToken();
			CancellationToken token = CreateCurrentCancelationToken();


			UpdateResponse<bool> updateResponse = null;
			AddIsBusy();
			try
			{
				updateResponse = await VMService.DataService.AccountsServiceCoreAPI.CreatePurchaseAutoVoucher(voucherRequest, token);
			}
			catch (OperationCanceledException) { }
			finally
			{
				RemoveIsBusy();
			}

			if (updateResponse != null)
			{
				if (updateResponse.Result)
					VMService.DialogService.AlertOnUI(MessageType.Success, "Auto voucher created successfully.");
			}
		}

		/// <summary>
		/// Asks accounts whether these reason ids allow a stock update for the warehouse's company.
		/// It returns false when there is no company id, no reason ids, or the call is cancelled.
		/// </summary>
		private async Task<bool> CanSaveSpareDetails(List<string> reasonIds)
		{
			bool canUpdate = false;
			var dict = SelectedVessel?.OtherIdentifiers;
			string coyId = null;
			if (dict != null && dict.ContainsKey("CoyId"))
			{
				coyId = Convert.ToString(dict["CoyId"]);
			}
			if (!string.IsNullOrWhiteSpace(coyId) && reasonIds != null && reasonIds.Any())
			{
				ReleaseCurrentCancelationToken();
				CancellationToken token = CreateCurrentCancelationToken();

				AddIsBusy();
				try
				{
					canUpdate = await VMService.DataService.AccountsServiceCoreAPI.CanStockUpdate(new StockUpdateRequest { CoyId = coyId, ReasonIds = reasonIds }, token);
				}
				catch (OperationCanceledException) { }
				finally
				{
					RemoveIsBusy();
				}
			}
			return canUpdate;
		}

		/// <summary>
		/// Sends the stock details, with the selected location id when a location filter is active.
		/// On success it shows a message, posts the optional auto voucher, clears dirty flags on
		/// this model and the context, re-runs the search and closes. With no stock rows, nothing
		/// is sent and nothing else happens.
		/// </summary>
		private async Task SaveInventoryStockDetails(List<VesselInventoryLocation> inventoriesToSave, WarePurchaseVoucherRequest voucherRequest)
		{
			AddIsBusy();
			ReleaseCurrentCancelationToken();
			CancellationToken cancelToken = CreateCurrentCancelationToken();
			UpdateResponse<List<VesselInventoryLocation>> response = null;
			InventoryDetailRequest request = null;
			if (inventoriesToSave != null && inventoriesToSave.Any())
			{
				request = new InventoryDetailRequest();
				if (TransferOrderCollection.IsLocationSelected && TransferOrderCollection.LocationLookup != null && TransferOrderCollection.LocationLookup.SelectedItem != null && TransferOrderCollection.LocationLookup.SelectedItem.Entity != null)
				{
					request.PltId = TransferOrderCollection.LocationLookup.SelectedItem.Entity.Identifier;
				}
				request.VesId = SelectedVessel.Identifier;
				request.StockDetails = inventoriesToSave;
			}

			try
			{
				if (request != null)
				{
					response = await VMService.DataService.VesselServiceCoreAPI.SaveVesInventoryStockDetails(request, false, cancelToken);
				}
			}
			catch (OperationCanceledException) { }
			finally
			{
				RemoveIsBusy();
			}

			if (response != null)
			{
				if (response.OperationSuccess)
				{
					VMService.DialogService.AlertOnUI(MessageType.Success, "Inventory stock details saved successfully.");

					// The voucher needs a vessel id, a company id and at least one priced line.
					if (voucherRequest != null && !string.IsNullOrWhiteSpace(voucherRequest.VesselId) && !string.IsNullOrWhiteSpace(voucherRequest.CoyId)
						&& voucherRequest.SpareDetails != null && voucherRequest.SpareDetails.Any())
					{
						await CreateAutoVoucher(voucherRequest);
					}

					ClearIsDirty();
					if (NavigationContext != null)
					{
						NavigationContext.ClearIsDirty();
					}
					RefreshList(true);
					CloseAfterSave();
				}
			}
		}

		private bool CanCancel()
		{
			// Unlike CanSave, new rows and the model's own IsDirty count here, and read-only mode
			// does not disable it.
			return ((TransferOrderCollection != null && TransferOrderCollection.Any(x => x.IsNew || x.IsDirty)) || IsDirty);
		}

		/// <summary>
		/// Clears dirty state on this model and the context, then reloads the collection so edits
		/// are discarded.
		/// </summary>
		private void CancelChanges()
		{
			ClearIsDirty();
			if (NavigationContext != null)
			{
				NavigationContext.ClearIsDirty();
			}
			if (TransferOrderCollection != null)
			{
				TransferOrderCollection.Refresh();
			}
			RaiseCommandChanges();
		}

		private void CatalogueItems_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
		{
			RaiseCommandChanges();
		}

		private bool CanReconcileConsumptionDialog()
		{
			// Exactly one selected row is required.
			return TransferOrderCollection != null && TransferOrderCollection.SelectedItems != null && TransferOrderCollection.SelectedItems.Any() && TransferOrderCollection.SelectedItems.Count() == 1;
		}

		/// <summary>
		/// Opens the reconcile dialog for the first selected row, adding the part id and vessel id
		/// only when they are present.
		/// </summary>
		private void ReconcileConsumptionDialog()
		{
			if (TransferOrderCollection != null && TransferOrderCollection.SelectedItems != null)
			{
				WarehouseMgmtPartResponse item = TransferOrderCollection.SelectedItems.Select(x => x.Entity).FirstOrDefault();
				if (item != null)
				{

					Dictionary<string, object> parameters = new Dictionary<string, object>();

					if (!string.IsNullOrWhiteSpace(item.PartId))
					{
						parameters.Add("vesselPartId", item.PartId);
					}
					if (SelectedVessel != null && !string.IsNullOrWhiteSpace(SelectedVessel.Identifier))
					{
						parameters.Add("VesselId", SelectedVessel.Identifier);
					}
					VMService.ModuleNavigationService.Purchasing.NavigateToReconcileConsumptionDialogView(NavigationContext, parameters);
				}
			}
		}

		/// <summary>
		/// Loads the location menu badge for the warehouse; it is shown only above zero and skipped
		/// while the menu item does not exist.
		/// </summary>
		private async Task GetUnmappedLocationCount(CancellationToken token)
		{
			AddIsBusy();
			try
			{
				if (_mapLocation != null && _selectedVessel != null && !string.IsNullOrWhiteSpace(_selectedVessel.Identifier))
				{
					_mapLocation.Count = await VMService.DataService.VesselServiceCoreAPI.GetUnmappedInvLocationCount(SelectedVessel.Identifier, token);
				}
			}
			catch (OperationCanceledException) { }
			finally
			{
				RemoveIsBusy();
			}

			if (_mapLocation != null)
			{
				_mapLocation.ShowCount = _mapLocation.Count > 0;
			}
		}
		/// <summary>
		/// Needs the company id set by GetTransferOrderSpareDetails; the warehouse's own id is sent
		/// as WarehouseId.
		/// </summary>
		private async Task GetVesselOrderCount(CancellationToken token)
		{
			AddIsBusy();
			try
			{
				if (_menuItemWHAllocatedVessel != null && _selectedVessel != null && !string.IsNullOrWhiteSpace(_selectedVessel.Identifier) && !string.IsNullOrWhiteSpace(accountingCompanyId))
				{
					WarehouseVesselOrdersRequest request = new WarehouseVesselOrdersRequest();
					request.WarehouseId = _selectedVessel.Identifier;
					request.WarehouseCoyId = accountingCompanyId;					
					_menuItemWHAllocatedVessel.Count = await VMService.DataService.PurchasingDataserviceAPI.GetWarehouseVesselOrdersCount(request, token);
				}
			}
			catch (OperationCanceledException) { }
			finally
			{
				RemoveIsBusy();
			}

			if (_menuItemWHAllocatedVessel != null)
			{
				_menuItemWHAllocatedVessel.ShowCount = _menuItemWHAllocatedVessel.Count > 0;
			}
		}

		/// <summary>
		/// Fills HasPlannedMaintenanceRights from the module list under a fresh token; cancellation
		/// leaves the flag unchanged.
		/// </summary>
		private async Task GetModuleRights()
		{
			ReleaseCurrentCancelationToken();
			CancellationToken token = CreateCurrentCancelationToken();

			AddIsBusy();
			try
			{
				var moduleList = await VMService.ModuleService.GetModules();
				HasPlannedMaintenanceRights = moduleList != null && moduleList.Any(x => x.ModuleName == "PlannedMaintenance");
			}
			catch (OperationCanceledException) { }
			finally
			{
				RemoveIsBusy();
			}
		}
		private bool CanWarehouseSpareUsageListingReport()
		{
			return SelectedVessel != null && !string.IsNullOrWhiteSpace(SelectedVessel.Identifier);
		}

		private void WarehouseSpareUsageListingReport()
		{
			// Passes the whole SelectedVessel item, not only its id.
			var parameters = new Dictionary<string, object>()
			{
	{ "SelectedVessel",SelectedVessel},
			};

			VMService.ModuleNavigationService.Purchasing.NavigateWarehousSpareListingReport(NavigationContext, parameters);
		}

		private bool CanWarehouseSpareUsedListingReport()
		{
			return SelectedVessel != null && !string.IsNullOrWhiteSpace(SelectedVessel.Identifier);
		}

		private void WarehouseSpareUsedListingReport()
		{
			// Same parameter shape as the usage listing, sent to the used listing report.
			var parameters = new Dictionary<string, object>()
			{
{ "SelectedVessel",SelectedVessel},
			};

			VMService.ModuleNavigationService.Purchasing.NavigateWarehousSpareUsedListingReport(NavigationContext, parameters);
		}

		/// <summary>
		/// Unregisters the three Messenger tokens with the same strings used in the constructor and
		/// detaches the collection handler. It then cleans up child view models and menus, and
		/// nulls the cached commands so later reads would build new ones.
		/// </summary>
		public override void Cleanup()
		{
			Messenger.Default.Unregister<bool>(this, "RefreshWMPurchaseBasketCountToken", RefreshCount);
			Messenger.Default.Unregister<bool>(this, "RefreshWMPurchaseBasket", RefreshList);
			Messenger.Default.Unregister<bool>(this, ID + "Warehouse Vessel Order Refresh", RefreshVesselOrderCount);
			if (_transferOrderCollection != null)
			{
				_transferOrderCollection.CollectionChanged -= CatalogueItems_CollectionChanged;
				_transferOrderCollection.Cleanup();
				_transferOrderCollection = null;
			}
			if (_selectedVessel != null)
			{
				_selectedVessel = null;
			}
			if (_vesselHeaderDetail != null)
			{
				_vesselHeaderDetail.Cleanup();
				_vesselHeaderDetail = null;
			}

			if (_transferOrderActions != null)
			{
				_transferOrderActions.Cleanup();
				_transferOrderActions = null;
			}

			if (_reportsGroup != null)
			{
				_reportsGroup.Cleanup();
				_reportsGroup = null;
			}
			if (_manageCreateRequisition != null)
			{
				_manageCreateRequisition.Cleanup();
				_manageCreateRequisition = null;
			}

			if (_vesselLookupControl != null)
			{
				_vesselLookupControl.Cleanup();
				_vesselLookupControl = null;
			}

			_viewSpareCommand = null;
			_transferOrderCommand = null;
			_navigateVesselCommand = null;
			_clearFilterCommand = null;
			_addToPurchaseBasketCommand = null;
			_navigatePurchaseBasketCommand = null;
			_navigateUpdateCertificateCommand = null;
			_exportExcelCommand = null;
			_inventoryValueReportCommand = null;
			_hazardousGoodsReportCommand = null;
			_saveCommand = null;
			_cancelCommand = null;
			_reconcileConsumptionCommand = null;
			_spareListingReportCommand = null;
			_manageLocationCommand = null;
			_wHSpareUsageListingReportCommand = null;
			_wHSpareUsedListingReportCommand = null;
			_allocatedVesselOrdOtherStatusCommand = null;

			base.Cleanup();
		}
		#endregion
	}
}
