/*
 * Backs a dialog that adds, edits or views one master-chart report definition: a header plus an
 * ordered list of lines built from accounts picked in a chart tree. RefreshAsync reads a parameter
 * dictionary, sets the mode, loads the account tree and the report types, loads the existing
 * definition when one is passed, then wires validation, change handlers and the context menu. Each
 * line command (add account lines, add total, edit, delete, move) changes ReportDetails, marks the
 * dialog dirty and calls RaiseCommandChanges so every CanExecute is re-queried. Saving renumbers
 * the lines by position and converts their debit/credit codes to the stored form. It then sends
 * the header, its lines and the ids of deleted lines, notifies the parent on success and closes.
 * Each search registers a one-shot Messenger handler keyed on this navigation id before opening
 * the search dialog.
 */
#region Utilities 

using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Messaging;
using GalaSoft.MvvmLight.Command;
using System.Collections.ObjectModel;
using System.Collections.Generic;

using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.Model.Common;
using EvraTo.Framework.Common.Model.Accounts;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Helpers;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.DataServices.Shared;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.DataServices.Shared.DataAttributes;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Accounts;
using EvraTo.Contracts.Custom.Document;
using EvraTo.Contracts.Custom.Accounts;

using System;
using System.Linq;
using System.Threading.Tasks;
using System.Threading;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.Collections.Generic;

using Telerik.Windows.Documents.Spreadsheet.FormatProviders;
using Telerik.Windows.Documents.Spreadsheet.FormatProviders.OpenXml.Xlsx;

using EvraTo.Contracts.Custom.Document;
using EvraTo.Framework.Resource.Controls;
using EvraTo.Framework.AccountMaintenance.ViewModel.Data;
using EvraTo.Contracts.Custom.Accounts;
using static EvraTo.Framework.AccountMaintenance.ViewModel.Data.Enumerations;
using SpecialisedObservableCollection = EvraTo.Framework.Common.ViewModel.SpecialisedObservableCollection<EvraTo.Framework.Common.ViewModel.ITreeNode<EvraTo.Framework.Common.Module.ViewModelBase.ChartMasterDetailResponseViewModel>>;
using ReportDefinitionMasterChartMain = EvraTo.Contracts.DtoClasses.ReportDefinitionMasterChartMain;
using FNREPDEFMCHARTDET = EvraTo.Contracts.DtoClasses.ReportDefinitionMasterChartMainTypes.FNREPDEFMCHARTDET;
using EvraTo.Framework.AccountMaintenance.Model;
using EvraTo.Framework.Common.ViewModel.Menu;
#endregion
namespace EvraTo.Framework.AccountMaintenance.ViewModel.Start.ReportsDefinition.Master
{

    /// <summary>
    /// Holds one header (ReportHeader) and its ordered lines (ReportDetails). Edits to either mark
    /// the dialog dirty, and Save is enabled only while dirty with at least one line.
    /// </summary>
    public class AddMasterReportDefDialogViewModel : BaseNavigationViewModel
    {
        #region Declaration

        /// <summary>
        /// Static, so one grid reference is shared by every instance of this class.
        /// ExportAccountLines stores the grid received as command parameter here just before
        /// exporting, and Cleanup clears it.
        /// </summary>
        private static VGridView _dataGrid;

        /// <summary>
        /// The tree node last highlighted by an account search, kept so its IsSearched flag can be
        /// switched off when the next search reply arrives.
        /// </summary>
        private ITreeNode<ChartMasterDetailResponseViewModel> _previousSearchedTreeNode;

        /// <summary>
        /// Chart type and header id come from the refresh parameters and go both into the tree
        /// query and to the account search dialog. The chart type stays null when the parameter
        /// holds null.
        /// </summary>
        private VesselTypeAttribute? _chartType;
        private string _chartHeaderId;

        /// <summary>
        /// Existing definitions for the chart, taken from the ReportList key when present. Save
        /// uses them to reject a new definition whose name and type match an existing one; when
        /// null, that check is skipped.
        /// </summary>
        private SpecialisedObservableCollection<MasterChartReportDefinitionDetailViewModel> _currentReportsList;

        /// <summary>
        /// The definition passed in for edit or view: its RdmId preselects the report type and its
        /// RmhId keys the details request.
        /// </summary>
        private MasterChartReportDefinitionDetailViewModel _selectedReport;

        /// <summary>
        /// Ids of already saved lines removed in this dialog, sent as LinesToDelete on save. It is
        /// created empty on every refresh, so deleting before RefreshAsync has run would find it
        /// null.
        /// </summary>
        private List<string> _detailLinesDeletedId;

        /// <summary>
        /// Messenger token of the parent view, taken from the refresh parameters; the id returned
        /// by a successful save is sent on it.
        /// </summary>
        private string _parentId;
        #endregion

        #region Public properties

        /// <summary>
        /// Roots of the account tree built from the chart records. Its SelectedItems feed the add
        /// account lines command, and its selection-changed event re-queries command states.
        /// </summary>
        public SpecialisedObservableCollection MasterOperationalList
        {
            get
            {
                return this._masterOperationalList;
            }
            set
            {
                this.Set(() => this.MasterOperationalList, ref _masterOperationalList, value);
            }
        }
        private SpecialisedObservableCollection _masterOperationalList;

        /// <summary>
        /// Display name of the chart, copied from the ChartName parameter on refresh.
        /// </summary>
        public string ChartName
        {
            get
            {
                return this._chartName;
            }
            set
            {
                this.Set(() => ChartName, ref this._chartName, value);
            }
        }
        private string _chartName;

        /// <summary>
        /// True in edit and view modes, where the report type is fixed. While false (add mode),
        /// save also checks for an existing definition with the same name and type.
        /// </summary>
        public bool ReportTypeReadOnly
        {
            get
            {
                return this._reportTypeReadOnly;
            }
            set
            {
                this.Set(() => ReportTypeReadOnly, ref this._reportTypeReadOnly, value);
            }
        }
        private bool _reportTypeReadOnly;

        /// <summary>
        /// Report types for the company type, filled by GetReportsList. It stays null if that
        /// request is cancelled before completing.
        /// </summary>
        public List<ReportDefinitionDetail> ReportTypeList
        {
            get
            {
                return this._reportTypeList;
            }
            set
            {
                this.Set(() => ReportTypeList, ref this._reportTypeList, value);
            }
        }
        private List<ReportDefinitionDetail> _reportTypeList;

        /// <summary>
        /// The chosen report type. Its ReportDefinitionType decides IsLevel and is passed to the
        /// line dialog, and its ReportDefinitionId is written to the header on save.
        /// </summary>
        public ReportDefinitionDetail ReportListSelectedItem
        {
            get
            {
                return this._reportListSelectedItem;
            }
            set
            {
                // The setter never stores the value itself; ClearAccountLine does, possibly only
                // after the user confirms. A value that compares equal to the current one skips
                // the call.
                if (this._reportListSelectedItem != value)
                {
                    ClearAccountLine(value);
                }
            }
        }
        private ReportDefinitionDetail _reportListSelectedItem;

        /// <summary>
        /// Set only by the View action. It disables the edit, delete and move commands and leaves
        /// the context menu empty.
        /// </summary>
        public bool IsInViewMode
        {
            get
            {
                return this._isInViewMode;
            }
            set
            {
                this.Set(() => IsInViewMode, ref this._isInViewMode, value);
            }
        }
        private bool _isInViewMode;

        /// <summary>
        /// Header of the definition; RefreshAsync replaces it with a loaded or blank header, and
        /// its property changes mark the dialog dirty.
        /// </summary>
        public ReportDefinitionMasterChartMainViewModel ReportHeader
        {
            get
            {
                return this._reportHeader;
            }
            set
            {
                this.Set(() => ReportHeader, ref this._reportHeader, value);
            }
        }
        private ReportDefinitionMasterChartMainViewModel _reportHeader;

        /// <summary>
        /// Lines in display order. Position in this collection, not RmdLine, decides the line
        /// numbers written on save.
        /// </summary>
        public SpecialisedObservableCollection<FNREPDEFMCHARTDETViewModel> ReportDetails
        {
            get
            {
                return this._reportDetails;
            }
            set
            {
                this.Set(() => ReportDetails, ref this._reportDetails, value);
            }
        }
        private SpecialisedObservableCollection<FNREPDEFMCHARTDETViewModel> _reportDetails;

        /// <summary>
        /// Set by AddAccountLineReports from the report type code. While true, account lines added
        /// from summary accounts get level 1; the line dialog receives it as IsAddLevel when
        /// editing.
        /// </summary>
        public bool IsLevel
        {
            get
            {
                return this._isLevel;
            }
            set
            {
                this.Set(() => IsLevel, ref _isLevel, value);
            }
        }
        private bool _isLevel;

        /// <summary>
        /// Context menu for the line grid, rebuilt on every refresh by InitialiseContextMenu.
        /// </summary>
        public SpecialisedObservableCollection<MenuItem> ReportDefinationDetailContextMenu
        {
            get
            {
                return this._reportDefinationDetailContextMenu;
            }
            set
            {
                this.Set(() => ReportDefinationDetailContextMenu, ref _reportDefinationDetailContextMenu, value);
            }
        }
        private SpecialisedObservableCollection<MenuItem> _reportDefinationDetailContextMenu;

        /// <summary>
        /// Read-only to the view; the search handlers set the field directly and raise the change.
        /// It becomes false when a tree search starts and true once the found node has been
        /// expanded and selected.
        /// </summary>
        public bool IsExpansionFromViewModel
        {
            get
            {
                return this._isExpansionFromViewModel;
            }
        }
        private bool _isExpansionFromViewModel;
        #endregion

        #region Commands
        /// <summary>
        /// Each command is created on first read and then reused; Cleanup nulls the backing fields.
        /// Adding account lines is enabled only while tree nodes are selected.
        /// </summary>
        public RelayCommand AddAccountLineCommand
        {
            get
            {
                return this._addAccountLineCommand ?? (this._addAccountLineCommand = new RelayCommand(AddAccountLineReports, CanAddAccountLineReports));
            }
        }
        private RelayCommand _addAccountLineCommand;

        /// <summary>
        /// Delete, move up, move down and edit share one CanExecute: a line must be selected and
        /// the dialog must not be in view mode.
        /// </summary>
        public RelayCommand DeleteLineCommand
        {
            get
            {
                return this._deleteLineCommand ?? (this._deleteLineCommand = new RelayCommand(DeleteLineReport, CanEditAccountLineReport));
            }
        }
        private RelayCommand _deleteLineCommand;
        public RelayCommand MoveUpCommand
        {
            get
            {
                return this._moveUpCommand ?? (this._moveUpCommand = new RelayCommand(MoveUp, CanEditAccountLineReport));
            }
        }
        private RelayCommand _moveUpCommand;

        public RelayCommand MoveDownCommand
        {
            get
            {
                return this._moveDownCommand ?? (this._moveDownCommand = new RelayCommand(MoveDown, CanEditAccountLineReport));
            }
        }
        private RelayCommand _moveDownCommand;

        /// <summary>
        /// Has no CanExecute, so it is always enabled; in view mode it is just not offered in the
        /// context menu.
        /// </summary>
        public RelayCommand AddTotalCommand
        {
            get
            {
                return this._addTotalCommand ?? (this._addTotalCommand = new RelayCommand(AddTotal));
            }
        }
        private RelayCommand _addTotalCommand;

        /// <summary>
        /// Enabled only while the dialog is dirty and holds at least one line; validation runs when
        /// it executes.
        /// </summary>
        public RelayCommand SaveReportDefinitionCommand
        {
            get
            {
                return this._saveReportDefinitionCommand ?? (this._saveReportDefinitionCommand = new RelayCommand(SaveReportDefinition, CanSaveReportDefinition));
            }
        }
        private RelayCommand _saveReportDefinitionCommand;

        public RelayCommand EditAccountLineCommand
        {
            get
            {
                return this._editAccountLineCommand ?? (this._editAccountLineCommand = new RelayCommand(EditAccountLineReport, CanEditAccountLineReport));
            }
        }
        private RelayCommand _editAccountLineCommand;

        /// <summary>
        /// Both search commands open the same search dialog, but each listens for a different reply
        /// type: a tree account here, a definition line for the other.
        /// </summary>
        public RelayCommand SearchTreeAccountCommand
        {
            get
            {
                return this._searchTreeAccountCommand ?? (this._searchTreeAccountCommand = new RelayCommand(SearchAccountDialog));
            }
        }
        private RelayCommand _searchTreeAccountCommand;

        public RelayCommand SearchReportDefAccountCommand
        {
            get
            {
                return this._searchReportDefAccountCommand ?? (this._searchReportDefAccountCommand = new RelayCommand(SearchReportDefAccountDialog));
            }
        }
        private RelayCommand _searchReportDefAccountCommand;

        /// <summary>
        /// Receives the grid to export as its parameter and is enabled whenever there is at least
        /// one line.
        /// </summary>
        public RelayCommand<VGridView> ExportLinesCommand
        {
            get
            {
                return this._exportLinesCommand ?? (this._exportLinesCommand = new RelayCommand<VGridView>(ExportAccountLines, CanExportAccountLines));
            }
        }
        private RelayCommand<VGridView> _exportLinesCommand;
        #endregion

        #region Constructors
        /// <summary>
        /// Uses the report definition view title for both title arguments; RefreshAsync replaces
        /// Title in add and edit modes only.
        /// </summary>
        public AddMasterReportDefDialogViewModel() :
            base(ProductResource.UserInterface.ViewReportDefinition, ProductResource.UserInterface.ViewReportDefinition, null)
        {

        }
        #endregion

        #region Search account

        /// <summary>
        /// The handler is registered before the dialog opens and is keyed on this navigation id, so
        /// replies sent for other dialogs are not received. The handler unregisters itself, making
        /// each search a one-shot listener.
        /// </summary>
        private void SearchReportDefAccountDialog()
        {
            Messenger.Default.Register<FNREPDEFMCHARTDETViewModel>(this, this.NavigationContext.ID, SearchAndSelectReportDefDetail);

            this.VMService.ModuleNavigationService.AccountMaintenance.SearchMasterSummaryPostingAccountDialogView(this.NavigationContext,
                   _chartHeaderId, _chartType);
        }

        /// <summary>
        /// Unregisters first, so the next search starts from a fresh registration and this handler
        /// runs once per search.
        /// </summary>
        private void SearchAndSelectReportDefDetail(FNREPDEFMCHARTDETViewModel chartNode)
        {
            Messenger.Default.Unregister<FNREPDEFMCHARTDETViewModel>(this, this.NavigationContext.ID, SearchAndSelectReportDefDetail);

            // With no lines, or a null reply, nothing happens.
            if (this.ReportDetails != null && this.ReportDetails.Any() && chartNode != null)
            {
                // Matches on AccId and takes the first in display order. Example: lines with AccId
                // 100, 200, 100 and a reply of 100 select the first line.
                var selectedDetail = this.ReportDetails.Where(x => x.AccId == chartNode.AccId).FirstOrDefault();

                if (selectedDetail != null)
                {
                    this.ReportDetails.SelectedItem = selectedDetail;
                }

                else
                {
                    // The found account is not a line of this definition, so the user is warned
                    // and the selection stays as it was.
                    this.VMService.DialogService.AlertOnUI(MessageType.Warning, ProductResource.UserInterface.SelectedAccountNeedsToBeAddedToReportDefinitionM1);
                }
            }
        }

        private void SearchAccountDialog()
        {
            // Reset before the dialog opens, so the view sees a false-to-true change once a node
            // is found.
            _isExpansionFromViewModel = false;
            this.RaisePropertyChanged(() => IsExpansionFromViewModel);
            Messenger.Default.Register<ChartMasterDetailResponseViewModel>(this, this.NavigationContext.ID, SearchAndSelectAccount);

            this.VMService.ModuleNavigationService.AccountMaintenance.SearchMasterSummaryPostingAccountDialogView(this.NavigationContext,
                _chartHeaderId, _chartType);
        }

        private void SearchAndSelectAccount(ChartMasterDetailResponseViewModel chartNode)
        {
            Messenger.Default.Unregister<ChartMasterDetailResponseViewModel>(this, this.NavigationContext.ID, SearchAndSelectAccount);

            // The old highlight is cleared even when the new reply is null or finds no node.
            if (_previousSearchedTreeNode != null)
            {
                _previousSearchedTreeNode.IsSearched = false;
            }

            if (chartNode != null)
            {
                // GetSelectedItem also expands every ancestor of the found node, so it is visible
                // in the tree.
                _previousSearchedTreeNode = GetSelectedItem(_masterOperationalList, chartNode.AccountCode);

                if (_previousSearchedTreeNode != null)
                {
                    // Replaces the tree selection with only the found node; that selection then
                    // drives the add account lines command.
                    _masterOperationalList.MarkSelectedItems(new ObservableCollection<ITreeNode<ChartMasterDetailResponseViewModel>>() { _previousSearchedTreeNode });

                    _previousSearchedTreeNode.IsSearched = true;

                    _isExpansionFromViewModel = true;

                    this.RaisePropertyChanged(() => IsExpansionFromViewModel);
                }
            }
        }
        #endregion

        #region Basic operations

        /// <summary>
        /// Reads the navigation parameters, loads data in a fixed order and wires handlers.
        /// base.Refresh runs even when the parameter is not a dictionary.
        /// </summary>
        public override async Task RefreshAsync(object parameter)
        {
            // Only a Dictionary<string, object> is handled; any other parameter goes straight to
            // base.Refresh.
            var data = parameter as Dictionary<string, object>;

            if (data != null)
            {
                // These keys are read with the indexer, so they must be present: a missing key
                // throws KeyNotFoundException. Only ReportList and SelectedReport are checked with
                // ContainsKey.
                _parentId = data[ProductConstant.ParentNavigationIdKey] as string;
                _chartHeaderId = Convert.ToString(data[ProductConstant.MasterChartHeaderId]);
                this.ChartName = Convert.ToString(data[ProductConstant.ChartName]);

                if (data[ProductConstant.ChartType] != null)
                {
                    // The value must be a boxed VesselTypeAttribute; any other type throws
                    // InvalidCastException.
                    _chartType = (VesselTypeAttribute)data[ProductConstant.ChartType];
                }

                if (data.ContainsKey(ProductConstant.ReportList))
                {
                    _currentReportsList = data[ProductConstant.ReportList] as SpecialisedObservableCollection<MasterChartReportDefinitionDetailViewModel>;
                }

                // Any action other than the three cases leaves title and flags at their defaults;
                // View keeps the constructor title.
                var action = Convert.ToString(data[ProductConstant.Action]);

                switch (action)
                {
                    case ProductConstant.Add:
                        this.Title = ProductResource.UserInterface.AddReportDefinitionM;
                        this.ReportTypeReadOnly = false;
                        break;
                    case ProductConstant.Edit:
                        this.ReportTypeReadOnly = true;
                        this.Title = ProductResource.UserInterface.EditReportDefinitionM;
                        break;
                    case ProductConstant.View:
                        this.ReportTypeReadOnly = true;
                        this.IsInViewMode = true;
                        break;
                }
                
                // Runs after the chart id and type are read, because the tree request is built
                // from them.
                await GetMasterTreeRecords();

                if (data[ProductConstant.ChhCoyType] != null)
                {
                    // Report types load before the selected report is handled, because
                    // preselecting its type searches ReportTypeList.
                    await GetReportsList((AccountingCompanyType)data[ProductConstant.ChhCoyType]);
                }

                if (data.ContainsKey(ProductConstant.SelectedReport))
                {
                    _selectedReport = (MasterChartReportDefinitionDetailViewModel)data[ProductConstant.SelectedReport];

                    if (_selectedReport != null)
                    {
                        if (!string.IsNullOrWhiteSpace(_selectedReport.RdmId) && this.ReportTypeList != null && this.ReportTypeList.Any())
                        {
                            // Goes through the property setter; while ReportDetails is null or
                            // empty, ClearAccountLine stores the value without asking.
                            // FirstOrDefault yields null when no type matches RdmId.
                            this.ReportListSelectedItem = this.ReportTypeList.Where(x => x.ReportDefinitionId == _selectedReport.RdmId).FirstOrDefault();                            
                        }

                        ReportDefinitionMasterChartMain reportDefinition = null;

                        // The previous token is released before this request takes the current
                        // one.
                        ReleaseCurrentCancelationToken();
                        CancellationToken token = this.GetCurrentCancellationToken();

                        this.AddIsBusy();

                        try
                        {
                            // A cancelled request leaves reportDefinition null, and the defaults
                            // below then build a blank header and an empty line list.
                            reportDefinition = await this.VMService.DataService.AccountsServiceCoreAPI.GetMasterReportDefinitionDetails(_selectedReport.RmhId, token);
                        }
                        catch (OperationCanceledException) { }
                        finally
                        {
                            this.RemoveIsBusy();
                        }

                        if (reportDefinition != null)
                        {
                            // RaiseCommandChanges is handed to the header view model as a
                            // callback.
                            this.ReportHeader = new ReportDefinitionMasterChartMainViewModel(reportDefinition, this.NavigationContext,false, RaiseCommandChanges);

                            if (this.ReportHeader.Entity.FNREPDEFMCHARTDETs != null && this.ReportHeader.Entity.FNREPDEFMCHARTDETs.Any())

                            {
                                // Each entity line is wrapped in a line view model, keeping the
                                // order returned by the service.
                                this.ReportDetails = new SpecialisedObservableCollection<FNREPDEFMCHARTDETViewModel>(this.ReportHeader.Entity.FNREPDEFMCHARTDETs.Select(x => new FNREPDEFMCHARTDETViewModel(x, this.NavigationContext,false)).ToList());

                                foreach (var detail in this.ReportDetails)
                                {
                                    if (detail != null && !string.IsNullOrWhiteSpace(detail.RmdDrcr))
                                    {
                                        // The stored code is parsed as an enum member and replaced
                                        // by its display KeyValue; SaveReportDefinition reverses
                                        // this with LiveKeyValue. A code naming no member makes
                                        // Enum.Parse throw ArgumentException.
                                        ReportDefinitionCreditDebit debitCredit = (ReportDefinitionCreditDebit)Enum.Parse(typeof(ReportDefinitionCreditDebit), detail.RmdDrcr);

                                        detail.RmdDrcr = debitCredit.GetEnumMetadata<ReportDefinitionCreditDebit, EnumValueDataAttribute>().KeyValue;
                                    }
                                }
                            }
                        }
                    }
                }

                //Fill Defaults
                if (this.ReportDetails == null)
                {
                    // New definitions, or a load that returned nothing, get an empty line list and
                    // a header bound to the current chart id.
                    this.ReportDetails = new SpecialisedObservableCollection<FNREPDEFMCHARTDETViewModel>(this.NavigationContext);
                }
                if (this.ReportHeader == null)
                {
                    this.ReportHeader = new ReportDefinitionMasterChartMainViewModel(this.NavigationContext, false,RaiseCommandChanges);
                    this.ReportHeader.RmhChartId = _chartHeaderId;
                }

                // Builds rules on ReportHeader, so it must run after the defaults are filled.
                AddValidationRules();

                // Selection changes re-query commands because edit, delete and move depend on a
                // selected line.
                this.ReportDetails.OnSelectedItemChanged = OnReportDetailsSelectedItemChanged;

                if (this.ReportDetails != null && this.ReportDetails.Any())
                {
                    // Subscribes the lines present now; lines added later by this dialog's
                    // commands mark the dialog dirty directly in the methods that add them.
                    this.ReportDetails.ToList().ForEach(x =>
                   {
                       x.PropertyChanged += Item_PropertyChanged;
                       x.SetStartMarkDirty();
                   });
                }

                // Header property changes after this point mark the dialog dirty.
                this.ReportHeader.SetStartMarkDirty();
                this.ReportHeader.PropertyChanged += ReportHeader_PropertyChanged;

                // Starts an empty deletion list for this load, so deletions from an earlier load
                // are not sent again.
                _detailLinesDeletedId = new List<string>();
                InitialiseContextMenu();

                //Set the starting state

                RaiseCommandChanges();
            }

            base.Refresh(parameter);
        }

        /// <summary>
        /// Existing rules for these properties are removed before new ones are added. Each rule
        /// returns an empty string when the value is valid and a message otherwise.
        /// </summary>
        private void AddValidationRules()
        {
            if (this.ValidationRules.ContainsKey(ObservableObject.GetPropertyName(() => this.ReportHeader.RmhDesc)))
            {
                this.ReportHeader.RemovePropertyValidation(() => this.ReportHeader.RmhDesc);
            }

            if (this.ValidationRules.ContainsKey(ObservableObject.GetPropertyName(() => this.ReportListSelectedItem)))
            {
                this.RemovePropertyValidation(() => this.ReportListSelectedItem);
            }
            this.ReportHeader.AddPropertyValidation(() => this.ReportHeader.RmhDesc, 
                () =>
                {
                    // A null, empty or whitespace-only name fails; IsNullOrWhiteSpace alone
                    // already covers all three.
                    if (string.IsNullOrEmpty(this.ReportHeader.RmhDesc)
                    || string.IsNullOrWhiteSpace(this.ReportHeader.RmhDesc))
                    {
                        return ProductResource.Messages.ReportDefinitionNameIsMandatory;
                    }
                    else
                    {
                        return string.Empty;
                    }
                });

            this.AddPropertyValidation(() => this.ReportListSelectedItem,
                () =>
                {
                    // Fails until a report type is chosen, so Validate in SaveReportDefinition
                    // stops a save without one.
                    if (this.ReportListSelectedItem == null)
                    {
                        return ProductResource.Messages.ReportTypeIsMandatory;
                    }
                    else
                    {
                        return string.Empty;
                    }
                });
        }
        #endregion

        #region Helpers

        /// <summary>
        /// Asks every command to re-query its CanExecute; called after each change to lines,
        /// header, tree selection or report types. The getters create commands on demand, so this
        /// call also instantiates any not yet created.
        /// </summary>
        public override void RaiseCommandChanges()
        {
            if (this.AddAccountLineCommand != null)
            {
                this.AddAccountLineCommand.RaiseCanExecuteChanged();
            }

            if (this.MoveDownCommand != null)
            {
                this.MoveDownCommand.RaiseCanExecuteChanged();
            }

            if (this.MoveUpCommand != null)
            {
                this.MoveUpCommand.RaiseCanExecuteChanged();
            }

            if (this.DeleteLineCommand != null)
            {
                this.DeleteLineCommand.RaiseCanExecuteChanged();

            }

            if (this.AddTotalCommand != null)
            {
                this.AddTotalCommand.RaiseCanExecuteChanged();

            }

            if (this.SaveReportDefinitionCommand != null)
            {
                this.SaveReportDefinitionCommand.RaiseCanExecuteChanged();
            }

            if (this.EditAccountLineCommand != null)
            {
                this.EditAccountLineCommand.RaiseCanExecuteChanged();
            }

            if (this.ExportLinesCommand != null)
            {
                this.ExportLinesCommand.RaiseCanExecuteChanged();
            }

            base.RaiseCommandChanges();
        }

        /// <summary>
        /// Recreated on every refresh; in view mode it stays empty, so no line editing is offered
        /// from the menu.
        /// </summary>
        private void InitialiseContextMenu()
        {
            ReportDefinationDetailContextMenu = new SpecialisedObservableCollection<MenuItem>();

            if (!this.IsInViewMode)
            {
                ReportDefinationDetailContextMenu.Add(new MenuItem(ProductResource.UserInterface.AddTotalM, null, "PlusGeometry", this.AddTotalCommand));
                ReportDefinationDetailContextMenu.Add(new MenuItem(ProductResource.UserInterface.RemoveM, null, "DeleteGeometry", this.DeleteLineCommand));
                ReportDefinationDetailContextMenu.Add(new MenuItem(ProductResource.UserInterface.EditM, null, "EditGeometry", this.EditAccountLineCommand));
                ReportDefinationDetailContextMenu.Add(new MenuItem(ProductResource.UserInterface.MoveUp, null, "UpGeometry", this.MoveUpCommand));
                ReportDefinationDetailContextMenu.Add(new MenuItem(ProductResource.UserInterface.MoveDown, null, "DownGeometry", this.MoveDownCommand));
            }
        }

        /// <summary>
        /// A new selected line can change whether edit, delete and move are allowed.
        /// </summary>
        private void OnReportDetailsSelectedItemChanged(FNREPDEFMCHARTDETViewModel selectedItem)
        {
            this.RaiseCommandChanges();
        }
        /// <summary>
        /// Any header property change counts as an edit and may enable Save.
        /// </summary>
        private void ReportHeader_PropertyChanged(object sender, PropertyChangedEventArgs eventArgs)
        {
            this.AddIsDirty();
            this.RaiseCommandChanges();
        }

        /// <summary>
        /// Loads the report types for one company type. A cancelled call keeps the previous
        /// ReportTypeList, and commands are re-queried either way.
        /// </summary>
        private async Task GetReportsList(AccountingCompanyType coyType)
        {
            ReleaseCurrentCancelationToken();
            CancellationToken token = this.CreateCurrentCancelationToken();

            this.AddIsBusy();
            try
            {
                this.ReportTypeList = await this.VMService.DataService.AccountsServiceCoreAPI.GetMasterReportsByCoyType(coyType, token);                
            }
            catch (OperationCanceledException) { }
            finally
            {
                this.RemoveIsBusy();
            }
            this.RaiseCommandChanges();
        }


        /// <summary>
        /// Discards the previous tree, requests the whole chart in one paged request with no search
        /// text, and rebuilds the tree from level-0 records.
        /// </summary>
        private async Task GetMasterTreeRecords()
        {
            if (this.MasterOperationalList != null)
            {
                // The old tree is cleaned up before replacement; if the request below fails or is
                // cancelled, MasterOperationalList stays null.
                this.MasterOperationalList.Cleanup();
                this.MasterOperationalList = null;
            }

            PagedResponse<List<ChartMasterDetailResponse>> items = null;
            PagedRequest request = new PagedRequest();
            CorePagedRequest<GetChartMasterDetPagedRequest> corePagedRequest = new CorePagedRequest<GetChartMasterDetPagedRequest>(request, new GetChartMasterDetPagedRequest()
            {

                ChartType = this._chartType,
                ChartMatserHeaderId = this._chartHeaderId,
                SearchText = null,
                IsCalledForQuickLookup = false
            });

            ReleaseCurrentCancelationToken();
            CancellationToken token = this.GetCurrentCancellationToken();

            this.AddIsBusy();
            try
            {
                items = await this.VMService.DataService.AccountsServiceCoreAPI.GetChartMasterDetPaged(corePagedRequest, token);
            }
            catch (OperationCanceledException) { }
            finally
            {
                this.RemoveIsBusy();
            }

            if (items != null && items.Result != null)
            {
                // Roots are records with CmdLevel 0, and each gets its subtree from GetChildren.
                // Example: A (level 0), B with parent A and C with parent B give the tree A → B →
                // C.
                this.MasterOperationalList = new SpecialisedObservableCollection(
                    items.Result.Where(account => account.CmdLevel == 0)
                    .Select(node => new ChartMasterDetailResponseTreeNode(new ChartMasterDetailResponseViewModel(node, this.NavigationContext), GetChildren(node.AccountCode, items.Result))).ToList());

                // Tree selection changes re-query whether add account lines is enabled.
                this.MasterOperationalList.OnSelectedItemsChanged += OnTreeSelectedItemChanged;
            }
            this.RaiseCommandChanges();
        }

        /// <summary>
        /// Recursively collects the records whose CmdParent equals the given code. Each call scans
        /// the whole list, and recursion stops only when no record names the code as parent, so
        /// parent links must form a tree.
        /// </summary>
        private ObservableCollection<ChartMasterDetailResponseTreeNode> GetChildren(string accountCode, List<ChartMasterDetailResponse> chartMasterDetailList)
        {
            return new ObservableCollection<ChartMasterDetailResponseTreeNode>(
                (
                from account in chartMasterDetailList.Where(account => account.CmdParent == accountCode)
                select new ChartMasterDetailResponseTreeNode(new ChartMasterDetailResponseViewModel(account, this.NavigationContext), GetChildren(account.AccountCode, chartMasterDetailList))
                ).ToArray());
        }

        /// <summary>
        /// Depth-first search by account code that returns the first match. IsNodeExpandedViewModel
        /// is set on the match and on each ancestor as the recursion unwinds. Example: searching C
        /// in A → B → C expands C, B and A and returns C; a null collection or no match returns
        /// null.
        /// </summary>
        private ITreeNode<ChartMasterDetailResponseViewModel> GetSelectedItem(ObservableCollection<ITreeNode<ChartMasterDetailResponseViewModel>> childs, string accId)
        {
            if (childs != null)
            {
                foreach (var node in childs)
                {
                    if (node.Node.AccountCode == accId)
                    {
                        node.IsNodeExpandedViewModel = true;
                        return node;
                    }

                    var childNode = this.GetSelectedItem(node.Children, accId);

                    if (childNode != null)
                    {
                        node.IsNodeExpandedViewModel = true;
                        return childNode;
                    }
                }
            }

            return null;
        }

        /// <summary>
        /// Tree selection drives the add account lines command, so commands are re-queried.
        /// </summary>
        private void OnTreeSelectedItemChanged()
        {
            RaiseCommandChanges();
        }

        /// <summary>
        /// Changing the report type while lines exist needs confirmation. Yes cleans up the line
        /// list and stores the new type; No keeps the old type and raises no change.
        /// </summary>
        private void ClearAccountLine(ReportDefinitionDetail value)
        {           
            if (this.ReportDetails != null && this.ReportDetails.Any())
            {
                DialogParameters parameters = new DialogParameters()
                {
                    CancelButtonContent = ProductResource.UserInterface.No,
                    OkButtonContent = ProductResource.UserInterface.Yes,
                    Content = ProductResource.Messages.SelectingNewReportTypeWillClearCurrentAccountLineM,
                    Closed = delegate (bool? response)
                    {
                        if (response.HasValue && response.Value)
                        {  
                            this.ReportDetails.Cleanup();
                            this.Set(() => this.ReportListSelectedItem, ref _reportListSelectedItem, value);
                        }
                    }
                };
                this.VMService.DialogService.Confirm(parameters);
            }            
            else
            {
                this.Set(() => this.ReportListSelectedItem, ref _reportListSelectedItem, value);
            }
        }       

        /// <summary>
        /// Enabled only when the tree exists and at least one node is selected.
        /// </summary>
        private bool CanAddAccountLineReports()
        {
            return MasterOperationalList != null && MasterOperationalList.SelectedItems != null && MasterOperationalList.SelectedItems.Any();
        }

        /// <summary>
        /// Requires a report type; without one the user is told to choose it and nothing is added.
        /// </summary>
        private void AddAccountLineReports()
        {
            if (this.ReportListSelectedItem != null)
            {
                // The type code "6" is the only value that sets IsLevel; every other code clears
                // it.
                if (this.ReportListSelectedItem.ReportDefinitionType != null 
                    && this.ReportListSelectedItem.ReportDefinitionType == "6")
                {
                    IsLevel = true;
                }
                else
                {
                    IsLevel = false;
                }
                var selectedAccount = MasterOperationalList.SelectedItems;
                if (selectedAccount != null && selectedAccount.Any())
                {
                    // A selected account counts as a duplicate when its code matches an existing
                    // line's RmdRepAccNo or its AccId.
                    bool duplicateLines = ((from item in selectedAccount
                                            join detail in ReportDetails
                            on item.Node.AccountCode equals detail.RmdRepAccNo
                                            where item.Node.AccountCode == detail.RmdRepAccNo
                                            select detail).Any()
                                    ) || ((from item in selectedAccount
                                           join detail in ReportDetails
                                           on item.Node.AccountCode equals detail.AccId
                                           where item.Node.AccountCode == detail.AccId
                                           select detail).Any()
                                    );
                    
                    // On Yes all selected accounts are inserted, duplicates included; on No
                    // nothing is added.
                    if(duplicateLines)
                    {
                        DialogParameters parameters = new DialogParameters()
                        {
                            CancelButtonContent = ProductResource.UserInterface.No,
                            OkButtonContent = ProductResource.UserInterface.Yes,
                            Content = ProductResource.Messages.SelectedAccountsAlreadyExistInCurrentDefinition,
                            Closed = delegate (bool? response)
                            {
                                if (response.HasValue && response.Value)
                                {
                                    InsertReportLines(selectedAccount);
                                }
                            }
                        };
                        this.VMService.DialogService.Confirm(parameters);
                    }
                    else
                    {
                        InsertReportLines(selectedAccount);
                    }
                }
            }
            else
            {
                this.VMService.DialogService.Alert(ProductResource.Messages.PleaseSelectReportDefinitionType);
            }
        }
      
        /// <summary>
        /// Inserts one line per selected account directly after the selected line, or at the end
        /// when no line is selected, numbering the new lines consecutively.
        /// </summary>
        private void InsertReportLines(ObservableCollection<ITreeNode<ChartMasterDetailResponseViewModel>> selectedAccount)
        {
            var lineNumber = 0;

            if (this.ReportDetails.SelectedItem != null)
            {
                var currentlineNumber = this.ReportDetails.SelectedItem.RmdLine;

                var greaterLines = this.ReportDetails.Where(x => x.RmdLine > currentlineNumber).ToList();

                if (greaterLines != null && greaterLines.Any())
                {
                    greaterLines.ForEach(x => x.RmdLine += selectedAccount.Count());
                }

                lineNumber = this.ReportDetails.SelectedItem.RmdLine + 1;
            }
            else
            {
                // With no selection, numbering continues after the highest RmdLine; an empty list
                // starts at 1.
                lineNumber = (this.ReportDetails.Any() ? this.ReportDetails.Max(x => x.RmdLine) : 0) + 1;
            }

            var reportLineDetails = (from i in selectedAccount
                                     select new FNREPDEFMCHARTDETViewModel(this.NavigationContext)
                                     {
                                         // Lines are typed "D" with zero spacing and rules, and an
                                         // empty debit/credit code.
                                         RmdRepAccNo = i.Node.AccountCode,
                                         AccId = i.Node.AccountCode,
                                         RmdDesc = i.Node.Description,
                                         RmdLevel = IsLevel ? i.Node.IsSummaryAccount ? 1 : 0 : 0,
                                         RmdLineType = "D",
                                         RmdCol = "0",
                                         RmdLineBefore = "0",
                                         RmdLineAfter = "0",
                                         RmdDlineAfter = "0",
                                         RmdSpaceBefore = 0,
                                         RmdSpaceAfter = 0,
                                         RmdDrcr = string.Empty,
                                         IsSummaryAccount = i.Node.IsSummaryAccount,
                                         RmdLine = lineNumber++
                                     }
                    ).ToList();

            if (this.ReportDetails.SelectedItem != null)
            {
                int itemIndex = this.ReportDetails.IndexOf(this.ReportDetails.SelectedItem);

                // Pre-increment puts the first new line right after the selected one and keeps the
                // rest in tree selection order.
                reportLineDetails.ForEach(x => this.ReportDetails.Insert(++itemIndex, x));
            }
            else
            {
                this.ReportDetails.AddRange(reportLineDetails);
            }

            this.AddIsDirty();
            this.RaiseCommandChanges();
        }

        /// <summary>
        /// Shared CanExecute: a line must be selected and the dialog must not be in view mode.
        /// </summary>
        private bool CanEditAccountLineReport()
        {
            return this.ReportDetails != null && this.ReportDetails.SelectedItem != null && !this.IsInViewMode;
        }

        private void DeleteLineReport()
        {

            // Only lines with an RmdId are recorded for deletion; lines added in this dialog have
            // none and are just removed.
            if (this.ReportDetails.SelectedItem != null && this.ReportDetails.SelectedItem.RmdId != null)
            {
                _detailLinesDeletedId.Add(this.ReportDetails.SelectedItem.RmdId);
            }
            this.ReportDetails.Remove(ReportDetails.SelectedItem);

            // Clearing the selection disables edit, delete and move until another line is chosen.
            this.ReportDetails.SelectedItem = null;

            this.AddIsDirty();
            this.RaiseCommandChanges();
        }

        /// <summary>
        /// Swaps the selected line with the one above. RmdLine is not changed here because save
        /// renumbers by position; the first line stays put.
        /// </summary>
        private void MoveUp()
        {
            var selectedItem = this.ReportDetails.SelectedItem;

            int currentIndex = this.ReportDetails.IndexOf(selectedItem);

            if (currentIndex > 0)
            {
                this.ReportDetails.RemoveAt(currentIndex);
                currentIndex--;
                this.ReportDetails.Insert(currentIndex, selectedItem);

                // The moved line is selected again after the remove-and-insert, so it stays
                // selected.
                this.ReportDetails.Refresh();

                this.ReportDetails.SelectedItem = selectedItem;

                this.AddIsDirty();
                this.RaiseCommandChanges();
            }
        }

        private void MoveDown()
        {
            var selectedItem = this.ReportDetails.SelectedItem;

            int currentIndex = this.ReportDetails.IndexOf(selectedItem);

            // The last line stays put; the command requires a selected line, so IndexOf finds one.
            if (currentIndex < this.ReportDetails.Count - 1)
            {
                this.ReportDetails.RemoveAt(currentIndex);
                currentIndex++;
                this.ReportDetails.Insert(currentIndex, selectedItem);

                this.ReportDetails.Refresh();

                this.ReportDetails.SelectedItem = selectedItem;

                this.AddIsDirty();
                this.RaiseCommandChanges();
            }
        }

        /// <summary>
        /// Opens the line dialog with a blank total line ("T", level 1) and SaveAddTotal as the
        /// callback. Here the Action key carries a delegate, not the action string read in
        /// RefreshAsync.
        /// </summary>
        private void AddTotal()
        {
            Dictionary<string, object> data = new Dictionary<string, object>();
            data.Add(ProductConstant.IsAddTotal, true);
            data.Add(ProductConstant.Action, new Action<object>(SaveAddTotal));
            data.Add(ProductConstant.IsAddLevel, false);

            data.Add(ProductConstant.SelectedAccountDetail, new FNREPDEFMCHARTDETViewModel(this.NavigationContext,false)
            {
                RmdLevel = 1,
                RmdLineType = "T",
                RmdCol = "0",
                RmdLineBefore = "0",
                RmdLineAfter = "0",
                RmdDlineAfter = "0",
                RmdSpaceBefore = 0,
                RmdSpaceAfter = 0,
                RmdDrcr = string.Empty
            });

            data.Add(ProductConstant.SelectedReportDefinitionType, this.ReportListSelectedItem != null ? this.ReportListSelectedItem.ReportDefinitionType : null);

            this.VMService.ModuleNavigationService.AccountMaintenance.AddMasterRepDefLineDialogView(this.NavigationContext, data);
        }

        /// <summary>
        /// Called back by the line dialog with the finished total line. It is inserted after the
        /// selected line or appended, and becomes selected only when nothing was selected; its
        /// RmdLine is left as given because save renumbers.
        /// </summary>
        private void SaveAddTotal(object param)
        {
            var item = param as FNREPDEFMCHARTDETViewModel;

            if (this.ReportDetails.SelectedItem != null)
            {
                var selectedItemIndex = this.ReportDetails.IndexOf(this.ReportDetails.SelectedItem);

                this.ReportDetails.Insert(selectedItemIndex + 1, item);
            }
            else
            {
                this.ReportDetails.Add(item);
            }

            if (this.ReportDetails.SelectedItem == null)
            {
                this.ReportDetails.SelectedItem = item;
            }

            this.AddIsDirty();
            this.RaiseCommandChanges();
        }

        /// <summary>
        /// Requires unsaved changes and at least one line.
        /// </summary>
        private bool CanSaveReportDefinition()
        {
            return IsDirty && this.ReportDetails != null && this.ReportDetails.Any();
        }

        private async void SaveReportDefinition()
        {
            if (Validate() && this.ReportHeader.Validate())
            {
                // Runs only in add mode: a name match ignoring case plus the same report type
                // blocks the save. Example: an existing "Balance" of the same type rejects
                // "BALANCE".
                if (this._currentReportsList != null && this._currentReportsList.Where(x => x.RmhDescription.ToLower() == this.ReportHeader.RmhDesc.ToLower() && x.RdmId == this.ReportListSelectedItem.ReportDefinitionId).Any()  && !this.ReportTypeReadOnly)
                {
                    this.VMService.DialogService.Alert(ProductResource.Messages.ReportWithSameNameAndTypeExists);
                }
                else
                {
                    foreach (var item in this.ReportDetails)
                    {
                        if (item != null)
                        {
                            // Lines are renumbered 1, 2, 3… by position, so moves and inserts are
                            // saved in display order.
                            item.RmdLine = this.ReportDetails.IndexOf(item) + 1;
                            
                            if (!string.IsNullOrWhiteSpace(item.RmdDrcr))
                            {
                                // The display KeyValue is mapped back to its enum item, then
                                // replaced with the LiveKeyValue sent to the service.
                                ReportDefinitionCreditDebit debitCredit = (ReportDefinitionCreditDebit)Enum.Parse(typeof(ReportDefinitionCreditDebit), EnumsHelper.GetEnumItemFromKeyValue(typeof(ReportDefinitionCreditDebit), item.RmdDrcr));

                                item.RmdDrcr = debitCredit.GetEnumMetadata<ReportDefinitionCreditDebit, EnumValueDataAttribute>().LiveKeyValue;
                            }
                        }
                    }

                    this.ReportHeader.RdmId = this.ReportListSelectedItem.ReportDefinitionId;
                    // Every definition saved here is stamped with the Real report type key.
                    this.ReportHeader.RmhRepType = ReportDefinitionType.Real.GetKeyValue();
                    // The header entity's lines are replaced with the current lines in display
                    // order, so removed lines are not sent as lines.
                    this.ReportHeader.Entity.FNREPDEFMCHARTDETs = this.ReportDetails.Select(x => x.Entity).ToList();

                    ReleaseCurrentCancelationToken();
                    CancellationToken token = this.GetCurrentCancellationToken();

                    this.AddIsBusy();
                    string result = String.Empty;
                    try
                    {
                        // Any exception is swallowed, leaving result empty so the failure path
                        // below runs.
                        result = await this.VMService.DataService.AccountsServiceCoreAPI.SaveMasterChartReportDefinition(new Framework.Common.Model.Finance.SaveMasterChartReportDefinitionRequest()
                        {
                            ReportDefinition = this.ReportHeader.Entity,
                            LinesToDelete = _detailLinesDeletedId
                        }, token);

                    }
                    catch (Exception)
                    {
                    }
                    finally
                    {
                        this.RemoveIsBusy();
                    }

                    // A non-empty result counts as success.
                    if (!String.IsNullOrWhiteSpace(result))
                    {
                        this.VMService.DialogService.AlertOnUI(MessageType.Success, ProductResource.Messages.ReportDefinitionSavedSuccessfully);

                        // The returned result goes to whoever listens on the parent's navigation
                        // id before this dialog closes.
                        Messenger.Default.Send<string>(result, _parentId);

                        this.CloseAfterSave();
                    }
                    else
                    {
                        // The lines stay in the dialog so the user can retry; without this pass
                        // their codes would keep the LiveKeyValue form set above.
                        foreach (var item in this.ReportDetails)
                        {
                            if (item != null && !string.IsNullOrWhiteSpace(item.RmdDrcr))
                            {
                                // The saved value is mapped back to its display KeyValue, as on load.
                                ReportDefinitionCreditDebit debitCredit = (ReportDefinitionCreditDebit)Enum.Parse(typeof(ReportDefinitionCreditDebit), item.RmdDrcr);

                                item.RmdDrcr = debitCredit.GetEnumMetadata<ReportDefinitionCreditDebit, EnumValueDataAttribute>().KeyValue;
                            }
                        }

                        this.VMService.DialogService.AlertOnUI(MessageType.Error, ProductResource.Messages.UnableToSaveReportDefinition);
                    }
                }
            }
        }

        /// <summary>
        /// Opens the line dialog on the selected line with no callback; the total flag is off and
        /// IsLevel is passed as the level flag.
        /// </summary>
        private void EditAccountLineReport()
        {
            Dictionary<string, object> data = new Dictionary<string, object>();
            data.Add(ProductConstant.IsAddTotal, false);

            data.Add(ProductConstant.SelectedAccountDetail, this.ReportDetails.SelectedItem);
            data.Add(ProductConstant.IsAddLevel, this.IsLevel);
            data.Add(ProductConstant.SelectedReportDefinitionType, this.ReportListSelectedItem != null ? this.ReportListSelectedItem.ReportDefinitionType : null);
            this.VMService.ModuleNavigationService.AccountMaintenance.AddMasterRepDefLineDialogView(this.NavigationContext, data);
        }


        /// <summary>
        /// Any property change on a line loaded at refresh marks the dialog dirty.
        /// </summary>
        private void Item_PropertyChanged(object sender, PropertyChangedEventArgs eventArgs)
        {
            this.AddIsDirty();
            this.RaiseCommandChanges();
        }
        /// <summary>
        /// Export needs at least one line; the grid argument is not checked.
        /// </summary>
        private bool CanExportAccountLines(VGridView dataGrid)
        {
            return this.ReportDetails != null && this.ReportDetails.Any();
        }
        /// <summary>
        /// async void because it is a command handler; stores the grid in the static field that
        /// ExportAccountLinesAsync reads.
        /// </summary>
        private async void ExportAccountLines(VGridView dataGrid)
        {
            _dataGrid = dataGrid;

            await ExportAccountLinesAsync();
        }

        private async Task ExportAccountLinesAsync()
        {
            string fileName = string.Empty;

            // Date, then hour, minute and second joined with no separators or padding; 09:05:07
            // gives "957".
            fileName = string.Format("Master Report Account Lines {0} {1}{2}{3}", DateTime.Now.ToShortDateString(), DateTime.Now.Hour, DateTime.Now.Minute, DateTime.Now.Second);
            IWorkbookFormatProvider formatProvider = new XlsxFormatProvider();
            Stream stream = new MemoryStream();

            Telerik.Windows.Documents.Spreadsheet.Model.Workbook workbook2 = AccHelper.CreateWorkbook(_dataGrid, string.Format("Master Report Account Lines - {0}", this.ReportHeader.RmhDesc));
            formatProvider.Export(workbook2, stream);
            // Rewound so the download reads the workbook from its first byte.
            stream.Seek(0, SeekOrigin.Begin);

            ShipSureDocumentDownloadResponse response = new ShipSureDocumentDownloadResponse();
            response.ByteStream = stream;
            // The extension is the first one the XLSX provider lists.
            response.Identifier = fileName + formatProvider.SupportedExtensions.First();

            this.AddIsBusy();
            // Busy is shown only around the download; an exception here would skip RemoveIsBusy.
            string path = await this.VMService.DataService.DocumentService.ProcessDocumentDownload(response, new ProgressIndicator(), new CustomQueueRequest { HideDownloadedDocumentOnUI = false });
            this.RemoveIsBusy();

            // An empty path means nothing was downloaded, so no message is shown and no file
            // opened.
            if (!string.IsNullOrWhiteSpace(path))
            {
                this.VMService.DialogService.AlertOnUI(MessageType.Success, ProductResource.Messages.AccountLinesExportedSuccessfully);
                // Opens the downloaded file with the program registered for its type.
                Process.Start(path);
            }
        }
        #endregion

        #region Cleanup

        /// <summary>
        /// Releases handlers and collections. Handlers are removed before their owners are cleaned
        /// up, so those objects no longer call into this dialog.
        /// </summary>
        public override void Cleanup()
        {
            this._addAccountLineCommand = null;
            this._editAccountLineCommand = null;
            this._addTotalCommand = null;
            this._deleteLineCommand = null;
            this._moveUpCommand = null;
            this._moveDownCommand = null;
            this._saveReportDefinitionCommand = null;
            this._searchTreeAccountCommand = null;
            this._searchReportDefAccountCommand = null;
            // Nulled commands are recreated if read again.
            this._exportLinesCommand = null;

            if (_previousSearchedTreeNode != null)
            {
                _previousSearchedTreeNode = null;
            }

            if (_masterOperationalList != null)
            {
                this.MasterOperationalList.OnSelectedItemsChanged -= OnTreeSelectedItemChanged;
                this._masterOperationalList.Cleanup();
                this._masterOperationalList = null;
            }

            if (this._reportTypeList != null)
            {
                this._reportTypeList.Clear();
                this._reportTypeList = null;
            }

            if (this.ReportDetails != null)
            {
                this.ReportDetails.Cleanup();
                this.ReportDetails = null;
            }

            if (this._reportListSelectedItem != null)
            {
                this._reportListSelectedItem = null;
            }

            if (this.ReportHeader != null)
            {
                this.ReportHeader.PropertyChanged -= ReportHeader_PropertyChanged;
                this.ReportHeader.Cleanup();
                this.ReportHeader = null;
            }

            if (this._selectedReport != null)
            {
                this._selectedReport = null;
            }

            if (this._reportDefinationDetailContextMenu != null)
            {
                _reportDefinationDetailContextMenu.Cleanup();
                _reportDefinationDetailContextMenu = null;
            }
            _dataGrid = null;

            // Base cleanup runs last, after this class's own state is released.
            base.Cleanup();
        }
        #endregion
    }
}
