/*
 * Lists the report definitions attached to one master chart and lets the user view, add, edit,
 * copy or delete them through dialogs. Refresh reads the chart's id, name, company type and vessel
 * chart type from a MasterChartPreviewViewModel, stores them in the _input dictionary, then
 * reloads ReportsList from the accounts service. The commands write an "Action" key and the
 * current selection or list into that same dictionary before opening the report definition dialog,
 * so _input is state shared between loads and dialog calls. Messages under this tab's ID or
 * "RefreshMasterReportDefinitionTab" trigger RefreshOnEdit, which reloads, reselects the given
 * report and tells the audit tab to reload too. Edit, Copy and Delete appear in the context menu
 * only when the security key grants permission.
 */
#region Namespaces

using GalaSoft.MvvmLight.Command;
using System;
using System.Collections.Generic;
using System.Linq;
using EvraTo.Contracts.Custom.Accounts;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Accounts;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.ViewModel.Menu;

#endregion

namespace EvraTo.Framework.AccountMaintenance.ViewModel.Start.ReportsDefinition.Master
{
    public class MasterReportDefinitionTabViewModel : TabItemViewModel
    {
        #region Private Fields
        /// <summary>
        /// Parsed from the chart's type string by GetChartType; null when it matches none of ANY,
        /// CLASS or TYPE.
        /// </summary>
        private VesselTypeAttribute? _chartType;
        private string _masterChartId;
        /// <summary>
        /// Argument bag passed to every dialog this tab opens; rebuilt by each Refresh with a
        /// chart, then changed by the command handlers. It is null until Refresh has received a
        /// MasterChartPreviewViewModel, so AddReport, ViewReports and EditReports depend on that
        /// having happened.
        /// </summary>
        private Dictionary<string, object> _input;
        /// <summary>
        /// Parsed by GetCoyType; null for an unrecognised company type.
        /// </summary>
        private AccountingCompanyType? _chartCoyType;
        /// <summary>
        /// RmhId to reselect after the next reload, set by RefreshOnEdit; a null or blank value
        /// makes the load select the first row.
        /// </summary>
        private string _selectedReportId;
        private string _chartName;
        /// <summary>
        /// Result of the security-key check made once in the constructor; decides which
        /// context-menu entries exist and whether EditCommand can run.
        /// </summary>
        private bool _isEditable;
        private SpecialisedObservableCollection<MasterChartReportDefinitionDetailViewModel> _reportsList;
        private SpecialisedObservableCollection<MenuItem> _reportDefinationContextMenu;
        private RelayCommand _addCommand;
        private RelayCommand _editCommand;
        private RelayCommand _viewCommand;
        private RelayCommand _deleteCommand;
        private RelayCommand _copyCommand;
        #endregion

        #region Public Properties

        public SpecialisedObservableCollection<MasterChartReportDefinitionDetailViewModel> ReportsList
        {
            get { return _reportsList; }
            set { Set(() => ReportsList, ref _reportsList, value); }
        }

        /// <summary>
        /// Gets or sets Context menu
        /// </summary>
        public SpecialisedObservableCollection<MenuItem> ReportDefinationContextMenu
        {
            get { return _reportDefinationContextMenu; }
            set { Set(() => ReportDefinationContextMenu, ref _reportDefinationContextMenu, value); }
        }

        /// <summary>
        /// No can-execute check, so Add stays enabled even with an empty list.
        /// </summary>
        public RelayCommand AddCommand
        {
            get
            {
                return _addCommand ?? (_addCommand = new RelayCommand(AddReport));
            }
        }

        /// <summary>
        /// Command to Edit  Report Details
        /// </summary>
        public RelayCommand EditCommand
        {
            get
            {
                return _editCommand ?? (_editCommand = new RelayCommand(EditReports, CanEditReports));
            }
        }

        /// <summary>
        /// Command to View  Report Details
        /// </summary>
        public RelayCommand ViewCommand
        {
            get
            {
                return _viewCommand ?? (_viewCommand = new RelayCommand(ViewReports, CanViewReports));
            }
        }

        /// <summary>
        /// Command to Delete  Report Details
        /// </summary>
        public RelayCommand DeleteCommand
        {
            get
            {
                // Delete, like Copy, checks only for a selection, not _isEditable; their menu
                // entries are left out instead when the user lacks permission.
                return _deleteCommand ?? (_deleteCommand = new RelayCommand(DeleteReportDetails, CanDeleteReportDetails));
            }
        }

        public RelayCommand CopyCommand
        {
            get
            {
                return _copyCommand ?? (_copyCommand = new RelayCommand(Copy, CanCopy));
            }
        }
        #endregion

        #region Constructor

        /// <summary>
        /// Tab Constructor for Master Report Definition Tab
        /// </summary>
        /// <param name="context">Navigation Context</param>
        public MasterReportDefinitionTabViewModel(INavigationContext context) : base(context, "REPORTS DEFINITION", true)
        {
            //security keys
            _isEditable = VMService.ModuleService.GetSecurityKey("AccountMaintenance", "F49B1C86-37CA-4434-B193-CE05D51D815B").Permission;
            

            // The tab's ID is also passed to dialogs as "ParentNavigationIdKey" in _input; a
            // string sent under that ID becomes the report id to reselect.
            GalaSoft.MvvmLight.Messaging.Messenger.Default.Register<string>(this, ID, RefreshOnEdit);
            GalaSoft.MvvmLight.Messaging.Messenger.Default.Register<string>(this, "RefreshMasterReportDefinitionTab", RefreshOnEdit);
            
            // Built once here, so _isEditable must already be set; the items bind to the lazily
            // created commands.
            InitialiseContextMenu();
        }
        #endregion

        #region Public Methods

        /// <summary>
        ///  Refresh method for Master Report Definition Tab 	
        /// </summary>
        public override void Refresh(object parameter)
        {
            // A non-null parameter of another type still reloads, using the chart id kept from the
            // last chart Refresh.
            if (parameter != null)
            {
                var master = parameter as MasterChartPreviewViewModel;
                if (master != null)
                {
                    _masterChartId = master.ChartHeaderId;
                    _chartName = master.ChartDescription;
                    _chartCoyType = GetCoyType(master.CoyType);
                    _chartType = GetChartType(master.ChartType);
                    // A fresh dictionary per chart drops any Action, SelectedReport or ReportList
                    // left by earlier commands.
                    _input = new Dictionary<string, object>();
                    _input.Add("MasterChartHeaderId", _masterChartId);
                    _input.Add("ChartName", master.ChartDescription);
                    _input.Add("ChartType", _chartType);
                    _input.Add("ChhCoyType", _chartCoyType);
                    _input.Add("ParentNavigationIdKey", ID);
                }
                //Get Chart Report Definitions
                GetMasterChartReports();
            }
            // GetMasterChartReports is async void and not awaited, so base.Refresh runs while the
            // list may still be loading.
            base.Refresh(parameter);
        }

        private VesselTypeAttribute? GetChartType(string chartType)
        {
            // Compares the string with each member's key value; e.g. a string equal to the CLASS
            // key gives CLASS, and anything unmatched gives null.
            if (chartType == EnumsHelper.GetKeyValue(VesselTypeAttribute.ANY))
                return VesselTypeAttribute.ANY;
            else if (chartType == EnumsHelper.GetKeyValue(VesselTypeAttribute.CLASS))
                return VesselTypeAttribute.CLASS;
            else if (chartType == EnumsHelper.GetKeyValue(VesselTypeAttribute.TYPE))
                return VesselTypeAttribute.TYPE;
            return null;
        }

        private AccountingCompanyType? GetCoyType(string coyType)
        {
            // Same matching as GetChartType, for Family, Individual and Pooled.
            if (coyType == EnumsHelper.GetKeyValue(AccountingCompanyType.Family))
                return AccountingCompanyType.Family;
            else if (coyType == EnumsHelper.GetKeyValue(AccountingCompanyType.Individual))
                return AccountingCompanyType.Individual;
            else if (coyType == EnumsHelper.GetKeyValue(AccountingCompanyType.Pooled))
                return AccountingCompanyType.Pooled;
            return null;
        }

        private void InitialiseContextMenu()
        {
            ReportDefinationContextMenu = new SpecialisedObservableCollection<MenuItem>();
            // View is added for every user; the other three entries only when _isEditable is true.
            ReportDefinationContextMenu.Add(new MenuItem("View", null, "ViewGeometry", ViewCommand, null));

            if (_isEditable)
            {
                ReportDefinationContextMenu.Add(new MenuItem("Edit", null, "EditGeometry", EditCommand, null));
                ReportDefinationContextMenu.Add(new MenuItem("Copy", null, "CopyGeometry", CopyCommand, null));
                ReportDefinationContextMenu.Add(new MenuItem("Delete", null, "DeleteGeometry", DeleteCommand, null));
            }
        }

        /// <summary>
        /// This method is used to refresh data on edit and move with selected report definition details 
        /// </summary>
        /// <param name="identifier">Identifier for the report</param>
        private void RefreshOnEdit(string identifier)
        {
            //Clears the /isDirty state of the Page 
            ClearIsDirty();
            NavigationContext?.ClearIsDirty();

            // The id is stored before Refresh so the load can reselect that report; null, as
            // passed after a delete, falls back to the first row.
            _selectedReportId = identifier;
            // Refresh only starts the load, so the audit message below is sent without waiting for
            // it to finish, with the same identifier as payload.
            this.Refresh(Parameter);

            //Fetch the audit logs for the master
            GalaSoft.MvvmLight.Messaging.Messenger.Default.Send<string>(identifier, "RefreshMasterReportDefinitionAudit");
        }

        /// <summary>
        /// Loads the master chart report definition list
        /// </summary>
        private async void GetMasterChartReports()
        {
            //Reset Report definition list
            ReportsList = new SpecialisedObservableCollection<MasterChartReportDefinitionDetailViewModel>();

            //Gets the list of master report definitions
            List<MasterChartReportDefinitionDetail> result = null;

            base.ReleaseCurrentCancelationToken();
            var token = base.GetCurrentCancellationToken();
            AddIsBusy();
            // Cancellation leaves result null and the list empty; other exceptions are not caught
            // here.
            try
            {
                // A blank chart id skips the service call and leaves the list empty.
                if (!string.IsNullOrWhiteSpace(_masterChartId))
                {
                    result = await VMService.DataService.AccountsServiceCoreAPI.GetMasterChartReportDefinitions(_masterChartId, token);
                }
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }


            //Set master report definitions details
            if (result != null && result.Any())
            {
                // Rows go into the fresh empty collection created at the start of this method,
                // each wrapped in its own view model with the shared navigation context.
                ReportsList.AddRange(result.Select(x => new MasterChartReportDefinitionDetailViewModel(x, NavigationContext, false)));
                // Select runs only for its side effect, forced by the trailing ToList: every row's
                // UpdatedOn is cut to midnight of its date, e.g. 14:30 on a day becomes 00:00 that
                // day.
                ReportsList.ToList().Select(x => x.UpdatedOn = x.UpdatedOn.Date).ToList();

                //Handle selection change event
                ReportsList.OnSelectedItemChanged += OnSelectedItemChanged;

                //Set Selected item
                if (!string.IsNullOrWhiteSpace(_selectedReportId))
                {
                    // The selection handler is attached before SelectedItem is set here and below.
                    // FirstOrDefault gives null when the id is no longer in the list, e.g. after
                    // that report was deleted, and the next step then picks the first row.
                    ReportsList.SelectedItem = ReportsList.FirstOrDefault(x => x.RmhId == _selectedReportId);
                }

                if (ReportsList.SelectedItem == null)
                {
                    ReportsList.SelectedItem = ReportsList.FirstOrDefault();
                }
            }
        }

        /// <summary>
        /// Fired when the report item selection changed
        /// </summary>
        /// <param name="selectedItem"></param>
        private void OnSelectedItemChanged(MasterChartReportDefinitionDetailViewModel selectedItem)
        {
            // The selection decides the can-execute of View, Edit, Delete and Copy.
            RaiseCommandChanges();
        }

        /// <summary>
        /// Raises the command changes
        /// </summary>
        private void RaiseCommandChanges()
        {
            // Each getter creates its command on first use, so these null checks always pass and
            // reading them here builds any command not yet made.
            if (AddCommand != null) { AddCommand.RaiseCanExecuteChanged(); }
            if (EditCommand != null) { EditCommand.RaiseCanExecuteChanged(); }
            if (ViewCommand != null) { ViewCommand.RaiseCanExecuteChanged(); }
            if (DeleteCommand != null) { DeleteCommand.RaiseCanExecuteChanged(); }
            if (CopyCommand != null) { CopyCommand.RaiseCanExecuteChanged(); }
        }

        private void AddReport()
        {
            // Add removes SelectedReport so the dialog gets no selection left from an earlier View
            // or Edit, and passes the current list.
            if(_input.ContainsKey("Action"))
            {
                _input["Action"] = "Add";
            }
            else
            {
                _input.Add("Action", "Add");
            }
            if (_input.ContainsKey("SelectedReport")) _input.Remove("SelectedReport");
            if(_input.ContainsKey("ReportList"))
            {
                _input["ReportList"] = ReportsList;
            }
            else
            {
                _input.Add("ReportList", ReportsList);
            }
            VMService.ModuleNavigationService.AccountMaintenance.AddMasterReportDefDialogView(NavigationContext, _input);
        }

        private bool CanViewReports()
        {
            // False while no list has been loaded.
            return ReportsList != null ? ReportsList.SelectedItem != null : false;
        }

        private void ViewReports()
        {
            // View passes only the selection; ReportList is removed so the dialog gets no list
            // left from an earlier Add or Edit.
            if (ReportsList.SelectedItem != null)
            {
                if (_input.ContainsKey("Action"))
                {
                    _input["Action"] = "View";
                }
                else
                {
                    _input.Add("Action", "View");
                }
                if (_input.ContainsKey("SelectedReport"))
                {
                    _input["SelectedReport"] = ReportsList.SelectedItem;
                }
                else
                {
                    _input.Add("SelectedReport", ReportsList.SelectedItem);
                }
                if (_input.ContainsKey("ReportList")) _input.Remove("ReportList");
                VMService.ModuleNavigationService.AccountMaintenance.AddMasterReportDefDialogView(NavigationContext, _input);
            }
        }

        private bool CanEditReports()
        {
            // Edit is the only command gated on _isEditable as well as on a selection.
            return ReportsList != null && ReportsList.SelectedItem != null && _isEditable;
        }

        private void EditReports()
        {
            // Edit passes both the selection and the whole list.
            if (ReportsList.SelectedItem != null)
            {
                if (_input.ContainsKey("Action"))
                {
                    _input["Action"] = "Edit";
                }
                else
                {
                    _input.Add("Action", "Edit");
                }
                if (_input.ContainsKey("SelectedReport"))
                {
                    _input["SelectedReport"] = ReportsList.SelectedItem;
                }
                else
                {
                    _input.Add("SelectedReport", ReportsList.SelectedItem);
                }
                if (_input.ContainsKey("ReportList"))
                {
                    _input["ReportList"] = ReportsList;
                }
                else
                {
                    _input.Add("ReportList", ReportsList);
                }
                VMService.ModuleNavigationService.AccountMaintenance.AddMasterReportDefDialogView(NavigationContext, _input);
            }
        }

        private bool CanDeleteReportDetails()
        {
            return ReportsList != null && ReportsList.SelectedItem != null;
        }

        /// <summary>
        /// Deletes the report details
        /// </summary>
        private void DeleteReportDetails()
        {
            // The delete runs in the Closed callback after the user answers; any answer other than
            // true does nothing.
            DialogParameters parameters = new DialogParameters()
            {
                CancelButtonContent = "No",
                OkButtonContent = "Yes",
                Content = "Are you sure you want to delete selected report?",
                Closed = async (response) =>
                {
                    if (response == true)
                    {
                        // Checked again when the dialog closes, since a reload while it was open
                        // replaces ReportsList with an empty one whose selection is null.
                        if (CanDeleteReportDetails())
                        {
                            bool isDeleteSuccessfull = false;

                            base.ReleaseCurrentCancelationToken();
                            var token = base.CreateCurrentCancelationToken();
                            AddIsBusy();
                            // Every exception, not only cancellation, is swallowed, leaving
                            // isDeleteSuccessfull false so the error alert is shown.
                            try
                            {
                                isDeleteSuccessfull = await VMService.DataService.AccountsServiceCoreAPI.DeleteMasterReportDefinitionByRmhId(ReportsList.SelectedItem.RmhId, token);
                            }
                            catch (OperationCanceledException) { }
                            catch (Exception) { }
                            RemoveIsBusy();

                            if (isDeleteSuccessfull)
                            {
                                VMService.DialogService.AlertOnUI(MessageType.Information, "Report definition deleted successfully.");
                                // Passing null reloads the list, selects the first remaining row
                                // and also reloads the audit tab.
                                RefreshOnEdit(null);
                            }
                            else
                            {
                                VMService.DialogService.AlertOnUI(MessageType.Error, "Report definition not deleted.");
                            }
                        }
                    }
                }
            };

            VMService.DialogService.Confirm(parameters);
        }

        /// <summary>
        /// The flag to determine if the copy can be performed. It the selected report item is null the copy can't be performed.
        /// </summary>
        /// <returns>returns true if the selected report item is not null, else false</returns>
        public bool CanCopy()
        {
            return ReportsList != null ? ReportsList.SelectedItem != null : false;
        }

        /// <summary>
        /// Copies the selected report item
        /// </summary>
        public void Copy()
        {
            // Maps the selected master row's Rmh fields onto the header's Rdh fields and sets the
            // report type from MasterSheet's description, not its key value as the loads use; the
            // chart name goes to the dialog alongside.
            VMService.ModuleNavigationService.AccountMaintenance.CopyReportDefinitionDialogView(NavigationContext, new VesselCostReportHeaderResponseMainViewModel(new VesselCostReportHeaderResponseMain() { 
                RdhId = ReportsList.SelectedItem.RmhId,
                RdhDescription = ReportsList.SelectedItem.RmhDescription,
                RdhChartId = ReportsList.SelectedItem.RmhChartId,
                RdmId = ReportsList.SelectedItem.RdmId,
                RdmDescription = ReportsList.SelectedItem.RdmDescription,
                RdhReportType = EnumsHelper.GetDescription(ReportDefinitionType.MasterSheet)
            }, 
            NavigationContext, false), _chartName);
        }
        #endregion

        /// <summary>
        /// Unregisters both message tokens so the messenger stops calling RefreshOnEdit on a
        /// cleaned-up tab.
        /// </summary>
        public override void Cleanup()
        {
            if (_reportsList != null)
            {
                _reportsList.Cleanup();
                _reportsList = null;
            }

            if(_reportDefinationContextMenu != null)
            {
                _reportDefinationContextMenu.Cleanup();
                _reportDefinationContextMenu = null;
            }

            _addCommand = null;
            _editCommand = null;
            _viewCommand = null;
            _deleteCommand = null;
            _copyCommand = null;

            GalaSoft.MvvmLight.Messaging.Messenger.Default.Unregister<string>(this, ID, RefreshOnEdit);
            GalaSoft.MvvmLight.Messaging.Messenger.Default.Unregister<string>(this, "RefreshMasterReportDefinitionTab", RefreshOnEdit);

            base.Cleanup();
        }
    }
}
