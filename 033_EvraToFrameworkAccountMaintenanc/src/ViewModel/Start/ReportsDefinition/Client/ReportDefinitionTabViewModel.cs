/*
 * Shows the report definitions of one chart of accounts header in a grid and lets the user view,
 * add, edit, copy and delete them, map vessels or fleets to them, and export the grid. A chart
 * header arrives through the Messenger as a client or a standard chart view model, depending on
 * the report type fixed in the constructor. Refresh stores the header's id, name and company type,
 * fills a shared input dictionary and loads the list through GetReportList. Add, Edit and View
 * reuse that dictionary to open a report dialog, and the other actions open their own dialogs
 * through the module navigation service. Reloads and selection changes make every command re-query
 * whether it can run, and Cleanup undoes the Messenger registrations.
 */
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.IO;
using System.Linq;
using System.Data;
using System.Threading.Tasks;
using System.Timers;
using System.Windows;
using Telerik.Windows.Controls;
using Telerik.Windows.Controls.GridView;
using EvraTo.DataServices.Shared.Enumerations.Accounts;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Finance;
using EvraTo.Framework.Common.Module.Helper.Data;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.ViewModel.Menu;
using EvraTo.Framework.Resource.Controls;
using EvraTo.Contracts.Custom.Accounts;
using EvraTo.DataServices.Shared.Enumerations;
using Telerik.Windows.Documents.Spreadsheet.FormatProviders.OpenXml.Xlsx;
using EvraTo.Contracts.Custom.Document;
using Telerik.Windows.Documents.Spreadsheet.FormatProviders;
using DialogParameters = EvraTo.Framework.Common.Model.DialogParameters;

namespace EvraTo.Framework.AccountMaintenance.ViewModel.Start.ReportsDefinition.Client { 
    /// <summary>
    /// Reports Definition Tab View Model.
    /// </summary>
    /// <seealso cref="EvraTo.Framework.Common.Module.Patterns.Tabs.TabItemViewModel" />
    public class ReportDefinitionTabViewModel : TabItemViewModel {

        #region >> Private Fields

        /// <summary>
        /// Set to true by the mapped fleet popup and passed under "IsMappedFleetsVisible" to the
        /// dialog that both popups share. The fleet call differs from the vessel call by this entry
        /// and by having no "request" entry.
        /// </summary>
        bool _isMappedFleetsVisible;

        /// <summary>
        /// Read once from the module's security key in the constructor. It decides which context
        /// menu items exist, gates the Edit command, and is passed negated to the add/edit dialog
        /// as its read-only argument.
        /// </summary>
        private bool _isViewEditable;

        private string _selectedRecordId;

        /// <summary>
        /// GetReportList replaces this with a new collection on every load instead of clearing it,
        /// so bindings must follow the ReportsList property.
        /// </summary>
        private SpecialisedObservableCollection<VesselCostReportHeaderResponseMainViewModel> _reportsList;

        private SpecialisedObservableCollection<MenuItem> _reportDefinationContextMenu;

        private bool _isFilterAllowed;

        /// <summary>
        /// Fixed in the constructor. It decides which chart header message type is registered and
        /// unregistered, how Refresh reads its parameter, which message Delete sends and which
        /// header description the export uses as its title.
        /// </summary>
        ReportDefinitionType _reportChartType;

        /// <summary>
        /// Chart Of Accounts Content View Input Parameter.
        /// </summary>
        /// <value>
        /// The chart of accounts input.
        /// </value>
        Dictionary<string, object> _chartOfAccountsInput;

        /// <summary>
        /// To get the chart of account type.
        /// </summary>
        /// <value>
        /// The type of the chart co.
        /// </value>
        AccountingCompanyType _chartCoyType;

        /// <summary>
        /// To get the Chart Header Id.
        /// </summary>
        string _chartHeaderId;

        /// <summary>
        /// Chart header description captured in Refresh. Every dialog receives it, either as
        /// "ChartHeaderName" or as the copy dialog's argument.
        /// </summary>
        string _chartHeaderName;

        string _reportID;

        string _reportName;

        private RelayCommand _addCommand;

        private RelayCommand _editCommand;

        private RelayCommand _viewCommand;

        private RelayCommand _deleteCommand;

        private RelayCommand _mappVesselCommand;

        private RelayCommand _copyCommand;

        private RelayCommand _mapFleetsCommand;

        private RelayCommand<VesselCostReportHeaderResponseMainViewModel> _displayMappedVesselListCommand;

        private RelayCommand<VesselCostReportHeaderResponseMainViewModel> _displayMappedFleetListCommand;

        private RelayCommand<VGridView> _exportCommand;

        #endregion >> Private Fields

        #region >> Public Properties

        /// <summary>
        /// Set raises a property change, which the grid needs because GetReportList swaps the whole
        /// collection rather than editing it.
        /// </summary>
        public SpecialisedObservableCollection<VesselCostReportHeaderResponseMainViewModel> ReportsList {
            get {
                return _reportsList;
            }
            set {
                Set(() => ReportsList, ref _reportsList, value);
            }
        }

        /// <summary>
        /// Built once in the constructor, so the items reflect the permission read at that time.
        /// </summary>
        public SpecialisedObservableCollection<MenuItem> ReportDefinationContextMenu {
            get {
                return _reportDefinationContextMenu;
            }
            set {
                Set(() => ReportDefinationContextMenu, ref _reportDefinationContextMenu, value);
            }
        }

        /// <summary>
        /// Gets or Sets whether the Filter is allowed or Not for Grid View.
        /// By Default False.
        /// </summary>
        public bool IsFilterAllowed {
            // GetReportList sets this to true only when at least one report was loaded, and to
            // false otherwise.
            get {
                return _isFilterAllowed;
            }
            set {
                Set(() => IsFilterAllowed, ref _isFilterAllowed, value);
            }
        }

        List<string> _rdhIds;

        /// <summary>
        /// To Add a new Report.
        /// </summary>
        public RelayCommand AddCommand {
            // Each command is created on first read and cached. Cleanup nulls the fields, so a
            // later read would build a new instance.
            get {
                return _addCommand ?? (_addCommand = new RelayCommand(AddReports));
            }
        }

        /// <summary>
        /// To Edit the Selected Report.
        /// </summary>
        public RelayCommand EditCommand {
            get {
                return _editCommand ?? (_editCommand = new RelayCommand(EditReports, CanEditReports));
            }
        }

        /// <summary>
        /// To View the Selected Report.
        /// </summary>
        public RelayCommand ViewCommand {
            get {
                return _viewCommand ?? (_viewCommand = new RelayCommand(ViewReports, CanViewReports));
            }
        }

        /// <summary>
        /// To Delete the Selected Report.
        /// </summary>
        public RelayCommand DeleteCommand {
            get {
                return _deleteCommand ?? (_deleteCommand = new RelayCommand(DeleteReportDetails, CanDeleteReportDetails));
            }
        }

        /// <summary>
        /// To Map Vessels to the Selected Reports.
        /// </summary>
        public RelayCommand MappVesselCommand {
            get {
                // Vessel and fleet mapping only need some selection, so several reports can be
                // mapped in one go.
                return _mappVesselCommand ?? (_mappVesselCommand = new RelayCommand(MapVesselDetails, CanMapVesselDetails));
            }
        }

        /// <summary>
        /// To Copy the Selected Report.
        /// </summary>
        public RelayCommand CopyCommand {
            get {
                return _copyCommand ?? (_copyCommand = new RelayCommand(Copy, CanCopy));
            }
        }

        /// <summary>
        /// To Map Fleets to the Selected Reports.
        /// </summary>
        public RelayCommand MapFleetsCommand {
            get {
                return _mapFleetsCommand ?? (_mapFleetsCommand = new RelayCommand(MapFleet, CanMapFleet));
            }
        }

        /// <summary>
        /// To Display the Mapped Vessels of a Report.
        /// </summary>
        public RelayCommand<VesselCostReportHeaderResponseMainViewModel> DisplayMappedVesselListCommand {
            get {
                // The clicked row item arrives as the command parameter, so this acts on that row
                // alone and ignores the grid selection.
                return _displayMappedVesselListCommand ?? (_displayMappedVesselListCommand = new RelayCommand<VesselCostReportHeaderResponseMainViewModel>(DisplayMappedVesselList));
            }
        }

        /// <summary>
        /// To Display the Mapped Fleets of a Report.
        /// </summary>
        public RelayCommand<VesselCostReportHeaderResponseMainViewModel> DisplayMappedFleetListCommand {
            get {
                return _displayMappedFleetListCommand ?? (_displayMappedFleetListCommand = new RelayCommand<VesselCostReportHeaderResponseMainViewModel>(DisplayMappedFleetList));
            }
        }

        /// <summary>
        /// To Export the Grid Data.
        /// </summary>
        public RelayCommand<VGridView> ExportCommand {
            get {
                // The grid control itself is the parameter because the export reads its columns.
                return _exportCommand ?? (_exportCommand = new RelayCommand<VGridView>(Export));
            }
        }

        #endregion >> Public Properties

        #region >> Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="ReportDefinitionTabViewModel"/> class.
        /// </summary>
        public ReportDefinitionTabViewModel() : base(EvraTo.Framework.Common.Services.Default.NavigationContext.DesignContext(), "REPORTS DEFINITION", false, false) {
            // Only in the designer does this fill the list with sample rows so the view shows
            // data. At runtime this constructor adds nothing.
            if (IsInDesignMode) {
                #region >> Design Generation 

                ReportsList = new SpecialisedObservableCollection<VesselCostReportHeaderResponseMainViewModel>();
                ReportsList.Add(new VesselCostReportHeaderResponseMainViewModel() { RdhDescription = "Operational Cost Comment Reports", RdmDescription = "Operational Cost Drill Down" });
                ReportsList.Add(new VesselCostReportHeaderResponseMainViewModel() { RdhDescription = "Balance Sheet", RdmDescription = "Balance Sheet" });
                ReportsList.Add(new VesselCostReportHeaderResponseMainViewModel() { RdhDescription = "Balance Sheet-Client A", RdmDescription = "Balance Sheet" });
                ReportsList.Add(new VesselCostReportHeaderResponseMainViewModel() { RdhDescription = "Balance Sheet Client B", RdmDescription = "Balance Sheet" });
                ReportsList.Add(new VesselCostReportHeaderResponseMainViewModel() { RdhDescription = "Balance Sheet Client C", RdmDescription = "Balance Sheet" });
                ReportsList.Add(new VesselCostReportHeaderResponseMainViewModel() { RdhDescription = "Balance Sheet Client D", RdmDescription = "Balance Sheet" });
                ReportsList.Add(new VesselCostReportHeaderResponseMainViewModel() { RdhDescription = "Client E", RdmDescription = "Profit & Loss" });
                ReportsList.Add(new VesselCostReportHeaderResponseMainViewModel() { RdhDescription = "Client B P&L Account", RdmDescription = "Profit & Loss" });
                #endregion
            }
        }

        /// <summary>
        /// To Initialize the Reports Definition 
        /// </summary>
        /// <param name="context"></param>
        /// <param name="reportCharType"></param>
        public ReportDefinitionTabViewModel(INavigationContext context, ReportDefinitionType reportCharType) : base(context, "REPORTS DEFINITION", true, false) {

            // Read before InitialiseContextMenu runs, because the menu decides from this flag
            // which items to add.
            _isViewEditable = VMService.ModuleService.GetSecurityKey("AccountMaintenance", "4FCBD8B5-4194-4A5A-A5FA-D567C053FD0A").Permission;
            _reportChartType = reportCharType;
            // Listens for the chart header type that matches the report type, keyed by the
            // navigation context id. Any message of that type and token calls Refresh, including
            // the one Delete sends.
            if (_reportChartType == ReportDefinitionType.ClientReport)
                Messenger.Default.Register<ClientChartHeaderResponseViewModel>(this, NavigationContext.ID, Refresh);
            else if (_reportChartType == ReportDefinitionType.StandardReport)
                Messenger.Default.Register<ChartHeaderResponseViewModel>(this, NavigationContext.ID, Refresh);
            // String messages sent on the tab's own ID trigger RefreshOnEdit. The same ID is
            // handed to the dialogs as their parent key.
            Messenger.Default.Register<string>(this, ID, RefreshOnEdit);
            InitialiseContextMenu();
        }
        #endregion >> Constructors

        #region >> Public Methods

        /// <summary>
        /// Rebuilds the dialog input from a chart header and reloads the list. The dictionary is
        /// recreated on every non-null call, so keys set by earlier Add, Edit or View calls are
        /// dropped. The method is async void, so with a non-null param base.Refresh runs only after
        /// the reload finishes. With a null param, base.Refresh runs at once and nothing else
        /// changes.
        /// </summary>
        public override async void Refresh(object param) {
            if (param != null) {
                object parameter = param as object;
                if (parameter != null) {
                    _chartOfAccountsInput = new Dictionary<string, object>();
                    switch (_reportChartType) {
                        case ReportDefinitionType.ClientReport:
                            ClientChartHeaderResponseViewModel clientChartObject = parameter as ClientChartHeaderResponseViewModel;
                            // Both report types store the chart id under the same
                            // "ClientChartHeaderId" key, so the dialog reads it from one place
                            // whatever the type.
                            _chartOfAccountsInput.Add("ClientChartHeaderId", clientChartObject.ClientChartHeaderId);
                            _chartOfAccountsInput.Add("ReportType", _reportChartType);
                            _chartOfAccountsInput.Add("ChartName", clientChartObject.ClientChartHeaderDescription);
                            _reportID = clientChartObject.SelectedReportId;
                            _chartHeaderName = clientChartObject.ClientChartHeaderDescription;
                            break;
                        case ReportDefinitionType.StandardReport:
                            ChartHeaderResponseViewModel standardChartObject = parameter as ChartHeaderResponseViewModel;
                            _chartOfAccountsInput.Add("ClientChartHeaderId", standardChartObject.ChartHeaderId);
                            _chartOfAccountsInput.Add("ReportType", _reportChartType);
                            _chartOfAccountsInput.Add("ChartName", standardChartObject.ChartHeaderDescription);
                            _reportID = standardChartObject.SelectedReportId;
                            _chartHeaderName = standardChartObject.ChartHeaderDescription;
                            break;
                    }
                    // At most one of these casts succeeds. The company type and header id below
                    // come from whichever one matched.
                    ChartHeaderResponseViewModel request = parameter as ChartHeaderResponseViewModel;
                    ClientChartHeaderResponseViewModel clientRequest = parameter as ClientChartHeaderResponseViewModel;
                    string chartType = request != null ? (request).ChartCoyType : clientRequest.ClientChartCoyType;
                    // EnumsHelper turns the stored key string into an enum member name, and
                    // Enum.Parse converts that name to the company type. Add, Edit and Delete use
                    // this value later.
                    _chartCoyType = (AccountingCompanyType)Enum.Parse(typeof(AccountingCompanyType), EnumsHelper.GetEnumItemFromKeyValue(typeof(AccountingCompanyType), chartType));
                    // An empty id makes GetReportList skip the service call and show an empty
                    // list.
                    _chartHeaderId = request != null ? (request).ChartHeaderId : clientRequest != null ? clientRequest.ClientChartHeaderId : string.Empty;
                    if (ReportsList != null && ReportsList.Any())
                        ReportsList.Clear();
                    // Awaited so the commands re-query their state only once the new list is in
                    // place.
                    await GetReportList();

                    RaiseCommandChanges();
                }
            }
            base.Refresh(param);
        }

        #endregion >> Public Methods

        #region >> Private Methods

        private void DisplayMappedVesselList(VesselCostReportHeaderResponseMainViewModel item) {
            OpenMappedVesselListPopUp(item);
        }
        /// <summary>
        /// Opens the shared mapped vessel/fleet dialog in vessel mode. The request carries only
        /// this report's RdhId and chart id, with FleetActive set, and no "IsMappedFleetsVisible"
        /// entry is passed.
        /// </summary>
        private void OpenMappedVesselListPopUp(VesselCostReportHeaderResponseMainViewModel selectedReport) {
            RDCoyRequest request = new RDCoyRequest() {
                RdhIds = new List<string>() { selectedReport.RdhId },
                ChhId = selectedReport.RdhChartId,
                FleetActive = true,
                ChrType = selectedReport.ChartType
            };
            var input = new Dictionary<string, object>();
            input.Add("request", request);
            input.Add("Selected", selectedReport);
            input.Add("ChartHeaderName",_chartHeaderName);
            VMService.ModuleNavigationService.AccountMaintenance.MappedVesselFleetListDialogView(NavigationContext, input);

        }

        /// <summary>
        /// Show popup for mapped Fleet List
        /// </summary>
        /// <param name="item"></param>
        private void DisplayMappedFleetList(VesselCostReportHeaderResponseMainViewModel item) {
            OpenMappedFleetListPopUp(item);
        }

        /// <summary>
        /// Display the list of Mapped FLeets
        /// </summary>
        /// <param name="selectedReport"></param>
        private void OpenMappedFleetListPopUp(VesselCostReportHeaderResponseMainViewModel selectedReport) {
            // The flag entry, together with the missing "request" entry, makes the shared dialog
            // show this report's fleets rather than its vessels.
            _isMappedFleetsVisible = true;
            var input = new Dictionary<string, object>();
            input.Add("Selected", selectedReport);
            input.Add("ChartHeaderName", _chartHeaderName);
            input.Add("IsMappedFleetsVisible", _isMappedFleetsVisible);
            VMService.ModuleNavigationService.AccountMaintenance.MappedVesselFleetListDialogView(NavigationContext, input);
        }

        /// <summary>
        /// Runs when a string message arrives on the tab's ID. It clears the dirty state of the tab
        /// and of the navigation context, then has the current chart header, of either type, raise
        /// an Edit change message. Nothing happens when Parameter is null.
        /// </summary>
        private void RefreshOnEdit(string dentifier) {
            if (Parameter != null) {
                ClearIsDirty();

                if (NavigationContext != null)
                    NavigationContext.ClearIsDirty();

                if (Parameter is ChartHeaderResponseViewModel)
                    ((ChartHeaderResponseViewModel)Parameter).RaiseEntityChangeMessage(EvraTo.Framework.Common.Messaging.ChangeTypes.Edit);
                else if (Parameter is ClientChartHeaderResponseViewModel)
                    ((ClientChartHeaderResponseViewModel)Parameter).RaiseEntityChangeMessage(EvraTo.Framework.Common.Messaging.ChangeTypes.Edit);
            }
        }
        #endregion >> Private Methods

        #region >> Private Methods

        /// <summary>
        /// To Initialise the context Menu for Reports Definition.
        /// </summary>
        private void InitialiseContextMenu() {
            // View is always present. The other five items are added, in this order, only when the
            // user has the edit permission.
            ReportDefinationContextMenu = new SpecialisedObservableCollection<MenuItem>();
            ReportDefinationContextMenu.Add(new MenuItem("View", null, "ViewGeometry", ViewCommand, null));
            if (_isViewEditable) {
                ReportDefinationContextMenu.Add(new MenuItem("Edit", null, "EditGeometry", EditCommand, null));
                ReportDefinationContextMenu.Add(new MenuItem("Copy", null, "CopyGeometry", CopyCommand, null));
                ReportDefinationContextMenu.Add(new MenuItem("Delete", null, "DeleteGeometry", DeleteCommand, null));
                ReportDefinationContextMenu.Add(new MenuItem("Map Fleets", null, "MapGeometry", MapFleetsCommand, null));
                ReportDefinationContextMenu.Add(new MenuItem("Map Vessels", null, "MapGeometry", MappVesselCommand, null));
            }
        }
        /// <summary>
        /// Called after each load and on every selection change, so every menu item and button
        /// re-queries whether it can run. Reading each getter also creates the command if it has
        /// not been built yet.
        /// </summary>
        private void RaiseCommandChanges() {
            if (AddCommand != null)
                AddCommand.RaiseCanExecuteChanged();
            if (EditCommand != null)
                EditCommand.RaiseCanExecuteChanged();
            if (ViewCommand != null)
                ViewCommand.RaiseCanExecuteChanged();
            if (DeleteCommand != null)
                DeleteCommand.RaiseCanExecuteChanged();
            if (CopyCommand != null)
                CopyCommand.RaiseCanExecuteChanged();
            if (MapFleetsCommand != null)
                MapFleetsCommand.RaiseCanExecuteChanged();
            if (MappVesselCommand != null)
                MappVesselCommand.RaiseCanExecuteChanged();
        }

        /// <summary>
        /// Requires exactly one selected report. With none or several selected, Delete stays
        /// disabled.
        /// </summary>
        private bool CanDeleteReportDetails() {
            return ReportsList != null && ReportsList.SelectedItemCount == 1;
        }

        /// <summary>
        /// Asks for confirmation first. Only Yes (a true result) goes on; No or closing the dialog
        /// (false or null) does nothing.
        /// </summary>
        private void DeleteReportDetails() {
            DialogParameters parameter = new DialogParameters() {
                CancelButtonContent = "No",
                OkButtonContent = "Yes",
                Content = "Are you sure you want to delete selected report?",
                Closed = async (response) => {
                    if (response.HasValue) {
                        if (response.Value) {
                            // Checked again inside the callback because the selection can change
                            // while the dialog is open. The delete then uses the report selected
                            // at that moment.
                            if (CanDeleteReportDetails()) {
                                bool isDeleteSuccessfull = false;
                                ReleaseCurrentCancelationToken();
                                var token = CreateCurrentCancelationToken();
                                AddIsBusy();
                                try {
                                    // A cancellation is swallowed and leaves the flag false, so
                                    // the user sees the not-deleted alert.
                                    isDeleteSuccessfull = await VMService.DataService.AccountsServiceCoreAPI.DeleteGLReportDetailsByRdhId(ReportsList.SelectedItem.RdhId, token);
                                }
                                catch (OperationCanceledException) {
                                }
                                RemoveIsBusy();
                                if (isDeleteSuccessfull) {
                                    VMService.DialogService.AlertOnUI(MessageType.Generic, "Report definition deleted successfully.");
                                    // Sends a header of the matching type, carrying the stored
                                    // company type and id, on NavigationContext.ID. This tab is
                                    // registered for that type and token, so Refresh runs and
                                    // reloads the list without the deleted report.
                                    if (_reportChartType == ReportDefinitionType.StandardReport)
                                        Messenger.Default.Send<ChartHeaderResponseViewModel>(new ChartHeaderResponseViewModel(new ChartHeaderResponse() { ChartCoyType = EnumsHelper.GetKeyValue(_chartCoyType), ChartHeaderId = _chartHeaderId }, NavigationContext), NavigationContext.ID);
                                    else if (_reportChartType == ReportDefinitionType.ClientReport)
                                        Messenger.Default.Send<ClientChartHeaderResponseViewModel>(new ClientChartHeaderResponseViewModel(new ClientChartHeaderResponse() { ClientChartCoyType = EnumsHelper.GetKeyValue(_chartCoyType), ClientChartHeaderId = _chartHeaderId }, NavigationContext), NavigationContext.ID);
                                }
                                else {
                                    VMService.DialogService.AlertOnUI(MessageType.Error, "Report definition not deleted.");
                                }
                            }
                        }
                    }
                }
            };
            VMService.DialogService.Confirm(parameter);
        }

        /// <summary>
        /// To Check whether mappping details can be initiated or not.
        /// </summary>
        /// <returns></returns>
        private bool CanMapVesselDetails() {
            return ReportsList != null && ReportsList.SelectedItem != null;
        }

        /// <summary>
        /// To Show the Mapp Vessel Dialog.
        /// </summary>
        private void MapVesselDetails() {
            // Passes every selected report, so several can be mapped at once. ID goes in as the
            // parent key, the same token RefreshOnEdit listens on.
            if (CanMapVesselDetails()) {
                Dictionary<string, object> input = new Dictionary<string, object>();
                input.Add("ChartHeaderName", _chartHeaderName);
                input.Add("Selected", ReportsList.SelectedItems);
                input.Add("ParentNavigationIdKey", ID);
                VMService.ModuleNavigationService.AccountMaintenance.GLRepDefMapVessDialogView(NavigationContext, input);
            }
        }

        /// <summary>
        /// To check whether Edit Command can be Triggered or Not for Chart of Accounts.
        /// </summary>
        /// <returns></returns>
        private bool CanEditReports() {
            // Uses the same single-selection rule as View, Delete and Copy, and also needs the
            // edit permission. Without the permission, this command cannot open the editable
            // dialog.
            return (ReportsList != null && ReportsList.SelectedItemCount == 1 && _isViewEditable);
        }

        /// <summary>
        /// To Add a new Report.
        /// </summary>
        private void AddReports() {
            // Updates the shared dictionary key by key rather than replacing it, so the chart id,
            // type and name set by Refresh remain. The dictionary only exists after a Refresh with
            // a non-null parameter, so one must have run first. "SelectedReport" is removed so the
            // dialog sees no report left over from an earlier Edit or View.
            if (_chartOfAccountsInput.ContainsKey("Action")) {
                _chartOfAccountsInput["Action"] = "Add";
            }
            else {
                _chartOfAccountsInput.Add("Action", "Add");
            }

            if (_chartOfAccountsInput.ContainsKey("SelectedReport"))
                _chartOfAccountsInput.Remove("SelectedReport");

            if (_chartOfAccountsInput.ContainsKey("SelectOnSave")) {
                // The dialog gets SelectSavedReport to call after a save, plus the live
                // ReportsList; View sets both of these to null.
                _chartOfAccountsInput["SelectOnSave"] = new Action<object>(SelectSavedReport);
            }
            else {
                _chartOfAccountsInput.Add("SelectOnSave", new Action<object>(SelectSavedReport));
            }

            if (_chartOfAccountsInput.ContainsKey("ReportList")) {
                _chartOfAccountsInput["ReportList"] = ReportsList;
            }
            else {
                _chartOfAccountsInput.Add("ReportList", ReportsList);
            }
            // The dialog opens read-only only when the user lacks the edit permission. ID is the
            // tab's own message token.
            VMService.ModuleNavigationService.AccountMaintenance.AddReportClientDialogView(NavigationContext, _chartOfAccountsInput, !_isViewEditable, _chartCoyType, ID);
        }

        /// <summary>
        /// Loads the reports for the current chart header and report type. The service is called
        /// only when the header id is non-empty, and a cancellation is swallowed. The busy
        /// indicator is cleared in finally in every case. A null or empty result leaves a new,
        /// empty list with filtering turned off.
        /// </summary>
        private async Task GetReportList() {
            List<VesselCostReportHeaderResponseMain> result = null;
            ReleaseCurrentCancelationToken();
            var token = GetCurrentCancellationToken();
            AddIsBusy();
            try {
                if (!string.IsNullOrEmpty(_chartHeaderId))
                    result = await VMService.DataService.AccountsServiceCoreAPI.GetVesselHeaderReportsDetails(new GetVesselHeaderReportsDetailsRequest() { ChhId = _chartHeaderId, ReportType = EnumsHelper.GetKeyValue(_reportChartType) }, token);
            }
            catch (OperationCanceledException) {
            }
            finally {
                RemoveIsBusy();
            }
            ReportsList = new SpecialisedObservableCollection<VesselCostReportHeaderResponseMainViewModel>();
            if (result != null && result.Any()) {
                // ToList forces the Select to run, and its assignment cuts each UpdatedOn to its
                // date part before the rows are wrapped. For example, 14:35 on a day becomes
                // midnight of that day.
                result.Select(x => x.UpdatedOn = x.UpdatedOn.Date).ToList();
                ReportsList.AddRange(new List<VesselCostReportHeaderResponseMainViewModel>(result.Select(x => new VesselCostReportHeaderResponseMainViewModel(x, NavigationContext))));
                // The handler is attached to each new collection, and only when it has rows.
                // Selection changes then make the commands re-query their state.
                ReportsList.OnSelectedItemsChanged += OnSelectedItemsChanged;
                IsFilterAllowed = true;
            }
            else {
                IsFilterAllowed = false;
            }
        }

        /// <summary>
        /// To carry out tasks on Selection of Rows
        /// </summary>
        private void OnSelectedItemsChanged() {
            RaiseCommandChanges();
        }
        /// <summary>
        /// Makes the same dictionary updates as AddReports, but sets "Action" to "Edit" and puts
        /// the single selected report in "SelectedReport".
        /// </summary>
        private void EditReports() {
            if (ReportsList.SelectedItem != null) {
                if (_chartOfAccountsInput.ContainsKey("Action")) {
                    _chartOfAccountsInput["Action"] = "Edit";
                }
                else {
                    _chartOfAccountsInput.Add("Action", "Edit");
                }
                if (_chartOfAccountsInput.ContainsKey("SelectedReport"))
                    _chartOfAccountsInput["SelectedReport"] = ReportsList.SelectedItem;
                else
                    _chartOfAccountsInput.Add("SelectedReport", ReportsList.SelectedItem);

                if (_chartOfAccountsInput.ContainsKey("SelectOnSave")) {
                    _chartOfAccountsInput["SelectOnSave"] = new Action<object>(SelectSavedReport);
                }
                else {
                    _chartOfAccountsInput.Add("SelectOnSave", new Action<object>(SelectSavedReport));
                }
                if (_chartOfAccountsInput.ContainsKey("ReportList")) {
                    _chartOfAccountsInput["ReportList"] = ReportsList;
                }
                else {
                    _chartOfAccountsInput.Add("ReportList", ReportsList);
                }
                VMService.ModuleNavigationService.AccountMaintenance.AddReportClientDialogView(NavigationContext, _chartOfAccountsInput, !_isViewEditable, _chartCoyType, ID);
            }
        }

        /// <summary>
        /// The add/edit dialog receives this callback as "SelectOnSave". It reloads the list, then
        /// selects the rows whose RdhId equals param read as a string. A param that is not a string
        /// becomes null, so only rows whose RdhId is null would be selected.
        /// </summary>
        private async void SelectSavedReport(object param) {
            await GetReportList();
            string rdhId = param as string;
            ReportsList.MarkSelectedItems(new ObservableCollection<VesselCostReportHeaderResponseMainViewModel>(ReportsList.Where(x => x.RdhId == rdhId)));
        }
        private bool CanViewReports() {
            if (ReportsList != null) {
                return ReportsList != null && ReportsList.SelectedItemCount == 1;
            }
            return false;
        }

        /// <summary>
        /// Opens the same dialog as Edit, with "Action" also set to "Edit", but always read-only.
        /// It nulls "SelectOnSave" and "ReportList", so no callback or list left from an earlier
        /// Add or Edit is passed on.
        /// </summary>
        private void ViewReports() {
            if (ReportsList.SelectedItem != null) {
                if (_chartOfAccountsInput.ContainsKey("Action")) {
                    _chartOfAccountsInput["Action"] = "Edit";
                }
                else {
                    _chartOfAccountsInput.Add("Action", "Edit");
                }
                if (_chartOfAccountsInput.ContainsKey("SelectedReport"))
                    _chartOfAccountsInput["SelectedReport"] = ReportsList.SelectedItem;
                else
                    _chartOfAccountsInput.Add("SelectedReport", ReportsList.SelectedItem);

                if (_chartOfAccountsInput.ContainsKey("SelectOnSave")) {
                    _chartOfAccountsInput["SelectOnSave"] = null;
                }
                else {
                    _chartOfAccountsInput.Add("SelectOnSave", null);
                }
                if (_chartOfAccountsInput.ContainsKey("ReportList")) {
                    _chartOfAccountsInput["ReportList"] = null;
                }
                else {
                    _chartOfAccountsInput.Add("ReportList", null);
                }
                VMService.ModuleNavigationService.AccountMaintenance.AddReportClientDialogView(NavigationContext, _chartOfAccountsInput, true, _chartCoyType, ID);
            }
        }
        /// <summary>
        /// To Know whether copy command can be triggered or Not.
        /// </summary>
        /// <returns></returns>
        public bool CanCopy() {
            return ReportsList != null && ReportsList.SelectedItemCount == 1;
        }
        /// <summary>
        /// To Trigger Copying of Report Definition.
        /// </summary>
        public void Copy() {
            // Hands the single selected report and the chart header name to the copy dialog. This
            // method itself does not reload the list.
            VMService.ModuleNavigationService.AccountMaintenance.CopyReportDefinitionDialogView(NavigationContext, ReportsList.SelectedItem, _chartHeaderName);
        }
        /// <summary>
        /// Same rule as CanMapVesselDetails: at least one report must be selected.
        /// </summary>
        private bool CanMapFleet() {
            return ReportsList != null && ReportsList.SelectedItem != null;
        }

        /// <summary>
        /// Passes the selected reports twice, as items and as a list of their RdhIds, together with
        /// the chart header id and the report type. ID is the parent key, as for vessel mapping.
        /// </summary>
        private void MapFleet() {
            Dictionary<string, object> paramDict = new Dictionary<string, object>();
            paramDict.Add("ChartHeaderName", _chartHeaderName);
            paramDict.Add("Selected", ReportsList.SelectedItems);
            paramDict.Add("ParentNavigationIdKey", ID);
            paramDict.Add("ReportDefinitionType", _reportChartType);
            paramDict.Add("ChhId", _chartHeaderId);
            paramDict.Add("RDH_Ids", ReportsList.SelectedItems.Select(item => item.RdhId).ToList());
            VMService.ModuleNavigationService.AccountMaintenance.MapFleetsReportDefinitionDialogView(NavigationContext, paramDict);

        }
        /// <summary>
        /// To Export the Data in Excel.
        /// </summary>
        /// <param name="gridView"></param>
        public async void Export(VGridView gridView) {
          // Async void entry point for the command; the work is done in ExportAsync.
          await  ExportAsync(gridView);
        }

        /// <summary>
        /// To Export Data From Grid.
        /// </summary>
        /// <param name="dataGrid"></param>
        /// <returns></returns>
        private async Task ExportAsync(VGridView dataGrid) {
            // To Embed Title Table Name.
            string header = _reportChartType == ReportDefinitionType.ClientReport ? (Parameter as ClientChartHeaderResponseViewModel).ClientChartHeaderDescription :
                                (Parameter as ChartHeaderResponseViewModel).ChartHeaderDescription;

            // The sheet title is the chart header description taken from Parameter, using the
            // header type that matches the report type. The file name is that title, a space, and
            // today's date in the current culture's short date format.
            string fileName = string.Format("{0} {1}", header, DateTime.Now.ToShortDateString());
            IWorkbookFormatProvider formatProvider = new XlsxFormatProvider();

            // Write to Stream.
            Stream stream = new MemoryStream();
            // Only bound columns are exported, and hidden ones are removed next. The loop walks a
            // copy made by ToList, so removing from columns during the loop does not break the
            // enumeration.
            IList<GridViewBoundColumnBase> columns = ((GridViewDataControl)dataGrid).Columns.OfType<GridViewBoundColumnBase>()
                .Select(c => c).ToList();
            if (columns != null && columns.Any()) {
                columns.ToList().ForEach(x => {
                    if (!x.IsVisible) {
                        columns.Remove(x);
                    }
                });
            }

            // Builds the workbook from the grid, using the title and the visible bound columns
            // that remain.
            var workbook = ExportGridHelper.CreateWorkbook(dataGrid, header, columns);


            formatProvider.Export(workbook, stream);
            // Rewinds the stream after writing so the download step reads the workbook from its
            // start.
            stream.Seek(0, SeekOrigin.Begin);

            // Invoke Bytes Downloaded SubRoutine.
            ShipSureDocumentDownloadResponse response = new ShipSureDocumentDownloadResponse();
            response.ByteStream = stream;
            // The file name gets the format provider's first supported extension appended.
            response.Identifier = fileName + formatProvider.SupportedExtensions.First();

            // Check Entire Bytes Downloaded.
            AddIsBusy();
            string path = null;
            try {
                // Any exception from the download is swallowed and leaves path null. In that case
                // no success alert appears and no file is opened.
                path = await VMService.DataService.DocumentService.ProcessDocumentDownload(response, new ProgressIndicator(), new CustomQueueRequest() { HideDownloadedDocumentOnUI = false });
            }
            catch (Exception) {
            }
            RemoveIsBusy();
            if (!string.IsNullOrWhiteSpace(path)) {
                // Only a non-blank path gets the success alert, after which the saved file is
                // started as a process so that it opens.
                VMService.DialogService.AlertOnUI(MessageType.Generic, "Data exported successfully.");

                // Open in Document Viewer
                System.Diagnostics.Process.Start(path);
            }
        }

        #endregion >> Private Methods

        /// <summary>
        /// Undoes the constructor's work and releases what this tab holds. It removes the string
        /// registration on ID, cleans and drops both collections, and clears the input dictionary.
        /// </summary>
        public override void Cleanup() {
            Messenger.Default.Unregister<string>(this, ID, RefreshOnEdit);
            if (_reportsList != null) {
                _reportsList.Cleanup();
                _reportsList = null;
            }
            if (_reportDefinationContextMenu != null) {
                _reportDefinationContextMenu.Cleanup();
                _reportDefinationContextMenu = null;
            }
            if (_chartOfAccountsInput != null) {
                _chartOfAccountsInput.Clear();
                _chartOfAccountsInput = null;
            }
            // Command fields are nulled, so reading a command getter after this would build a
            // fresh instance.
            _editCommand = null;
            _addCommand = null;
            _viewCommand = null;
            _deleteCommand = null;
            _copyCommand = null;
            _mapFleetsCommand = null;
            _mappVesselCommand = null;
            _displayMappedFleetListCommand = null;
            _displayMappedVesselListCommand = null;
            _exportCommand = null;
            // Unregisters with the same type, token and handler as the constructor, so chart
            // header messages no longer call Refresh.
            if (_reportChartType == ReportDefinitionType.ClientReport)
                Messenger.Default.Unregister<ClientChartHeaderResponseViewModel>(this, NavigationContext.ID, Refresh);
            if (_reportChartType == ReportDefinitionType.StandardReport)
                Messenger.Default.Unregister<ChartHeaderResponseViewModel>(this, NavigationContext.ID, Refresh);
            base.Cleanup();
        }
    }
}
