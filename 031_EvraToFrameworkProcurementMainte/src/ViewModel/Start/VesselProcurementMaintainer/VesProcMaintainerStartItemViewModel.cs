/*
 * A detail view model for a vessel procurement maintainer screen, for the vessel or menu item
 * picked in a navigation tree. Refresh takes a VesselFilterItem, loads the spare-part and
 * consumable type lists, then fills a VesselProcurementEditableMaintainerViewModel grid from the
 * server. Users can edit rows, copy one row's value to other rows, save dirty rows, cancel, view
 * audit logs or export the grid to Excel. The grid control reaches the view model through a static
 * attached property, and it is used to clear column filters and to find rows for the copy
 * commands. Command enablement is refreshed by hand through RaiseCommandChanges after each state
 * change.
 */
using CefSharp;
using GalaSoft.MvvmLight.Command;
using Microsoft.Practices.ObjectBuilder2;
using Microsoft.Practices.Unity;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;
using Telerik.Windows.Controls;
using Telerik.Windows.Controls.GridView;
using Telerik.Windows.Data;
using Telerik.Windows.Documents.Spreadsheet.FormatProviders.OpenXml.Xlsx;
using Telerik.Windows.Documents.Spreadsheet.Model;
using EvraTo.Contracts.Custom.Document;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.DataServices.Shared.Enumerations.Purchasing;
using EvraTo.Framework.Common;
using EvraTo.Framework.Common.DataServiceContracts.Custom.Purchasing;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Purchasing;
using EvraTo.Framework.Common.Module.Helper.Data;
using EvraTo.Framework.Common.Module.Patterns.ListDetailView;
using EvraTo.Framework.Common.Module.ViewModel.Filters;
using EvraTo.Framework.Common.Module.ViewModel.Lookups.Data;
using EvraTo.Framework.Common.Module.ViewModelBase.Purchasing;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.ProcurementMaintenance.View.Start.VesselProcurementMaintainer;
using EvraTo.Framework.Resource.Controls;
using DialogParameters = EvraTo.Framework.Common.Model.DialogParameters;

namespace EvraTo.Framework.ProcurementMaintenance.ViewModel.Start.VesselProcurementMaintainer
{
    /// <summary>
    /// Dirty tracking goes through both this view model's own flag and NavigationContext. CanSave
    /// reads only NavigationContext.IsDirty, while Save and Cancel clear both flags.
    /// </summary>
    public class VesProcMaintainerStartItemViewModel : DetailViewModel
    {
        #region Private Members

        private string _headerTitle;
        private bool _headerIsVisible;
        private UserMenuItem _selectedMenu;
        private VesselFilterItem _selectedVessel;
        private VesselProcurementRequest _vesselProcurementRequest;
        private VesselProcurementEditableMaintainerViewModel _vesselProcurementList;
        private SpecialisedObservableCollection<SparePartType> _sparePartTypeList;
        private SpecialisedObservableCollection<SparePartType> _consumableTypeList;
        private RelayCommand _saveCommand;
        private RelayCommand _cancelCommand;
        private RelayCommand _viewLogsCommand;
        private RelayCommand<VGridView> _exportCommand;
        private RelayCommand<VGridView> _clearFilterCommand;
        private RelayCommand<VGridView> _copyDefHomePortCommand;
        private RelayCommand<VGridView> _copySecDefHomePortCommand;
        private RelayCommand<VGridView> _copySupplierPeriodCommand;
        private RelayCommand<VGridView> _copyStartDateCommand;
        private RelayCommand<VGridView> _copyDefFrtCarrierCommand;
        private RelayCommand<VGridView> _copyConsumerPrefCommand;
        private RelayCommand<VGridView> _copySparePartPrefCommand;
        /// <summary>
        /// Static, so it holds the grid from the most recent attachment of the DataGrid property,
        /// across all instances of this view model. Refresh and Cancel use it to clear filters; it
        /// stays null until the view attaches the property.
        /// </summary>
        private static VGridView _dataGrid = null;
        #endregion

        #region Public Properties
        public string HeaderTitle
        {
            get { return _headerTitle; }
            set { Set(() => HeaderTitle, ref _headerTitle, value); }
        }
        public bool HeaderIsVisible
        {
            get { return _headerIsVisible; }
            set { Set(() => HeaderIsVisible, ref _headerIsVisible, value); }
        }
        public UserMenuItem SelectedMenu
        {
            get { return _selectedMenu; }
            // A VesselListAXY item only shows the header and leaves HeaderTitle as it was. Any
            // other item with display text becomes the title, and the header is hidden. A null
            // value, or an item with null display text, changes neither header property.
            set
            {
                _selectedMenu = value;
                if (value != null && value.DisplayText != null && value.UserMenuItemType == UserMenuItemType.VesselListAXY)
                {
                    HeaderIsVisible = true;
                }
                else if (value != null && value.DisplayText != null)
                {
                    HeaderTitle = value.DisplayText;
                    HeaderIsVisible = false;
                }

                // Runs after the header update, so when the selected vessel node is a
                // VesselListAXY list, its child matching the current menu identifier is marked
                // selected.
                if (SelectedVessel != null)
                {
                    if (SelectedVessel.Entity.UserMenuItemType == UserMenuItemType.VesselListAXY)
                    {
                        SetChildItemSelected();
                    }
                }
            }
        }
        public VesselFilterItem SelectedVessel
        {
            get { return _selectedVessel; }
            set
            {
                // Assigning a vessel also routes its Entity through the SelectedMenu setter, so
                // the header state always follows the vessel; a null vessel clears the menu
                // without changing the header.
                Set(() => SelectedVessel, ref _selectedVessel, value);
                if (value != null)
                {
                    this.SelectedMenu = value.Entity;
                }
                else
                {
                    this.SelectedMenu = null;
                }
            }
        }
        public VesselProcurementEditableMaintainerViewModel VesselProcurementList
        {
            get { return _vesselProcurementList; }
            set { Set(() => VesselProcurementList, ref _vesselProcurementList, value); }
        }
        /// <summary>
        /// Text shown after the dash in the Excel export header; Refresh sets it to the vessel name
        /// or to the menu type's description.
        /// </summary>
        private string _coyId { get; set; }
        /// <summary>
        /// Attached property "DataGrid". When it is set in XAML, OnDataGridChanged receives the
        /// element the property is set on, not the assigned value, and stores that element if it is
        /// a VGridView.
        /// </summary>
        public static readonly DependencyProperty VGridViewProperty =
       DependencyProperty.RegisterAttached("DataGrid", typeof(VGridView), typeof(VesProcMaintainerStartItemViewModel), new FrameworkPropertyMetadata(OnDataGridChanged));
        public static void SetDataGrid(DependencyObject element, VGridView value)
        {
            element.SetValue(VGridViewProperty, value);
        }

        public static VGridView GetDataGrid(DependencyObject element)
        {
            return (VGridView)element.GetValue(VGridViewProperty);
        }
        /// <summary>
        /// Each command is created lazily on first access. RaiseCommandChanges skips commands that
        /// have not been created yet, so a command that is never bound is never refreshed.
        /// </summary>
        public RelayCommand SaveCommand
        {
            get { return _saveCommand ?? (_saveCommand = new RelayCommand(Save, CanSave)); }
        }
        public RelayCommand CancelCommand
        {
            get { return _cancelCommand ?? (_cancelCommand = new RelayCommand(Cancel)); }
        }
        public RelayCommand ViewLogsCommand
        {
            get { return _viewLogsCommand ?? (_viewLogsCommand = new RelayCommand(ViewLogs, CanViewLogs)); }
        }

        /// <summary>
        /// Export has no CanExecute predicate; the busy and null checks happen inside Export
        /// instead, so the button stays enabled.
        /// </summary>
        public RelayCommand<VGridView> ExportCommand
        {
            get
            {
                return _exportCommand ?? (_exportCommand = new RelayCommand<VGridView>(Export));
            }
        }

        public RelayCommand<VGridView> ClearFilterCommand
        {
            get { return _clearFilterCommand ?? (_clearFilterCommand = new RelayCommand<VGridView>(ClearFilters)); }
        }

        /// <summary>
        /// Each copy command takes the grid as its parameter and has a CanExecute guard that needs
        /// more than one row, no busy state, no row in edit mode, and a value on the selected row.
        /// </summary>
        public RelayCommand<VGridView> CopyDefHomePortCommand
        {
            get { return _copyDefHomePortCommand ?? (_copyDefHomePortCommand = new RelayCommand<VGridView>(CopyDefaultHomePort, CanCopyDefaultHomePort)); }
        }
        public RelayCommand<VGridView> CopySecDefHomePortCommand
        {
            get { return _copySecDefHomePortCommand ?? (_copySecDefHomePortCommand = new RelayCommand<VGridView>(CopySecDefaultHomePort, CanCopySecDefaultHomePort)); }
        }
        public RelayCommand<VGridView> CopySupplierPeriodCommand
        {
            get { return _copySupplierPeriodCommand ?? (_copySupplierPeriodCommand = new RelayCommand<VGridView>(CopySupplierPeriod, CanCopySupplierPeriod)); }
        }
        public RelayCommand<VGridView> CopyStartDateCommand
        {
            get { return _copyStartDateCommand ?? (_copyStartDateCommand = new RelayCommand<VGridView>(CopyStartDate, CanCopyStartDate)); }
        }
        public RelayCommand<VGridView> CopyDefFrtCarrierCommand
        {
            get { return _copyDefFrtCarrierCommand ?? (_copyDefFrtCarrierCommand = new RelayCommand<VGridView>(CopyDefaultFrtCarrier, CanCopyDefaultFrtCarrier)); }
        }
        public RelayCommand<VGridView> CopyConsumablePrefCommand
        {
            get { return _copyConsumerPrefCommand ?? (_copyConsumerPrefCommand = new RelayCommand<VGridView>(CopyConsumablePref, CanCopyConsumablePref)); }
        }

        public RelayCommand<VGridView> CopySparePartPrefCommand
        {
            get { return _copySparePartPrefCommand ?? (_copySparePartPrefCommand = new RelayCommand<VGridView>(CopySparePartPref, CanCopySparePart)); }
        }

        #endregion

        #region Constructors
        /// <summary>
        /// This runtime constructor does not call Initialise; the list and dropdowns are built only
        /// when Refresh receives a suitable parameter.
        /// </summary>
        public VesProcMaintainerStartItemViewModel(INavigationContext context) : base(context)
        {
        }

        /// <summary>
        /// Design-time constructor: uses a design navigation context and runs Initialise.
        /// </summary>
        public VesProcMaintainerStartItemViewModel() : base(Common.Services.Default.NavigationContext.DesignContext())
        {
            Initialise();
        }
        /// <summary>
        /// Builds new spare-part and consumable type collections on every call, asks the server for
        /// types of both order types in one request, and sorts them by their order-type mappings.
        /// The grid view model gets these collections as its constructor arguments when it is first
        /// created.
        /// </summary>
        public async Task IntialiseDropdown()
        {
            _consumableTypeList = new SpecialisedObservableCollection<SparePartType>();
            _sparePartTypeList = new SpecialisedObservableCollection<SparePartType>();
            AddIsBusy();
            // Cancellation is swallowed and just leaves the lists partly or fully empty;
            // RemoveIsBusy in the finally block keeps the busy counter balanced whether the call
            // finishes, is cancelled or throws.
            var cancelToken = CreateCurrentCancelationToken();
            try
            {
                var request = new SparePartType
                {
                    OrderTypes = new List<string> { EnumsHelper.GetKeyValue(PurchaseOrderType.Spare), EnumsHelper.GetKeyValue(PurchaseOrderType.Consumable) }
                };
                var allSparesPartTypes = await VMService.DataService.PurchasingDataserviceAPI.GetSparePartTypeByOrdTypes(request, cancelToken);
                if (allSparesPartTypes != null)
                {
                    // A type mapped to both order types goes into both lists; a null response
                    // leaves both lists empty but not null.
                    foreach (var x in allSparesPartTypes)
                    {
                        if (x.OrderTypeSparePartMappings.Where(y => y.OspOrderType == EnumsHelper.GetKeyValue(PurchaseOrderType.Spare)).Any())
                        {
                            _sparePartTypeList.Add(x);
                        }
                    }


                    foreach (var x in allSparesPartTypes)
                    {
                        if (x.OrderTypeSparePartMappings.Where(y => y.OspOrderType == EnumsHelper.GetKeyValue(PurchaseOrderType.Consumable)).Any())
                        {
                            _consumableTypeList.Add(x);
                        }
                    }
                }
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }
        }
        /// <summary>
        /// Shows the header first, then assigns the menu; the SelectedMenu setter may hide it again
        /// for a non-VesselListAXY item with display text.
        /// </summary>
        private void RefreshVisibility(UserMenuItem SelectedMenuItem)
        {
            HeaderIsVisible = true;
            SelectedMenu = SelectedMenuItem;
        }
        /// <summary>
        /// Async void, so callers do not wait for the child selection to finish. Nothing happens
        /// when there is no menu identifier.
        /// </summary>
        private async void SetChildItemSelected()
        {
            if (_selectedMenu != null && !string.IsNullOrEmpty(_selectedMenu.Identifier))
            {
                await SelectedVessel.SetChildItemSelected(_selectedMenu.Identifier);
            }
        }
        /// <summary>
        /// A null parameter does nothing, not even the base refresh. Other values always reach
        /// RaiseCommandChanges and base.Refresh, but only a VesselFilterItem outside the four
        /// excluded list and group types reloads data.
        /// </summary>
        public override async void Refresh(object parameter)
        {

            if (parameter != null)
            {
                var prev = parameter as VesselFilterItem;
                // Items of type VesselListIt, GroupListIt, GroupListAxy or FleetElements are
                // skipped, so picking them keeps the current grid contents.
                if (prev != null && prev.Entity != null && (!prev.Entity.UserMenuItemType.Equals(UserMenuItemType.VesselListIt) && !prev.Entity.UserMenuItemType.Equals(UserMenuItemType.GroupListIt) && !prev.Entity.UserMenuItemType.Equals(UserMenuItemType.GroupListAxy) && !prev.Entity.UserMenuItemType.Equals(UserMenuItemType.FleetElements)))
                {
                    SelectedVessel = parameter as VesselFilterItem;
                    // Awaited so both type collections are filled before GetVesProcureVessels may
                    // pass them into a newly built grid view model.
                    await IntialiseDropdown();
                    // The grid load is started but not awaited, so filters are cleared and _coyId
                    // is set while the server request is still running.
                    var callProcVessellist = GetVesProcureVessels();
                    ClearFilters(_dataGrid);
                    if (SelectedVessel != null)
                    {
                        // With a name and extra identifiers the vessel name goes into the export
                        // header; otherwise the description of the menu item type is used.
                        if (SelectedVessel.Name != null && SelectedVessel.Entity.OtherIdentifiers != null)
                        {
                            _coyId = SelectedVessel.Name;
                        }
                        else
                        {
                            _coyId = SelectedVessel.Entity.UserMenuItemType.GetDescription();
                        }

                    }
                }
                RaiseCommandChanges();
                base.Refresh(parameter);
            }
        }
        private async Task GetVesProcureVessels()
        {
            // The request object is created once and reused on later loads, with its fields
            // overwritten for each vessel.
            if (_vesselProcurementRequest == null)
            {
                _vesselProcurementRequest = new VesselProcurementRequest();
            }

            if (VesselProcurementList == null)
            {
                // The first load builds the grid view model, passing RaiseCommandChanges so row
                // edits can refresh command enablement, and subscribes to selection changes.
                // Cleanup removes that subscription.
                VesselProcurementList = new VesselProcurementEditableMaintainerViewModel(NavigationContext, RaiseCommandChanges, _sparePartTypeList, _consumableTypeList);
                VesselProcurementList.OnSelectedItemChanged += VesProcListOnSelectedItemChanged;
            }
            else
            {
                // Later loads reuse the same grid view model: row cleanup runs before the
                // collection is emptied, then the refresh below fills it again.
                VesselProcurementList.CleanupItems();
                VesselProcurementList.Clear();
            }

            if (SelectedVessel != null && SelectedVessel.Entity != null)
            {
                // Vessel nodes send the enum name as the menu type; every other node type sends
                // its description text.
                if (SelectedVessel.Entity.UserMenuItemType == UserMenuItemType.NonAxysVessel || SelectedVessel.Entity.UserMenuItemType == UserMenuItemType.AxysVessel)
                {
                    _vesselProcurementRequest.MenuItemtype = SelectedVessel.Entity.UserMenuItemType.ToString();
                }
                else
                {
                    _vesselProcurementRequest.MenuItemtype = SelectedVessel.Entity.UserMenuItemType.GetDescription();
                }

                _vesselProcurementRequest.Identifier = SelectedVessel.Entity.Identifier;
                // CoyId is read from the entity's extra identifiers only when that key exists. A
                // value that is not a string gives null because of the "as" cast.
                if (SelectedVessel.Entity.OtherIdentifiers != null && SelectedVessel.Entity.OtherIdentifiers.ContainsKey("CoyId"))
                {
                    Dictionary<string, object> parameterDictionary = SelectedVessel.Entity.OtherIdentifiers;
                    _vesselProcurementRequest.CoyId = parameterDictionary["CoyId"] as string;
                }

                if (_vesselProcurementRequest != null && VesselProcurementList != null)
                {
                    VesselProcurementList.VesselProcurementRequest = _vesselProcurementRequest;
                }
                RaiseCommandChanges();
                // Only runs when a vessel with an entity is selected; otherwise the list is left
                // empty after the clear above.
                VesselProcurementList.Refresh();

            }
        }
        /// <summary>
        /// An empty or missing list counts as valid, so the result then depends only on
        /// base.Validate.
        /// </summary>
        public override bool Validate()
        {
            bool isValid = true;
            if (VesselProcurementList != null && VesselProcurementList.Any())
            {
                foreach (var item in VesselProcurementList)
                {
                    // The non-short-circuit &= runs Validate on every row even after a failure, so
                    // all invalid rows get their own validation state.
                    isValid &= item.Validate();
                }
            }

            return isValid && base.Validate();
        }

        #endregion

        #region Private Methods

        /// <summary>
        /// The row is assigned only when something is already selected, and command enablement is
        /// refreshed in either case.
        /// </summary>
        private void VesProcListOnSelectedItemChanged(VesselProcurementResponseViewModel obj)
        {
            if (VesselProcurementList != null && VesselProcurementList.SelectedItem != null)
            {
                VesselProcurementList.SelectedItem = obj;
            }
            RaiseCommandChanges();
        }
        /// <summary>
        /// Dirty state is read from the navigation context, not from this view model's own flag.
        /// </summary>
        private bool CanSave()
        {
            return NavigationContext != null && NavigationContext.IsDirty && VesselProcurementList != null;
        }
        private void Save()
        {
            // Only rows flagged dirty are sent. The async save is started and discarded, so the
            // command returns at once.
            var saveData = VesselProcurementList.Where(x => x.IsDirty).ToList();
            _ = Save(saveData);
        }
        /// <summary>
        /// If validation fails nothing is sent and no message is shown. Otherwise the dirty rows
        /// are mapped into flag details, sent in one request, and the list is reloaded whatever the
        /// outcome.
        /// </summary>
        private async Task Save(List<VesselProcurementResponseViewModel> saveData)
        {
            if (Validate())
            {
                VessProcMaintainerFlagRequest request = new VessProcMaintainerFlagRequest();
                List<VessProcMaintainerFlagDetails> VessProcMaintainerFlagToSave = null;
                bool result = false;
                // With no dirty rows nothing is sent, and result stays false, which leads to the
                // failure message below.
                if (saveData != null && saveData.Any())
                {
                    VessProcMaintainerFlagToSave = new List<VessProcMaintainerFlagDetails>();
                    foreach (var item in saveData)
                    {
                        var newflagDetails = new VessProcMaintainerFlagDetails();
                        newflagDetails.CoyId = item.CoyId;
                        newflagDetails.VessId = item.VesselId;
                        newflagDetails.SplitOrder = item.IsSplitOrder;
                        newflagDetails.ExcludeBudget = item.IsExcludeBudget;
                        newflagDetails.MarketPlace = item.IsMarketplace;
                        newflagDetails.DefaultHomePort = item.PortId;
                        newflagDetails.FrieghtCarrier = item.CmpId;
                        newflagDetails.WarehouseAutomation = item.WarehouseAutomation;
                        newflagDetails.DefaultSecondaryPort = item.SecondaryPortId;
                        newflagDetails.SupplyPeriod = item.SupplyPeriod;
                        newflagDetails.VarianceApproval = item.VarianceApproval;
                        newflagDetails.ReqFOAuth = item.ReqFOAuth;
                        // Keeps only the calendar date: a start date at 14:30 on some day is sent
                        // as midnight of that day, with DateTimeKind.Unspecified. A null start
                        // date leaves the field at its default.
                        if (item.StartDate != null)
                        {
                            var year = item.StartDate.Value.Year;
                            var month = item.StartDate.Value.Month;
                            var day = item.StartDate.Value.Day;
                            var utsStartDate = new DateTime(year, month, day);
                            newflagDetails.StartDate = utsStartDate;
                        }
                        newflagDetails.SparePartPrefId = item.SparePartPrefId;
                        newflagDetails.ConsumablePrefId = item.ConsumablePrefId;
                        newflagDetails.IsExcludeOpexNonPo = item.IsExcludeOpexNonPo;
                        newflagDetails.IsAutoServiceRequisition = item.IsAutoServiceReq;
                        newflagDetails.IsAutoSparesRequisition = item.IsAutoSpareReq;
                        newflagDetails.ShowWHDetails = item.ShowWHDetais;
                        newflagDetails.EnableFleetSpares = item.EnableFleetSpares;
                        VessProcMaintainerFlagToSave.Add(newflagDetails);

                    }
                    request.CoysVessId = VessProcMaintainerFlagToSave;
                    AddIsBusy();
                    // Any earlier token is released before a new one is made for this save; a
                    // cancelled save leaves result false.
                    ReleaseCurrentCancelationToken();
                    var cancelToken = CreateCurrentCancelationToken();
                    try
                    {
                        result = await VMService.DataService.SSVesselPurchasingAPI.SaveVesselProcurementMaintainerFlag(request, cancelToken);
                    }
                    catch (OperationCanceledException)
                    {
                    }
                    finally
                    {
                        RemoveIsBusy();
                    }
                }


                // Success and failure both reload from the server and clear the dirty flag, so
                // edits that failed to save are replaced by server data.
                if (result)
                {
                    VMService.DialogService.AlertOnUI(MessageType.Information, "Vessel procurement details saved successfully.");
                    await GetVesProcureVessels();
                    ClearIsDirty();
                }
                else
                {
                    VMService.DialogService.AlertOnUI(MessageType.Error, "Vessel procurement details failed to save.");
                    await GetVesProcureVessels();
                    ClearIsDirty();
                }
                RaiseCommandChanges();

            }
        }
        /// <summary>
        /// Logs need a selected row, since its company, vessel id and name are the dialog
        /// parameters.
        /// </summary>
        private bool CanViewLogs()
        {
            return VesselProcurementList != null && VesselProcurementList.SelectedItem != null;
        }
        private void ViewLogs()
        {
            if (CanViewLogs())
            {
                // These three keys are what the audit log dialog receives; ViewLogs checks
                // CanViewLogs again because Execute can be called without it.
                Dictionary<string, object> logsParameters = new Dictionary<string, object>();
                logsParameters.Add("CoyId", VesselProcurementList.SelectedItem.CoyId);
                logsParameters.Add("VesselId", VesselProcurementList.SelectedItem.VesselId);
                logsParameters.Add("VesselName", VesselProcurementList.SelectedItem.VesselName);
                VMService.ModuleNavigationService.ProcurementMaintenance.NavigateVesProcureAuditLogDialog(NavigationContext, logsParameters);
            }
        }

        /// <summary>
        /// Drops unsaved edits by clearing both dirty flags and reloading the rows from the server.
        /// The reload is not awaited, and filters on the attached grid are cleared.
        /// </summary>
        private void Cancel()
        {
            ClearIsDirty();
            if (NavigationContext != null)
            {
                NavigationContext.ClearIsDirty();
            }

            if (VesselProcurementList != null)
            {
                var getVesProcureVessellist = GetVesProcureVessels();
                ClearFilters(_dataGrid);
            }

            RaiseCommandChanges();
        }
        /// <summary>
        /// Async void command handler; export is skipped when there is no list or a load or save is
        /// in progress.
        /// </summary>
        private async void Export(VGridView gridView)
        {
            if (VesselProcurementList != null && !IsBusy)
            {
                await ExportAsync(gridView);
            }
        }
        private async Task ExportAsync(VGridView dataGrid)
        {

            var fileName = "Vessel Procurement Profile Vessel Details Report";

            // The sheet header adds the current _coyId, for example "Vessel Procurement Profile -
            // " followed by the vessel name chosen in Refresh.
            var header = string.Format("Vessel Procurement Profile - {0}", _coyId);
            var formatProvider = new XlsxFormatProvider();

            var stream = new MemoryStream();

            // The workbook is built from the grid view, so columns and rows follow what the grid
            // control holds rather than the raw list.
            Workbook workbook = ExportGridHelper.CreateWorkbook(dataGrid, header, false, false);
            formatProvider.Export(workbook, stream);

            // Rewinds the stream after writing so the document service reads the file from its
            // first byte.
            stream.Seek(0, SeekOrigin.Begin);

            var response = new ShipSureDocumentDownloadResponse();
            response.ByteStream = stream;
            // The file name is the report title plus the first extension the XLSX provider
            // supports.
            response.Identifier = fileName + formatProvider.SupportedExtensions.First();
            AddIsBusy();
            var path = await VMService.DataService.DocumentService.ProcessDocumentDownload(response, new ProgressIndicator(),
                                                                                                      new CustomQueueRequest { HideDownloadedDocumentOnUI = false });
            RemoveIsBusy();
            // An empty path is treated as a failed or abandoned download: no message and no file
            // is opened. Otherwise the file opens in the program the system links to its
            // extension.
            if (!string.IsNullOrWhiteSpace(path))
            {
                VMService.DialogService.AlertOnUI(MessageType.Information, "Data Exported successfully.");
                Process.Start(path);
            }
        }
        /// <summary>
        /// A null grid or filter collection makes this a no-op, which happens before the view has
        /// attached the grid.
        /// </summary>
        private void ClearFilters(VGridView dataGrid)
        {
            if (dataGrid != null && dataGrid.FilterDescriptors != null)
            {
                // Notifications are suspended so the grid filters again once after every column is
                // cleared, rather than once per column.
                dataGrid.FilterDescriptors.SuspendNotifications();
                foreach (var column in dataGrid.Columns)
                {
                    column.ClearFilters();
                }

                dataGrid.FilterDescriptors.ResumeNotifications();
            }
        }

        public static void OnDataGridChanged(DependencyObject obj, DependencyPropertyChangedEventArgs args)
        {
            _dataGrid = obj as VGridView;

        }
        /// <summary>
        /// Raises CanExecuteChanged on each command that has been created, so the UI checks
        /// enablement again; ExportCommand has no predicate and is not included.
        /// </summary>
        private void RaiseCommandChanges()
        {
            if (_saveCommand != null)
            {
                _saveCommand.RaiseCanExecuteChanged();
            }
            if (_cancelCommand != null)
            {
                _cancelCommand.RaiseCanExecuteChanged();
            }
            if (_viewLogsCommand != null)
            {
                _viewLogsCommand.RaiseCanExecuteChanged();
            }
            if (_clearFilterCommand != null)
            {
                _clearFilterCommand.RaiseCanExecuteChanged();
            }
            if (_copyDefHomePortCommand != null)
            {
                _copyDefHomePortCommand.RaiseCanExecuteChanged();
            }
            if (_copySecDefHomePortCommand != null)
            {
                _copySecDefHomePortCommand.RaiseCanExecuteChanged();
            }
            if (_copySupplierPeriodCommand != null)
            {
                _copySupplierPeriodCommand.RaiseCanExecuteChanged();
            }
            if (_copyStartDateCommand != null)
            {
                _copyStartDateCommand.RaiseCanExecuteChanged();
            }
            if (_copyDefFrtCarrierCommand != null)
            {
                _copyDefFrtCarrierCommand.RaiseCanExecuteChanged();
            }
            if (_copyConsumerPrefCommand != null)
            {
                _copyConsumerPrefCommand.RaiseCanExecuteChanged();
            }
            if (_copySparePartPrefCommand != null)
            {
                _copySparePartPrefCommand.RaiseCanExecuteChanged();
            }
        }
        /// <summary>
        /// Each copy action first asks for confirmation. The copy runs only from the dialog's
        /// Closed callback, after the user answers.
        /// </summary>
        private void CopyDefaultHomePort(VGridView dataGrid)
        {
            DialogParameters confirmParam = new DialogParameters
            {
                Content = "Are you sure you want to copy selected 'Home port' to all the other vessels?",
                CancelButtonContent = "No",
                OkButtonContent = "Yes",
                Closed = (returnValue) =>
                {
                    // Only a boxed true counts as confirmation; No, closing the dialog, or a null
                    // result leaves every row unchanged.
                    if (Equals(returnValue, true))
                    {
                        CopyDefaultHomePortExecute(dataGrid);
                    }
                }
            };

            VMService.DialogService.Confirm(confirmParam);
        }

        private void CopySecDefaultHomePort(VGridView dataGrid)
        {
            DialogParameters confirmParam = new DialogParameters
            {
                Content = "Are you sure you want to copy selected 'Secondary Home port' to all the other vessels?",
                CancelButtonContent = "No",
                OkButtonContent = "Yes",
                Closed = (returnValue) =>
                {
                    if (Equals(returnValue, true))
                    {
                        CopySecDefaultHomePortExecute(dataGrid);
                    }
                }
            };

            VMService.DialogService.Confirm(confirmParam);
        }
        /// <summary>
        /// Copies the selected row's home port to rows matched by company id. Each match gets its
        /// own lookup wrapper and the port id and name, so the lookup display and the saved PortId
        /// stay in sync.
        /// </summary>
        private void CopyDefaultHomePortExecute(VGridView dataGrid)
        {
            AddIsBusy();
            var toReplaceWithItem = VesselProcurementList.SelectedItem.PortLookupControl.SelectedItem;
            // Walks the grid's Items and, for each row, updates every list entry with the same
            // CoyId, including the source row. A CoyId held by two grid rows updates its entries
            // twice with the same value.
            foreach (var item in dataGrid.Items)
            {
                var row = item as VesselProcurementResponseViewModel;
                if (row != null && toReplaceWithItem != null && toReplaceWithItem.Entity != null)
                {
                    VesselProcurementList.Where((VesselProcurementResponseViewModel x) => x.CoyId == row.CoyId)
                    .ForEach((selectedVes) =>
                    {
                        selectedVes.PortLookupControl.SelectedItem = new PortLookupWrapper(toReplaceWithItem.Entity);
                        selectedVes.PortId = toReplaceWithItem.Entity.PortIdentifier;
                        selectedVes.PortName = toReplaceWithItem.Entity.PortName;
                    });
                }
            }
            RemoveIsBusy();
        }

        /// <summary>
        /// Same pattern for the secondary port, but only the lookup and SecondaryPortId are set,
        /// since no secondary port name is stored here.
        /// </summary>
        private void CopySecDefaultHomePortExecute(VGridView dataGrid)
        {
            AddIsBusy();
            var toReplaceWithItem = VesselProcurementList.SelectedItem.SecondaryPortLookupControl.SelectedItem;
            foreach (var item in dataGrid.Items)
            {
                var row = item as VesselProcurementResponseViewModel;
                if (row != null && toReplaceWithItem != null && toReplaceWithItem.Entity != null)
                {
                    VesselProcurementList.Where((VesselProcurementResponseViewModel x) => x.CoyId == row.CoyId)
                    .ForEach((selectedVes) =>
                    {
                        selectedVes.SecondaryPortLookupControl.SelectedItem = new PortLookupWrapper(toReplaceWithItem.Entity);
                        selectedVes.SecondaryPortId = toReplaceWithItem.Entity.PortIdentifier;
                    });
                }
            }
            RemoveIsBusy();
        }
        public void CopySupplierPeriod(VGridView dataGrid)
        {
            DialogParameters confirmParam = new DialogParameters
            {
                Content = "Are you sure you want to copy selected 'Supplier Period' to all the other vessels?",
                CancelButtonContent = "No",
                OkButtonContent = "Yes",
                Closed = (returnValue) =>
                {
                    if (Equals(returnValue, true))
                    {
                        CopySupplierPeriodExecute(dataGrid);
                    }
                }
            };

            VMService.DialogService.Confirm(confirmParam);
        }
        /// <summary>
        /// Copies the selected row's supply period by CoyId match. It is public, so it can run
        /// without CanCopySupplierPeriod's guards, and it assumes a selected row.
        /// </summary>
        public void CopySupplierPeriodExecute(VGridView dataGrid)
        {
            AddIsBusy();
            var toReplaceWithItem = VesselProcurementList.SelectedItem.SupplyPeriod;
            foreach (var item in dataGrid.Items)
            {
                var row = item as VesselProcurementResponseViewModel;
                if (row != null && toReplaceWithItem != null)
                {
                    VesselProcurementList.Where((VesselProcurementResponseViewModel x) => x.CoyId == row.CoyId)
                    .ForEach((selectedVes) =>
                    {
                        selectedVes.SupplyPeriod = toReplaceWithItem;
                    });
                }
            }
            RemoveIsBusy();
        }
        public void CopyStartDate(VGridView dataGrid)
        {
            DialogParameters confirmParam = new DialogParameters
            {
                Content = "Are you sure you want to copy selected 'Start Date' to all the other vessels?",
                CancelButtonContent = "No",
                OkButtonContent = "Yes",
                Closed = (returnValue) =>
                {
                    if (Equals(returnValue, true))
                    {
                        CopyStartDateExecute(dataGrid);
                    }
                }
            };

            VMService.DialogService.Confirm(confirmParam);
        }
        /// <summary>
        /// Copies the selected row's nullable start date with time and all; the time part is
        /// removed only when the row is saved.
        /// </summary>
        public void CopyStartDateExecute(VGridView dataGrid)
        {
            AddIsBusy();
            var toReplaceWithItem = VesselProcurementList.SelectedItem.StartDate;
            foreach (var item in dataGrid.Items)
            {
                var row = item as VesselProcurementResponseViewModel;
                if (row != null && toReplaceWithItem != null)
                {
                    VesselProcurementList.Where((VesselProcurementResponseViewModel x) => x.CoyId == row.CoyId)
                    .ForEach((selectedVes) =>
                    {
                        selectedVes.StartDate = toReplaceWithItem;
                    });
                }
            }
            RemoveIsBusy();
        }

        /// <summary>
        /// The copy guards check that the source value exists, so each Execute method can read
        /// SelectedItem without a null check when run through its command.
        /// </summary>
        private bool CanCopyDefaultHomePort(VGridView arg)
        {
            return !IsBusy && VesselProcurementList != null && VesselProcurementList.Count > 1 && !VesselProcurementList.IsInEditMode && VesselProcurementList.SelectedItem != null && VesselProcurementList.SelectedItem.PortLookupControl != null && VesselProcurementList.SelectedItem.PortLookupControl.SelectedItem != null;
        }

        private bool CanCopySecDefaultHomePort(VGridView arg)
        {
            return !IsBusy && VesselProcurementList != null && VesselProcurementList.Count > 1 && !VesselProcurementList.IsInEditMode && VesselProcurementList.SelectedItem != null && VesselProcurementList.SelectedItem.SecondaryPortLookupControl != null && VesselProcurementList.SelectedItem.SecondaryPortLookupControl.SelectedItem != null;
        }

        private bool CanCopySupplierPeriod(VGridView arg)
        {
            return !IsBusy && VesselProcurementList != null && VesselProcurementList.Count > 1 && !VesselProcurementList.IsInEditMode && VesselProcurementList.SelectedItem != null && VesselProcurementList.SelectedItem.SupplyPeriod != null;
        }

        private bool CanCopyStartDate(VGridView arg)
        {
            return !IsBusy && VesselProcurementList != null && VesselProcurementList.Count > 1 && !VesselProcurementList.IsInEditMode && VesselProcurementList.SelectedItem != null && VesselProcurementList.SelectedItem.StartDate != null;
        }
        /// <summary>
        /// Needs a selected freight carrier company in the row's company lookup before the carrier
        /// can be copied.
        /// </summary>
        private bool CanCopyDefaultFrtCarrier(VGridView arg)
        {
            return !IsBusy && VesselProcurementList != null && VesselProcurementList.Count > 1 && !VesselProcurementList.IsInEditMode && VesselProcurementList.SelectedItem != null && VesselProcurementList.SelectedItem.CompanyLookup != null && VesselProcurementList.SelectedItem.CompanyLookup.SelectedItem != null;
        }
        private void CopyDefaultFrtCarrier(VGridView dataGrid)
        {
            DialogParameters confirmParam = new DialogParameters
            {
                Content = "Are you sure you want to copy selected 'Freight carrier' to all the other vessels?",
                CancelButtonContent = "No",
                OkButtonContent = "Yes",
                Closed = (returnValue) =>
                {
                    if (Equals(returnValue, true))
                    {
                        CopyDefaultFrtCarrierExecute(dataGrid);
                    }
                }
            };
            VMService.DialogService.Confirm(confirmParam);
        }

        /// <summary>
        /// Needs both the consumable preference id and its description to be non-empty, so the two
        /// are always copied as a pair.
        /// </summary>
        private bool CanCopyConsumablePref(VGridView arg)
        {
            return !IsBusy && VesselProcurementList != null && VesselProcurementList.Count > 1 && !VesselProcurementList.IsInEditMode && VesselProcurementList.SelectedItem != null && !string.IsNullOrEmpty(VesselProcurementList.SelectedItem.ConsumablePrefId) && !string.IsNullOrEmpty(VesselProcurementList.SelectedItem.ConsumablePrefDesc);
        }
        private void CopyConsumablePref(VGridView dataGrid)
        {
            DialogParameters confirmParam = new DialogParameters
            {
                Content = "Are you sure you want to copy selected 'Consumable Preference' to all the other vessels?",
                CancelButtonContent = "No",
                OkButtonContent = "Yes",
                Closed = (returnValue) =>
                {
                    if (Equals(returnValue, true))
                    {
                        CopyConsumerPrefExecute(dataGrid);
                    }
                }
            };

            VMService.DialogService.Confirm(confirmParam);
        }

        /// <summary>
        /// Copies the selected row's consumable preference id and description to each list entry
        /// whose CoyId matches a grid row.
        /// </summary>
        private void CopyConsumerPrefExecute(VGridView dataGrid)
        {
            AddIsBusy();
            var toReplaceSparePartPrefId = VesselProcurementList.SelectedItem.ConsumablePrefId;
            var toReplaceSparePartPrefDesc = VesselProcurementList.SelectedItem.ConsumablePrefDesc;

            foreach (var item in dataGrid.Items)
            {
                var row = item as VesselProcurementResponseViewModel;
                if (row != null && toReplaceSparePartPrefId != null && toReplaceSparePartPrefDesc != null)
                {
                    VesselProcurementList.Where((VesselProcurementResponseViewModel x) => x.CoyId == row.CoyId)
                    .ForEach((selectedVes) =>
                    {
                        selectedVes.ConsumablePrefId = toReplaceSparePartPrefId;
                        selectedVes.ConsumablePrefDesc = toReplaceSparePartPrefDesc;
                    });
                }
            }
            RemoveIsBusy();
        }
        /// <summary>
        /// Same guard as for consumables, checked against the spare part preference id and
        /// description.
        /// </summary>
        private bool CanCopySparePart(VGridView arg)
        {
            return !IsBusy && VesselProcurementList != null && VesselProcurementList.Count > 1 && !VesselProcurementList.IsInEditMode && VesselProcurementList.SelectedItem != null && !string.IsNullOrEmpty(VesselProcurementList.SelectedItem.SparePartPrefId) && !string.IsNullOrEmpty(VesselProcurementList.SelectedItem.SparePartPrefDesc);
        }

        private void CopySparePartPref(VGridView dataGrid)
        {
            DialogParameters confirmParam = new DialogParameters
            {
                Content = "Are you sure you want to copy selected 'Spare Part Preference' to all the other vessels?",
                CancelButtonContent = "No",
                OkButtonContent = "Yes",
                Closed = (returnValue) =>
                {
                    if (Equals(returnValue, true))
                    {
                        CopySparePartPrefExecute(dataGrid);
                    }
                }
            };

            VMService.DialogService.Confirm(confirmParam);
        }
        /// <summary>
        /// Copies the selected row's spare part preference id and description to each list entry
        /// whose CoyId matches a grid row.
        /// </summary>
        private void CopySparePartPrefExecute(VGridView dataGrid)
        {
            AddIsBusy();
            var toReplaceConsumablePrefId = VesselProcurementList.SelectedItem.SparePartPrefId;
            var toReplaceConsumablePrefDesc = VesselProcurementList.SelectedItem.SparePartPrefDesc;

            foreach (var item in dataGrid.Items)
            {
                var row = item as VesselProcurementResponseViewModel;
                if (row != null && toReplaceConsumablePrefId != null && toReplaceConsumablePrefDesc != null)
                {
                    VesselProcurementList.Where((VesselProcurementResponseViewModel x) => x.CoyId == row.CoyId)
                    .ForEach((selectedVes) =>
                    {
                        selectedVes.SparePartPrefId = toReplaceConsumablePrefId;
                        selectedVes.SparePartPrefDesc = toReplaceConsumablePrefDesc;
                    });
                }
            }
            RemoveIsBusy();
        }
        /// <summary>
        /// Copies the selected freight carrier: each matched row gets a new company lookup item
        /// plus CmpId and CmpName, and CmpId is the value Save sends as FrieghtCarrier.
        /// </summary>
        private void CopyDefaultFrtCarrierExecute(VGridView dataGrid)
        {
            AddIsBusy();
            var toReplaceWithItem = VesselProcurementList.SelectedItem.CompanyLookup.SelectedItem;
            foreach (var item in dataGrid.Items)
            {
                var row = item as VesselProcurementResponseViewModel;
                if (row != null && toReplaceWithItem != null && toReplaceWithItem.Entity != null)
                {
                    VesselProcurementList.Where((VesselProcurementResponseViewModel x) => x.CoyId == row.CoyId)
                    .ForEach((selectedVes) =>
                    {
                        selectedVes.CompanyLookup.SelectedItem = new Framework.Common.ViewModel.BaseScrollItem<DataServices.Shared.Contracts.Common.CompanySearchResponse>(toReplaceWithItem.Entity);
                        selectedVes.CmpId = toReplaceWithItem.Entity.CompanyId;
                        selectedVes.CmpName = toReplaceWithItem.Entity.CompanyName;
                    });
                }
            }
            RemoveIsBusy();
        }
        #endregion

        #region Cleanup

        /// <summary>
        /// Releases the selected vessel and the grid view model, then drops the request, the type
        /// lists, the menu and the lazily built commands, so a later access builds new commands.
        /// </summary>
        public override void Cleanup()
        {
            if (_selectedVessel != null)
            {
                _selectedVessel.Cleanup();
                _selectedVessel = null;
            }

            if (_vesselProcurementRequest != null)
            {
                _vesselProcurementRequest = null;
            }
            if (VesselProcurementList != null)
            {
                // The handler is removed before the list is cleaned up, so the list no longer
                // holds a reference back to this view model.
                VesselProcurementList.OnSelectedItemChanged -= VesProcListOnSelectedItemChanged;
                VesselProcurementList.Cleanup();
                VesselProcurementList = null;
            }
            if (_sparePartTypeList != null)
            {
                _sparePartTypeList = null;
            }
            if (_consumableTypeList != null)
            {
                _consumableTypeList = null;
            }
            _selectedMenu = null;
            _saveCommand = null;
            _cancelCommand = null;
            _viewLogsCommand = null;
            _exportCommand = null;
            _copyDefFrtCarrierCommand = null;
            _copyDefHomePortCommand = null;
            _copySecDefHomePortCommand = null;
            _copyStartDateCommand = null;
            _copySupplierPeriodCommand = null;
            _copyConsumerPrefCommand = null;
            _copySparePartPrefCommand = null;
            // Base cleanup runs last, after this class has released its own state.
            base.Cleanup();
        }
        #endregion
    }
}
