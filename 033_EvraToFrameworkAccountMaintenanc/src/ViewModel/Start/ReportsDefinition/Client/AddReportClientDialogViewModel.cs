/*
 * Drives a dialog that builds or edits a general-ledger report definition from two sides: a tree
 * of chart accounts and an ordered list of report lines. RefreshAsync reads the caller's parameter
 * dictionary and loads the top-level accounts and the report types for the company type. When a
 * report is passed in, it also loads that report's saved lines. Tree children load lazily as nodes
 * are selected, and search dialogs reply through the Messenger on the NavigationContext.ID token.
 * Commands add account, total, customize and ad hoc lines, and reorder, edit or delete them.
 * SaveReportDefinition renumbers the lines, converts debit/credit keys and sends header, lines and
 * deleted ids in one request, while ExportGLLines writes the grid to an xlsx file.
 */
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using GalaSoft.MvvmLight.Views;
using Microsoft.Practices.ObjectBuilder2;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net.Mail;
using System.Threading;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Media;
using Telerik.Windows.Controls;
using Telerik.Windows.Data;
using Telerik.Windows.Documents.Spreadsheet.FormatProviders.OpenXml.Xlsx;
using Telerik.Windows.Documents.Spreadsheet.Model;
using Telerik.Windows.Documents.Spreadsheet.Model.Shapes;
using Telerik.Windows.Documents.Spreadsheet.PropertySystem;
using EvraTo.Contracts.Custom.Accounts;
using EvraTo.Contracts.DtoClasses;
using EvraTo.DataServices.Shared.DataAttributes;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Accounts;
using EvraTo.Framework.AccountMaintenance.Model;
using EvraTo.Framework.AccountMaintenance.ViewModel.Data;
using static EvraTo.Framework.AccountMaintenance.ViewModel.Data.Enumerations;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Finance;
using EvraTo.Framework.Common.Module.Model;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.ViewModel.Menu;
using EvraTo.Framework.Resource.Controls;
using EvraTo.Framework.Resource.Helpers;
using DialogParameters = EvraTo.Framework.Common.Model.DialogParameters;
using RelayCommand = GalaSoft.MvvmLight.Command.RelayCommand;
using SharedFunctions = EvraTo.Framework.Common.Module.Model.SharedFunctions;

namespace EvraTo.Framework.AccountMaintenance.ViewModel.Start.ReportsDefinition.Client
{
    /// <summary>
    /// Holds the dialog state for one report definition. Account lines live in GlDetails, and their
    /// list order is what gets saved. RddLine values given while adding are provisional until save
    /// rewrites them from position.
    /// </summary>
    public class AddReportClientDialogViewModel : BaseNavigationViewModel
    {
        #region Fields

        /// <summary>
        /// Report type key taken from the loaded report in view or edit mode. When set, the line
        /// dialogs receive it in preference to ReportListSelectedItem's type.
        /// </summary>
        private string _selectedReportDefinitionType;
        /// <summary>
        /// Account code of a posting account found by search. It is kept so that when its parent's
        /// children arrive in OnTreeSelectedItemChanged, the matching node can be found and marked.
        /// </summary>
        private string _postingAccountIdToMark;
        /// <summary>
        /// Grid handed in by ExportLinesCommand; CreateWorkbook reads its columns and items.
        /// </summary>
        private VGridView _dataGrid;
        /// <summary>
        /// Reports already defined for the chart, used only for the duplicate name-and-type check
        /// in SaveReportDefinition.
        /// </summary>
        private SpecialisedObservableCollection<VesselCostReportHeaderResponseMainViewModel> _currentReportsList;
        private SpecialisedObservableCollection<ITreeNode<ChartDetailResponseCommonViewModel>> _summaryPostingAccountsList;
        /// <summary>
        /// Children returned by the last GetPostingAccounts call; OnTreeSelectedItemChanged turns
        /// them into tree nodes.
        /// </summary>
        private List<ChartDetailResponseCommonViewModel> _postingAccounts;
        private List<ReportDefinitionDetail> _reportTypeList;
        private ReportDefinitionDetail _reportListSelectedItem;
        private bool _isInViewMode;
        private bool _isLevel;
        private bool _reportTypeReadOnly;
        /// <summary>
        /// Report header passed in as SelectedReport. Its RdhId fetches the saved lines, and its
        /// Rdm fields seed ReportListSelectedItem.
        /// </summary>
        private VesselCostReportHeaderResponseMainViewModel _glHeaderReportDetail;
        private GeneralLedgerReportDefinitionHeaderMainViewModel _glReportDetails;
        private SpecialisedObservableCollection<GeneralLedgerReportDefinitionDetailViewModel> _glDetails;
        private string _chartHeaderId;
        private ReportDefinitionType _reportChartType;
        /// <summary>
        /// Tree node last highlighted by a search. Its IsSearched flag is cleared before the next
        /// search result is applied, so only one node carries the flag.
        /// </summary>
        private ITreeNode<ChartDetailResponseCommonViewModel> _previouslySearchedTreeNode;
        /// <summary>
        /// Tells the view that the latest tree expansion was made by this class. It has no setter,
        /// so the code changes the field and raises the notification by hand.
        /// </summary>
        private bool _isExpansionFromViewModel;
        private string _chartName;
        private SpecialisedObservableCollection<CustomizeAdhocAdditionalColumnsWrapper> _additionalColumnsWrapper;
        private bool _showCustomize;
        private bool _showAdhoc;
        /// <summary>
        /// Callback passed in as SelectOnSave; it is stored here and released in Cleanup.
        /// </summary>
        private Action<object> _selectOnSaveAction;
        private SpecialisedObservableCollection<MenuItem> _reportDefinationDetailContextMenu;
        /// <summary>
        /// RddIds of lines removed by delete or by changing the report type. They are sent as
        /// LinesToDelete and counted by CanSaveReportDefinition.
        /// </summary>
        private List<string> _detailLinesDeletedId;
        /// <summary>
        /// Messenger token that receives an empty string after a successful save.
        /// </summary>
        private string _parentId;

        private RelayCommand _viewMapppingCommand;
        private RelayCommand _addAccountLineCommand;
        private RelayCommand _editAccountLineCommand;
        private RelayCommand _deleteLineCommand;
        private RelayCommand _addTotalCommand;
        private RelayCommand _addCustomizeSummaryAccountCommand;
        private RelayCommand _addAdhocSummaryAccountCommand;
        private RelayCommand _editMappingCommand;
        private RelayCommand _additionalColumnCheckUnchecked;
        private RelayCommand _moveUpCommand;
        private RelayCommand _moveDownCommand;
        private RelayCommand _saveReportDefinitionCommand;
        private RelayCommand _searchSummaryPostingAccountCommand;
        private RelayCommand _searchAccountLinesCommand;
        private RelayCommand<VGridView> _exportLinesCommand;

        #endregion Fields

        #region Properties

        public SpecialisedObservableCollection<ITreeNode<ChartDetailResponseCommonViewModel>> SummaryPostingAccountsList
        {
            // Roots of the account tree. GetClientChartDetails replaces the whole collection,
            // while OnTreeSelectedItemChanged grows its nodes in place.
            get { return _summaryPostingAccountsList; }
            set { Set(() => SummaryPostingAccountsList, ref _summaryPostingAccountsList, value); }
        }

        public List<ReportDefinitionDetail> ReportTypeList
        {
            get { return _reportTypeList; }
            set { Set(() => ReportTypeList, ref _reportTypeList, value); }
        }

        /// <summary>
        /// Has no direct Set. ClearAccountLine decides, possibly only after a Yes in a confirmation
        /// dialog, whether the new value is stored, so the property may still return the old value
        /// right after an assignment.
        /// </summary>
        public ReportDefinitionDetail ReportListSelectedItem
        {
            get { return _reportListSelectedItem; }
            set
            {
                if (_reportListSelectedItem != value)
                {
                    ClearAccountLine(value);
                }
            }
        }

        public bool IsInViewMode
        {
            get { return _isInViewMode; }
            set { Set(() => IsInViewMode, ref _isInViewMode, value); }
        }

        /// <summary>
        /// Set by AddAccountLineReports from the chosen report type and passed to the line dialog
        /// as IsAddLevel.
        /// </summary>
        public bool IsLevel
        {
            get { return _isLevel; }
            set { Set(() => IsLevel, ref _isLevel, value); }
        }

        public bool ReportTypeReadOnly
        {
            get { return _reportTypeReadOnly; }
            set { Set(() => ReportTypeReadOnly, ref _reportTypeReadOnly, value); }
        }

        public GeneralLedgerReportDefinitionHeaderMainViewModel GlReportDetails
        {
            get { return _glReportDetails; }
            set { Set(() => GlReportDetails, ref _glReportDetails, value); }
        }

        /// <summary>
        /// Ordered report lines. List position, not RddLine, decides the saved order.
        /// </summary>
        public SpecialisedObservableCollection<GeneralLedgerReportDefinitionDetailViewModel> GlDetails
        {
            get { return _glDetails; }
            set { Set(() => GlDetails, ref _glDetails, value); }
        }

        /// <summary>
        /// Read-only for bindings; only the search and tree-loading code changes the backing field.
        /// </summary>
        public bool IsExpansionFromViewModel
        {
            get { return _isExpansionFromViewModel; }
        }

        public string ChartName
        {
            get { return _chartName; }
            set { Set(() => ChartName, ref _chartName, value); }
        }

        public SpecialisedObservableCollection<CustomizeAdhocAdditionalColumnsWrapper> AdditionalColumnsWrapper
        {
            get
            {
                return _additionalColumnsWrapper;
            }
            set
            {
                Set(() => AdditionalColumnsWrapper, ref _additionalColumnsWrapper, value);
            }
        }

        /// <summary>
        /// Set by SetSelectedColumnsNumber from the checked column wrappers.
        /// </summary>
        public bool ShowCustomize
        {
            get { return _showCustomize; }
            set { Set(() => ShowCustomize, ref _showCustomize, value); }
        }

        public bool ShowAdhoc
        {
            get { return _showAdhoc; }
            set { Set(() => ShowAdhoc, ref _showAdhoc, value); }
        }

        public SpecialisedObservableCollection<MenuItem> ReportDefinationDetailContextMenu
        {
            get { return _reportDefinationDetailContextMenu; }
            set { Set(() => ReportDefinationDetailContextMenu, ref _reportDefinationDetailContextMenu, value); }
        }

        #endregion Properties

        #region Commands

        public RelayCommand ViewMappingCommand
        {
            // Enabled by CanEditMappingAccount, the same test EditMappingCommand uses.
            get { return _viewMapppingCommand ?? (_viewMapppingCommand = new RelayCommand(ViewMappingAccount, CanEditMappingAccount)); }
        }

        public RelayCommand AddAccountLineCommand
        {
            get
            {
                return _addAccountLineCommand ??
                      (_addAccountLineCommand = new RelayCommand(AddAccountLineReports, CanAddAccountLineReports));
            }
        }

        public RelayCommand EditAccountLineCommand
        {
            get
            {
                return _editAccountLineCommand ??
                    (_editAccountLineCommand = new RelayCommand(EditAccountLineReport, CanEditAccountLineReport));
            }
        }

        public RelayCommand DeleteLineCommand
        {
            get
            {
                // Delete, edit, move up and move down share one enabling test: a line is selected
                // and the dialog is not in view mode.
                return _deleteLineCommand ??
                       (_deleteLineCommand = new RelayCommand(DeleteLineReport, CanEditAccountLineReport));
            }
        }

        public RelayCommand AddTotalCommand
        {
            get
            {
                return _addTotalCommand ?? (_addTotalCommand =
                                            new RelayCommand(AddTotal, CanAddTotal));
            }
        }

        public RelayCommand AddCustomizeSummaryAccountCommand
        {
            get
            {
                return _addCustomizeSummaryAccountCommand ??
                      (_addCustomizeSummaryAccountCommand = new RelayCommand(AddCustomizeSummaryAccount, CanAddCustomizeSummaryAccount));
            }
        }

        public RelayCommand AddAdhocSummaryAccountCommand
        {
            get { return _addAdhocSummaryAccountCommand ?? (_addAdhocSummaryAccountCommand = new RelayCommand(AddAdhocSummaryAccount, CanAddAdhocSummaryAccount)); }
        }

        public RelayCommand EditMappingCommand
        {
            get { return _editMappingCommand ?? (_editMappingCommand = new RelayCommand(EditMappingAccount, CanEditMappingAccount)); }
        }

        public RelayCommand AdditionalColumnCheckUnchecked
        {
            // Has no CanExecute test; it runs whenever a column checkbox changes.
            get { return _additionalColumnCheckUnchecked ?? (_additionalColumnCheckUnchecked = new RelayCommand(SetSelectedColumnsNumber)); }
        }

        public RelayCommand MoveUpCommand
        {
            get { return _moveUpCommand ?? (_moveUpCommand = new RelayCommand(MoveUp, CanEditAccountLineReport)); }
        }

        public RelayCommand MoveDownCommand
        {
            get { return _moveDownCommand ?? (_moveDownCommand = new RelayCommand(MoveDown, CanEditAccountLineReport)); }
        }

        public RelayCommand SaveReportDefinitionCommand
        {
            get { return _saveReportDefinitionCommand ?? (_saveReportDefinitionCommand = new RelayCommand(SaveReportDefinition, CanSaveReportDefinition)); }
        }

        public RelayCommand SearchSummaryPostingAccountCommand
        {
            get
            {
                return _searchSummaryPostingAccountCommand ??
                       (_searchSummaryPostingAccountCommand = new RelayCommand(SearchSummaryPostingAccountDialog));
            }
        }

        public RelayCommand SearchAccountLinesCommand
        {
            get
            {
                return _searchAccountLinesCommand ??
                       (_searchAccountLinesCommand = new RelayCommand(SearchAccountLinesDialog, CanSearchAccountLinesDialog));
            }
        }

        public RelayCommand<VGridView> ExportLinesCommand
        {
            // The async lambda awaits ExportGLLines, which catches its own exceptions, so none
            // reach the command.
            get { return _exportLinesCommand ?? (_exportLinesCommand = new RelayCommand<VGridView>(async param => await ExportGLLines(param), CanExportGLLines)); }
        }

        #endregion Commands

        #region Constructors

        /// <summary>
        /// Hooking PropertyChanged first makes any change of this view model re-evaluate command
        /// states. In design mode, two sample lines and one unchecked wrapper per CustomizeAdhoc
        /// value are built for the designer. ReportTypeList starts empty, so the type list has a
        /// list to bind to before GetReportsList replaces it.
        /// </summary>
        public AddReportClientDialogViewModel() : base("Add Report Definition", "Add Report Definition")
        {
            PropertyChanged += AddReportClientDialogViewModel_PropertyChanged;

            if (IsInDesignMode)
            {
                GlDetails = new SpecialisedObservableCollection<GeneralLedgerReportDefinitionDetailViewModel>();
                GlDetails.Add(new GeneralLedgerReportDefinitionDetailViewModel() { AccountId = "101023", ReportAccountNumber = "125648", Description = "Wages" });
                GlDetails.Add(new GeneralLedgerReportDefinitionDetailViewModel() { AccountId = "785261", ReportAccountNumber = "785461", Description = "OverTime" });

                AdditionalColumnsWrapper = new SpecialisedObservableCollection<CustomizeAdhocAdditionalColumnsWrapper>(EnumsHelper.GetValues<CustomizeAdhoc>().Select(x => new CustomizeAdhocAdditionalColumnsWrapper() { IsSelected = false, AdditionalColumn = x }).ToList());
            }

            ReportTypeList = new List<ReportDefinitionDetail>();
        }

        #endregion Constructors

        #region BaseNavigationViewModel

        /// <summary>
        /// Does nothing unless the parameter is a Dictionary&lt;string, object&gt;. The outer
        /// dictionary must hold ParentObject and ChhCoyType, plus IsInViewMode when a report is
        /// passed. The inner ParentObject dictionary must hold SelectOnSave, ClientChartHeaderId,
        /// ReportType, Action, ReportList and ChartName, because the indexer throws
        /// KeyNotFoundException for a missing key. Steps run in order: the tree and report types
        /// load first, then the selected report's lines, then defaults, validation rules and the
        /// context menu.
        /// </summary>
        public async override Task RefreshAsync(object parameter)
        {
            var dic = parameter as Dictionary<string, object>;
            if (dic != null)
            {
                // Caller data sits in the nested ParentObject dictionary; the outer one carries
                // only navigation keys and flags.
                var vmData = dic["ParentObject"] as Dictionary<string, object>;

                // Optional; without it _parentId stays null.
                if (dic.ContainsKey("ParentNavigationIdKey"))
                    _parentId = dic["ParentNavigationIdKey"] as string;

                // The as cast yields null for a value that is not an Action<object>, instead of
                // throwing.
                _selectOnSaveAction = vmData["SelectOnSave"] as Action<object>;

                #region AdhocCustomize

                // One unchecked wrapper per CustomizeAdhoc value, rebuilt on each refresh.
                AdditionalColumnsWrapper = new SpecialisedObservableCollection<CustomizeAdhocAdditionalColumnsWrapper>(
                    EnumsHelper.GetValues<CustomizeAdhoc>().Select(x => new CustomizeAdhocAdditionalColumnsWrapper() { IsSelected = false, AdditionalColumn = x })
                    .ToList());

                #endregion AdhocCustomize

                // Convert.ToString turns a null id into an empty string.
                _chartHeaderId = Convert.ToString(vmData["ClientChartHeaderId"]);
                // ReportType must be the exact name of a ReportDefinitionType member, or
                // Enum.Parse throws ArgumentException. The parsed value chooses between the client
                // and standard chart calls throughout the class.
                _reportChartType = (ReportDefinitionType)Enum.Parse(typeof(ReportDefinitionType), Convert.ToString(vmData["ReportType"]));

                var action = Convert.ToString(vmData["Action"]);

                // ReportTypeReadOnly is true for Add and false for Edit, and SaveReportDefinition
                // runs its duplicate-name check only when it is true. Any other action string
                // leaves both Title and the flag unchanged.
                switch (action)
                {
                    case "Add":
                        Title = "Add Report Definition";
                        ReportTypeReadOnly = true;
                        break;

                    case "Edit":
                        ReportTypeReadOnly = false;
                        Title = "Edit Report Definition";
                        break;
                }

                // Stays null if ReportList is not this collection type, which turns off the
                // duplicate check on save.
                _currentReportsList = vmData["ReportList"] as SpecialisedObservableCollection<VesselCostReportHeaderResponseMainViewModel>;
                ChartName = Convert.ToString(vmData["ChartName"]);

                // Loads the chart's top-level accounts, then the report types for the company
                // type. ChhCoyType must box an AccountingCompanyType, or the unboxing cast throws
                // InvalidCastException.
                await GetClientChartDetails(_chartHeaderId, _reportChartType);
                await GetReportsList((AccountingCompanyType)dic["ChhCoyType"]);

                // View Report Definition Mode
                if (vmData.ContainsKey("SelectedReport"))
                {
                    // This direct cast throws InvalidCastException if SelectedReport holds another
                    // type.
                    _glHeaderReportDetail = (VesselCostReportHeaderResponseMainViewModel)vmData["SelectedReport"];
                    IsInViewMode = (bool)dic["IsInViewMode"];
                    // View mode and edit mode share this branch. Here they differ only in title
                    // and description; IsInViewMode later also empties the context menu and
                    // disables the line-editing commands.
                    Title = IsInViewMode ? "View Report Definition" : "Edit Report Definition";
                    Description = IsInViewMode ? "View Report Definition" : "Edit Report Definition";

                    ReleaseCurrentCancelationToken();
                    var token = GetCurrentCancellationToken();

                    // Setting ReportListSelectedItem goes through ClearAccountLine. While
                    // GlDetails is still null or empty, the value is stored without a prompt.
                    if (_glHeaderReportDetail != null && !string.IsNullOrEmpty(_glHeaderReportDetail.RdmId))
                    {
                        ReportListSelectedItem = new ReportDefinitionDetail()
                        {
                            ReportDefinitionDesc = _glHeaderReportDetail.RdmDescription,
                            ReportDefinitionId = _glHeaderReportDetail.RdmId,
                            ReportDefinitionType = _glHeaderReportDetail.RdmReportType,
                            ReportDefinitionTypeDesc = _glHeaderReportDetail.RdhDescription
                        };

                        // Kept so the line dialogs receive the loaded report's type key even if
                        // ReportListSelectedItem is replaced later.
                        _selectedReportDefinitionType = _glHeaderReportDetail.RdmReportType;
                    }

                    GeneralLedgerReportDefinitionHeaderMain glReportDetailsByRdhIdResult = null;

                    // A cancelled request leaves the result null, so no lines load. The busy count
                    // is released in the finally block either way.
                    AddIsBusy();
                    try
                    {
                        // Fetches the saved header together with its lines by RdhId.
                        glReportDetailsByRdhIdResult = await VMService.DataService.AccountsServiceCoreAPI.GetGLReportDetailsByRdhId(_glHeaderReportDetail.RdhId, token);
                    }
                    catch (OperationCanceledException)
                    {
                    }
                    finally
                    {
                        RemoveIsBusy();
                    }

                    if (glReportDetailsByRdhIdResult != null)
                    {
                        GlReportDetails = new GeneralLedgerReportDefinitionHeaderMainViewModel(glReportDetailsByRdhIdResult, NavigationContext, false, RaiseCommandChanges);

                        if (GlReportDetails.Entity.GeneralLedgerReportDefinitionDetails != null && GlReportDetails.Entity.GeneralLedgerReportDefinitionDetails.Any())
                        {
                            // Builds one detail view model per saved line in the server's order,
                            // which becomes both the grid order and the save order.
                            GlDetails = new SpecialisedObservableCollection<GeneralLedgerReportDefinitionDetailViewModel>(glReportDetailsByRdhIdResult.GeneralLedgerReportDefinitionDetails
                                .Select(x => new GeneralLedgerReportDefinitionDetailViewModel(x, NavigationContext, false)).ToArray());

                            foreach (var item in GlDetails)
                            {
                                // The stored DebitCredit holds a ReportDefinitionCreditDebit
                                // member name, which is replaced by that member's KeyValue
                                // metadata for display. SaveReportDefinition reverses this before
                                // sending. An unknown name makes Enum.Parse throw.
                                if (item != null && !String.IsNullOrWhiteSpace(item.DebitCredit))
                                {
                                    var debitCredit = (ReportDefinitionCreditDebit)Enum.Parse(typeof(ReportDefinitionCreditDebit), item.DebitCredit);
                                    item.DebitCredit = EnumsHelper.GetEnumMetadata<ReportDefinitionCreditDebit, EnumValueDataAttribute>(debitCredit).KeyValue;
                                }

                                // Runs after the key conversion above, so the display key is part
                                // of the line's starting state. The subscription makes later edits
                                // of the line re-evaluate commands such as Save.
                                item.SetStartMarkDirty();
                                item.PropertyChanged += Item_PropertyChanged;
                            }
                        }
                    }

                    token = new CancellationToken();
                    glReportDetailsByRdhIdResult = null;
                }

                // Add mode, or a report with no lines, gets an empty list bound to the navigation
                // context.
                if (GlDetails == null)
                {
                    GlDetails = new SpecialisedObservableCollection<GeneralLedgerReportDefinitionDetailViewModel>(NavigationContext);
                }

                // Selection changes in the line grid re-evaluate the edit, move, delete and
                // mapping commands.
                GlDetails.OnSelectedItemChanged = OnGlDetailsSelectedItemChanged;
                // Reset on each refresh, so ids from an earlier load are not sent with the next
                // save.
                _detailLinesDeletedId = new List<string>();

                // A new definition gets a blank header tied to this chart and report type; a
                // loaded one keeps the fetched header.
                if (GlReportDetails == null)
                {
                    GlReportDetails = new GeneralLedgerReportDefinitionHeaderMainViewModel(NavigationContext, false, RaiseCommandChanges);
                    GlReportDetails.ReportType = _reportChartType.ToString();
                    GlReportDetails.ChartHeaderId = _chartHeaderId;
                }

                // The validation rules refer to GlReportDetails, so they are added only once it is
                // certain to exist.
                AddValidationRules();
                // Built after IsInViewMode is known; view mode gets an empty menu.
                InitialiseContextMenu();
                RaiseCommandChanges();

                if (GlReportDetails != null)
                {
                    // Runs after every load and default assignment above, so those values form the
                    // header's starting point. The PropertyChanged hook then re-evaluates commands
                    // whenever the header is edited.
                    GlReportDetails.SetStartMarkDirty();
                    GlReportDetails.PropertyChanged += GlReportDetails_PropertyChanged;
                }

                if (GlDetails != null && GlDetails.Any())
                {
                    // A second pass over the lines. A freshly created empty list has nothing to
                    // mark.
                    GlDetails.ToList().ForEach(x => x.SetStartMarkDirty());
                }
            }
        }

        private void Item_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs eventArgs)
        {
            RaiseCommandChanges();
        }

        private void GlReportDetails_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs eventArgs)
        {
            RaiseCommandChanges();
        }

        /// <summary>
        /// Attached in the constructor and detached in Cleanup.
        /// </summary>
        private void AddReportClientDialogViewModel_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs eventArgs)
        {
            RaiseCommandChanges();
        }

        /// <summary>
        /// Removes any rule already registered for the two properties before adding it again, so a
        /// repeated RefreshAsync leaves a single rule for each. Each rule returns an error text, or
        /// an empty string when the value is valid.
        /// </summary>
        private void AddValidationRules()
        {
            if (ValidationRules.ContainsKey(ObservableObject.GetPropertyName(() => GlReportDetails.ReportDescription)))
            {
                GlReportDetails.RemovePropertyValidation(() => GlReportDetails.ReportDescription);
            }

            if (ValidationRules.ContainsKey(ObservableObject.GetPropertyName(() => ReportListSelectedItem)))
            {
                RemovePropertyValidation(() => ReportListSelectedItem);
            }

            GlReportDetails.AddPropertyValidation(() => GlReportDetails.ReportDescription,
                () =>
                {
                    // Null, empty and whitespace-only names all fail.
                    if (string.IsNullOrEmpty(GlReportDetails.ReportDescription) || string.IsNullOrWhiteSpace(GlReportDetails.ReportDescription))
                    {
                        return "Report Definition Name is mandatory.";
                    }

                    return string.Empty;
                });

            AddPropertyValidation(() => ReportListSelectedItem,
             () =>
             {
                 // The type is required; saving also reads ReportDefinitionId from it.
                 if (ReportListSelectedItem == null)
                 {
                     return "Report Type is mandatory.";
                 }

                 return string.Empty;
             });
        }

        private bool CanSearchAccountLinesDialog()
        {
            // Searching lines needs at least one line to search in.
            return GlDetails != null && GlDetails.Any();
        }

        /// <summary>
        /// Registers for a single GeneralLedgerReportDefinitionDetailViewModel reply on the
        /// NavigationContext.ID token, then opens the client or standard search dialog for the
        /// chart. The handler unregisters on its first reply.
        /// </summary>
        public void SearchAccountLinesDialog()
        {
            Messenger.Default.Register<GeneralLedgerReportDefinitionDetailViewModel>(this, NavigationContext.ID, SearchAndSelectAccountLines);

            if (_reportChartType == ReportDefinitionType.CHART_OF_ACCOUNTS_CLIENT)
            {
                VMService.ModuleNavigationService.AccountMaintenance.SearchClientSummaryPostingAccountDialogView(NavigationContext, _chartHeaderId);
            }
            else
            {
                VMService.ModuleNavigationService.AccountMaintenance.SearchSummaryPostingAccountDialogView(NavigationContext, _chartHeaderId);
            }
        }

        /// <summary>
        /// Unregisters first, so each search registers afresh. The returned account is matched by
        /// AccountId against the current lines. A match becomes the grid selection; otherwise an
        /// information alert asks for the account to be added.
        /// </summary>
        private void SearchAndSelectAccountLines(GeneralLedgerReportDefinitionDetailViewModel chartNode)
        {
            Messenger.Default.Unregister<GeneralLedgerReportDefinitionDetailViewModel>(this, NavigationContext.ID, SearchAndSelectAccountLines);

            if (GlDetails != null && GlDetails.Any() && chartNode != null)
            {
                var selectedItem = GlDetails.FirstOrDefault(x => x.AccountId == chartNode.AccountId);

                if (selectedItem != null)
                {
                    GlDetails.SelectedItem = selectedItem;
                }
                else
                {
                    VMService.DialogService.AlertOnUI(MessageType.Information, "Selected account needs to be added to report definition.");
                }
            }
        }

        /// <summary>
        /// Clears the expansion flag before the search, so an expansion made by the user is not
        /// reported as code-driven, then registers SearchAndSelectChartDetail for the reply.
        /// </summary>
        public void SearchSummaryPostingAccountDialog()
        {
            _isExpansionFromViewModel = false;
            this.RaisePropertyChanged(() => IsExpansionFromViewModel);
            Messenger.Default.Register<ChartDetailResponseCommonViewModel>(this, NavigationContext.ID, SearchAndSelectChartDetail);

            // The client chart has its own search dialog; any other type uses the standard one.
            if (_reportChartType == ReportDefinitionType.CHART_OF_ACCOUNTS_CLIENT)
            {
                VMService.ModuleNavigationService.AccountMaintenance.SearchClientSummaryPostingAccountDialogView(NavigationContext, _chartHeaderId);
            }
            else
            {
                VMService.ModuleNavigationService.AccountMaintenance.SearchSummaryPostingAccountDialogView(NavigationContext, _chartHeaderId);
            }
        }

        /// <summary>
        /// Handles the search result. A summary account is already in the loaded tree and is looked
        /// up directly. A posting account is absent until its parent's children load, so its parent
        /// is fetched by ChdParent and found in the tree. The posting code is kept in
        /// _postingAccountIdToMark, and OnTreeSelectedItemChanged marks it once that parent's
        /// children arrive.
        /// </summary>
        private async void SearchAndSelectChartDetail(ChartDetailResponseCommonViewModel chartNode)
        {
            Messenger.Default.Unregister<ChartDetailResponseCommonViewModel>(this, NavigationContext.ID, SearchAndSelectChartDetail);

            // Only one node is flagged as searched at a time.
            if (_previouslySearchedTreeNode != null)
            {
                _previouslySearchedTreeNode.IsSearched = false;
            }

            if (chartNode != null)
            {
                if (!chartNode.IsSummaryAccount)
                {
                    // The parent lookup gets its own cancellation token. A cancelled request
                    // leaves both results null, so nothing is marked.
                    ReleaseCurrentCancelationToken();
                    var token = CreateCurrentCancelationToken();

                    ClientChartDetailMain parentAccountDetailClient = null;
                    ChartDetail parentAccountDetail = null;

                    AddIsBusy();
                    try
                    {
                        if (_reportChartType == ReportDefinitionType.CHART_OF_ACCOUNTS_CLIENT)
                        {
                            parentAccountDetailClient = await VMService.DataService.AccountsServiceCoreAPI.GetClientChartDetail(new GetClientChartDetailRequest()
                            {
                                ClientHeaderId = _chartHeaderId,
                                ClientAccountNumber = chartNode.ChdParent
                            },
                            token);
                        }
                        else
                        {
                            parentAccountDetail = await VMService.DataService.AccountsServiceCoreAPI.GetChartDetail(new GetChartDetailRequest()
                            {
                                ChartHeaderId = _chartHeaderId,
                                AccountId = chartNode.ChdParent
                            },
                            token);
                        }
                    }
                    catch (OperationCanceledException)
                    {
                    }

                    RemoveIsBusy();

                    // Only one of the two results is filled, depending on the chart type. A blank
                    // account id counts as not found.
                    if ((parentAccountDetailClient != null && !string.IsNullOrWhiteSpace(parentAccountDetailClient.CldClientAccNo)) ||
                        (parentAccountDetail != null && !string.IsNullOrWhiteSpace(parentAccountDetail.AccId)))
                    {
                        if (_reportChartType == ReportDefinitionType.CHART_OF_ACCOUNTS_CLIENT)
                        {
                            // The parent is searched in the already loaded tree, and
                            // GetSelectedItem expands every node on the path to it.
                            _previouslySearchedTreeNode = GetSelectedItem(_summaryPostingAccountsList, parentAccountDetailClient.CldClientAccNo);
                        }
                        else
                        {
                            _previouslySearchedTreeNode = GetSelectedItem(_summaryPostingAccountsList, parentAccountDetail.AccId);
                        }

                        if (_previouslySearchedTreeNode != null)
                        {
                            // Remembered so the posting account itself can be marked once the
                            // parent's children load.
                            _postingAccountIdToMark = chartNode.AccountCode;
                            _summaryPostingAccountsList.MarkSelectedItems(new System.Collections.ObjectModel.ObservableCollection<ITreeNode<ChartDetailResponseCommonViewModel>>() { _previouslySearchedTreeNode });
                            _previouslySearchedTreeNode.IsSearched = true;
                            _isExpansionFromViewModel = true;
                            this.RaisePropertyChanged(() => IsExpansionFromViewModel);
                        }
                    }
                }
                else
                {
                    // Summary accounts are marked without a server call, and
                    // _postingAccountIdToMark is left as it was.
                    _previouslySearchedTreeNode = GetSelectedItem(_summaryPostingAccountsList, chartNode.AccountCode);

                    if (_previouslySearchedTreeNode != null)
                    {
                        _summaryPostingAccountsList.MarkSelectedItems(new System.Collections.ObjectModel.ObservableCollection<ITreeNode<ChartDetailResponseCommonViewModel>>() { _previouslySearchedTreeNode });
                        _previouslySearchedTreeNode.IsSearched = true;
                        _isExpansionFromViewModel = true;
                        this.RaisePropertyChanged(() => IsExpansionFromViewModel);
                    }
                }
            }
        }

        /// <summary>
        /// Depth-first search for the node whose AccountCode equals accId. The match and each of
        /// its ancestors get IsNodeExpandedViewModel set, so the match becomes visible. Example:
        /// roots A and B, B has child B1, B1 has child X; searching X returns X and expands X, B1
        /// and B, leaving A untouched. With no match it returns null and expands nothing.
        /// </summary>
        private ITreeNode<ChartDetailResponseCommonViewModel> GetSelectedItem(System.Collections.ObjectModel.ObservableCollection<ITreeNode<ChartDetailResponseCommonViewModel>> childs, string accId)
        {
            if (childs != null)
            {
                foreach (ITreeNode<ChartDetailResponseCommonViewModel> child in childs)
                {
                    if (child.Node.AccountCode == accId)
                    {
                        child.IsNodeExpandedViewModel = true;
                        return child;
                    }

                    var childItem = GetSelectedItem(child.Children, accId);

                    if (childItem != null)
                    {
                        child.IsNodeExpandedViewModel = true;
                        return childItem;
                    }
                }
            }

            return null;
        }

        /// <summary>
        /// Rebuilt on each refresh. In view mode the menu stays empty, so lines cannot be changed
        /// from it.
        /// </summary>
        private void InitialiseContextMenu()
        {
            ReportDefinationDetailContextMenu = new SpecialisedObservableCollection<MenuItem>();

            if (!IsInViewMode)
            {
                // The items use the command properties, so they are enabled by the same CanExecute
                // tests as the commands themselves.
                ReportDefinationDetailContextMenu.Add(new MenuItem("Add Total", null, "PlusGeometry", AddTotalCommand));
                ReportDefinationDetailContextMenu.Add(new MenuItem("Remove", null, "DeleteGeometry", DeleteLineCommand));
                ReportDefinationDetailContextMenu.Add(new MenuItem("Edit", null, "EditGeometry", EditAccountLineCommand));
                ReportDefinationDetailContextMenu.Add(new MenuItem("MoveUp", null, "UpGeometry", MoveUpCommand));
                ReportDefinationDetailContextMenu.Add(new MenuItem("MoveDown", null, "DownGeometry", MoveDownCommand));
            }
        }

        /// <summary>
        /// Loads one chart's accounts: the client request has no parent filter, and the standard
        /// request passes only the chart header id. Both map to ChartDetailResponseCommonViewModel
        /// with IsSummaryAccount true. Level 0 accounts become roots, and GetSummaryAccounts nests
        /// the rest by ChdParent. Example: A at level 0, B with ChdParent A and C with ChdParent B
        /// give A &gt; B &gt; C. An empty or cancelled result leaves SummaryPostingAccountsList
        /// unchanged.
        /// </summary>
        private async Task GetClientChartDetails(string chartId, ReportDefinitionType reportType)
        {
            ReleaseCurrentCancelationToken();
            var token = CreateCurrentCancelationToken();

            List<ClientChartDetailResponse> postingAccountsClient = null;
            List<ChartDetailResponse> postingAccountsStandard = null;
            List<ChartDetailResponseCommonViewModel> summaryAccounts = null;

            AddIsBusy();

            try
            {
                switch (reportType)
                {
                    case ReportDefinitionType.CHART_OF_ACCOUNTS_CLIENT:
                        postingAccountsClient = await VMService.DataService.AccountsServiceCoreAPI.GetClientChartDetails(new GetClientChartDetailsRequest()
                        {
                            ChartHeaderId = chartId,
                            ParentAccountId = null
                        }, token);

                        break;

                    // Uses the field _chartHeaderId rather than chartId; RefreshAsync passes the
                    // field's own value, so both are the same.
                    case ReportDefinitionType.CHART_OF_ACCOUNTS_STANDARD:

                        // Called here to use exposed function.
                        postingAccountsStandard = await VMService.DataService.AccountsServiceCoreAPI.GetChartDetailClients(new ChartDetailRequest()
                        {
                            ChartHeaderId = _chartHeaderId
                        },
                        token);
                        break;
                }
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }

            switch (reportType)
            {
                case ReportDefinitionType.CHART_OF_ACCOUNTS_CLIENT:
                    if (postingAccountsClient != null && postingAccountsClient.Any())
                    {
                        summaryAccounts = postingAccountsClient.Select(x => new ChartDetailResponseCommonViewModel
                        {
                            AccountCode = x.AccountNumber,
                            Description = x.Description,
                            ChdParent = x.CldParent,
                            ChdLevel = x.CldLevel,
                            IsSummaryAccount = true
                        })
                        .ToList();
                    }

                    break;

                case ReportDefinitionType.CHART_OF_ACCOUNTS_STANDARD:
                    if (postingAccountsStandard != null && postingAccountsStandard.Any())
                    {
                        summaryAccounts = postingAccountsStandard.Select(x => new ChartDetailResponseCommonViewModel
                        {
                            AccountCode = x.AccountCode,
                            Description = x.Description,
                            ChdParent = x.ChdParent,
                            ChdLevel = x.ChdLevel,
                            IsSummaryAccount = true
                        })
                        .ToList();
                    }

                    break;
            }

            if (summaryAccounts != null && summaryAccounts.Any())
            {
                // Roots are created expanded and their descendants are not. Nodes report selection
                // through OnTreeSelectedItemChanged.
                SummaryPostingAccountsList = new SpecialisedObservableCollection<ITreeNode<ChartDetailResponseCommonViewModel>>(summaryAccounts
                   .Where(account => account.ChdLevel == 0)
                   .Select(x => new ChartDetailResponseCommonTreeNode(x, this.GetSummaryAccounts(x, summaryAccounts), OnTreeSelectedItemChanged, x.IsSummaryAccount)
                   { IsNodeExpandedViewModel = true }).ToArray());

                // SummaryPostingAccountsList + Level 0 added
                SummaryPostingAccountsList.OnSelectedItemsChanged = RaiseCommandChanges;
            }

            RaiseCommandChanges();
        }

        private void OnGlDetailsSelectedItemChanged(GeneralLedgerReportDefinitionDetailViewModel selectedItem)
        {
            RaiseCommandChanges();
        }
        #endregion BaseNavigationViewModel

        #region Events

        /// <summary>
        /// Lazy-loads the children of the selected node. Fetched accounts whose code is not already
        /// a child are appended. If every fetched account is already present, the node is marked
        /// not expandable. An empty fetch adds nothing and changes no flag. A parameter that is not
        /// a tree node fetches nothing.
        /// </summary>
        private async void OnTreeSelectedItemChanged(object parameter)
        {
            var selectedNode = parameter as ChartDetailResponseCommonTreeNode;
            var selectedItems = _summaryPostingAccountsList.SelectedItems;

            if (selectedNode != null)
            {
                await GetPostingAccounts(selectedNode.Node.AccountCode, _reportChartType);

                ChartDetailResponseCommonTreeNode[] postingAccountsNode = null;

                if (_postingAccounts != null && _postingAccounts.Any())
                {
                    // Top-level posting nodes get no selection callback, so selecting them fetches
                    // nothing. GetSummaryAccounts nests entries of the same list by ChdParent.
                    postingAccountsNode = _postingAccounts.Select(x => new ChartDetailResponseCommonTreeNode(x, this.GetSummaryAccounts(x, _postingAccounts), null, x.IsSummaryAccount)
                    {
                        IsNodeExpandedViewModel = true
                    }).ToArray();
                }

                if (postingAccountsNode != null)
                {
                    // Compares by AccountCode, so selecting the same node again adds no duplicate
                    // children.
                    var notAlreadyPresentAccountsChild = postingAccountsNode.Where(x => !selectedNode.Children.Any(y => y.Node.AccountCode == x.Node.AccountCode)).ToList();

                    if (notAlreadyPresentAccountsChild.Any())
                    {
                        notAlreadyPresentAccountsChild.ForEach(x => selectedNode.Children.Add(x));

                        // The stored code stays after marking, so each later expansion that adds
                        // children looks it up again.
                        if (_summaryPostingAccountsList != null && !string.IsNullOrWhiteSpace(_postingAccountIdToMark))
                        {
                            _previouslySearchedTreeNode = GetSelectedItem(_summaryPostingAccountsList, _postingAccountIdToMark);

                            if (_previouslySearchedTreeNode != null)
                            {
                                _summaryPostingAccountsList.MarkSelectedItems(new System.Collections.ObjectModel.ObservableCollection<ITreeNode<ChartDetailResponseCommonViewModel>>() { _previouslySearchedTreeNode });
                                _previouslySearchedTreeNode.IsSearched = true;
                                _isExpansionFromViewModel = true;
                                this.RaisePropertyChanged(() => IsExpansionFromViewModel);
                            }
                        }
                    }
                    else
                    {
                        selectedNode.IsNodeExpandable = false;
                    }
                }
            }

            RaiseCommandChanges();
        }

        #endregion Events

        #region Methods

        /// <summary>
        /// Fetches the children of one account. The switch uses the field _reportChartType; the
        /// reportType parameter does not decide which call is made. When the request is cancelled,
        /// _postingAccounts is cleared, so no earlier node's children are added.
        /// </summary>
        private async Task GetPostingAccounts(string account, ReportDefinitionType reportType)
        {
            ReleaseCurrentCancelationToken();
            var token = CreateCurrentCancelationToken();

            List<ChartDetailResponse> postingAccountsStandard = null;
            List<ClientChartDetailResponse> postingAccountsClient = null;

            SummaryPostingAccountsList.AddIsBusy();

            try
            {
                switch (_reportChartType)
                {
                    case ReportDefinitionType.CHART_OF_ACCOUNTS_CLIENT:
                        postingAccountsClient = await VMService.DataService.AccountsServiceCoreAPI.GetClientChartDetails(new GetClientChartDetailsRequest()
                        {
                            ChartHeaderId = _chartHeaderId,
                            ParentAccountId = account
                        }, token);
                        break;

                    case ReportDefinitionType.CHART_OF_ACCOUNTS_STANDARD:
                        postingAccountsStandard = await VMService.DataService.AccountsServiceCoreAPI.GetChartDetailClients(new ChartDetailRequest()
                        {
                            ChartHeaderId = _chartHeaderId,
                            ParentAccountId = account
                        }, token);
                        break;
                }
            }
            catch (OperationCanceledException)
            {
                _postingAccounts = null;
            }
            finally
            {
                SummaryPostingAccountsList.RemoveIsBusy();
            }

            switch (_reportChartType)
            {
                case ReportDefinitionType.CHART_OF_ACCOUNTS_CLIENT:
                    if (postingAccountsClient != null)
                    {
                        _postingAccounts = postingAccountsClient.Select(x => new ChartDetailResponseCommonViewModel
                        {
                            AccountCode = x.AccountNumber,
                            Description = x.Description,
                            ChdParent = x.CldParent,
                            ChdLevel = x.CldLevel,
                            IsSummaryAccount = false
                        }).ToList();
                    }

                    break;

                case ReportDefinitionType.CHART_OF_ACCOUNTS_STANDARD:
                    if (postingAccountsStandard != null)
                    {
                        _postingAccounts = postingAccountsStandard.Select(x => new ChartDetailResponseCommonViewModel
                        {
                            AccountCode = x.AccountCode,
                            Description = x.Description,
                            ChdParent = x.ChdParent,
                            ChdLevel = x.ChdLevel,
                            IsSummaryAccount = false
                        }).ToList();
                    }
                    break;
            }

            RaiseCommandChanges();
        }

        /// <summary>
        /// Recursively builds child nodes of parentEntity from dataSource, matching ChdParent to
        /// the parent's AccountCode. A child is expandable only if it is a summary account, and
        /// every child reports selection through OnTreeSelectedItemChanged. Example: for parent A
        /// in a list holding B (parent A) and C (parent B), it returns B with C nested under it.
        /// </summary>
        private ObservableCollection<ChartDetailResponseCommonTreeNode> GetSummaryAccounts(ChartDetailResponseCommonViewModel parentEntity, List<ChartDetailResponseCommonViewModel> dataSource)
        {
            return new ObservableCollection<ChartDetailResponseCommonTreeNode>(dataSource
                .Where(account => account.ChdParent == parentEntity.AccountCode)
                .Select(x => new ChartDetailResponseCommonTreeNode(x, this.GetSummaryAccounts(x, dataSource), OnTreeSelectedItemChanged, x.IsSummaryAccount)
                {
                    IsNodeExpandable = x.IsSummaryAccount
                }).ToArray());
        }

        /// <summary>
        /// Adds one detail line per selected tree node, after the selected grid line or at the end
        /// when none is selected. If the selection duplicates an existing line, a Yes in a
        /// confirmation dialog is needed first; otherwise the lines are added at once. New lines
        /// use LineType D and default every layout field to zero or empty. Without a chosen report
        /// type, only an alert is shown.
        /// </summary>
        private void AddAccountLineReports()
        {
            if (ReportListSelectedItem != null)
            {
                // Report type key 6 turns on IsLevel, which gives new summary-account lines Level
                // 1; every other new line gets Level 0.
                if (ReportListSelectedItem.ReportDefinitionType != null &&
                    ReportListSelectedItem.ReportDefinitionType == "6")
                {
                    IsLevel = true;
                }
                else
                {
                    IsLevel = false;
                }

                var selectedAccountClient = SummaryPostingAccountsList.SelectedItems;

                if (selectedAccountClient != null)
                {
                    // An existing line counts as a duplicate when its ReportAccountNumber equals
                    // the AccountCode of a selected node.
                    bool itemAlreadyExists = (from item in selectedAccountClient
                                              join detail in GlDetails on item.Node.AccountCode equals detail.ReportAccountNumber
                                              where item.Node.AccountCode == detail.AccountId || item.Node.AccountCode == detail.ReportAccountNumber
                                              select detail)
                                              .Any();

                    // A single selected duplicate and a multi-selection containing a duplicate get
                    // different messages and slightly different numbering code.
                    if (itemAlreadyExists && selectedAccountClient.Count == 1)
                    {
                        var parameters = new DialogParameters
                        {
                            CancelButtonContent = "No",
                            OkButtonContent = "Yes",
                            Content = "Selected account already exists in current definition. Are you sure you want to continue?",
                            Closed = response =>
                            {
                                if (response.HasValue && response.Value)
                                {
                                    int lineNumber = 0;

                                    if (GlDetails.SelectedItem != null)
                                    {
                                        int currentlineNumber = GlDetails.SelectedItem.RddLine;
                                        var selectedLines = GlDetails.Where(x => x.RddLine > currentlineNumber).ToList();
                                        if (selectedLines != null && selectedLines.Any())
                                        {
                                            // Only one account is selected here, so the following
                                            // lines move down by exactly one.
                                            selectedLines.ForEach(x => x.RddLine++);
                                        }

                                        lineNumber = GlDetails.SelectedItem.RddLine + 1;
                                    }
                                    else
                                    {
                                        // With no selection, the line goes after the highest
                                        // number. An empty list gives 0 + 1, so the first line is
                                        // 1.
                                        lineNumber = GlDetails.Any() ? GlDetails.Max(x => x.RddLine) + 1 : 0 + 1;
                                    }

                                    var accountDetailList = selectedAccountClient.Select(i => new GeneralLedgerReportDefinitionDetailViewModel(NavigationContext)
                                    {
                                        ReportAccountNumber = i.Node.AccountCode,
                                        AccountId = i.Node.AccountCode,
                                        Description = i.Node.Description,
                                        LineType = "D",
                                        Level = IsLevel && i.Node.IsSummaryAccount ? 1 : 0 as int?,
                                        Column = "0",
                                        DetailLineBefore = "0",
                                        DetailLineAfter = "0",
                                        DoubleLineAfter = "0",
                                        SpaceBefore = 0,
                                        SpaceAfter = 0,
                                        AuxAnalysis = 0,
                                        AuxType = "0",
                                        AuxTo = string.Empty,
                                        AuxFrom = string.Empty,
                                        DebitCredit = string.Empty,
                                        IsCustomized = false,
                                        IsAdHoc = false,
                                        IsSummaryAccount = i.Node.IsSummaryAccount,
                                        RddLine = lineNumber
                                    }).ToList();

                                    // Insertion follows the selected row's list position, which
                                    // may differ from its RddLine; save renumbers from position
                                    // anyway.
                                    if (GlDetails.SelectedItem != null)
                                    {
                                        int itemIndex = GlDetails.IndexOf(GlDetails.SelectedItem);

                                        // Advancing the index keeps the new rows in selection
                                        // order. Example: with the selection at index 2, two new
                                        // rows land at indexes 3 and 4.
                                        accountDetailList.ForEach(x =>
                                        {
                                            GlDetails.Insert(itemIndex + 1, x);
                                            ++itemIndex;
                                        });
                                    }
                                    else
                                    {
                                        GlDetails.AddRange(accountDetailList);
                                    }
                                }

                                // In this branch it runs whether the answer is Yes or No.
                                RaiseCommandChanges();
                            }
                        };

                        VMService.DialogService.Confirm(parameters);
                    }
                    else if (itemAlreadyExists && selectedAccountClient.Count > 1)
                    {
                        var parameters = new DialogParameters
                        {
                            CancelButtonContent = "No",
                            OkButtonContent = "Yes",
                            Content = "Selected account(s) already exist in current definition. Are you sure you want to continue?",
                            Closed = response =>
                            {
                                if (response.HasValue && response.Value)
                                {
                                    int lineNumber = 0;

                                    if (GlDetails.SelectedItem != null)
                                    {
                                        int currentlineNumber = GlDetails.SelectedItem.RddLine;
                                        var selectedLines = GlDetails.Where(x => x.RddLine > currentlineNumber).ToList();

                                        if (selectedLines != null && selectedLines.Any())
                                        {
                                            selectedLines.ForEach(x => x.RddLine = x.RddLine + selectedAccountClient.Count);
                                        }

                                        lineNumber = GlDetails.SelectedItem.RddLine + 1;
                                    }
                                    else
                                    {
                                        lineNumber = GlDetails.Any() ? GlDetails.Max(x => x.RddLine) + 1 : 0 + 1;
                                    }

                                    var accountDetailList = selectedAccountClient.Select(i => new GeneralLedgerReportDefinitionDetailViewModel(NavigationContext)
                                    {
                                        ReportAccountNumber = i.Node.AccountCode,
                                        AccountId = i.Node.AccountCode,
                                        Description = i.Node.Description,
                                        LineType = "D",
                                        Level = IsLevel && i.Node.IsSummaryAccount ? 1 : 0 as int?,
                                        Column = "0",
                                        DetailLineBefore = "0",
                                        DetailLineAfter = "0",
                                        DoubleLineAfter = "0",
                                        SpaceBefore = 0,
                                        SpaceAfter = 0,
                                        AuxAnalysis = 0,
                                        AuxType = "0",
                                        AuxTo = string.Empty,
                                        AuxFrom = string.Empty,
                                        DebitCredit = string.Empty,
                                        IsCustomized = false,
                                        IsAdHoc = false,
                                        IsSummaryAccount = i.Node.IsSummaryAccount,
                                        RddLine = lineNumber++
                                    }).ToList();

                                    if (GlDetails.SelectedItem != null)
                                    {
                                        int itemIndex = GlDetails.IndexOf(GlDetails.SelectedItem);

                                        accountDetailList.ForEach(x =>
                                        {
                                            GlDetails.Insert(itemIndex + 1, x);
                                            ++itemIndex;
                                        });
                                    }
                                    else
                                    {
                                        GlDetails.AddRange(accountDetailList);
                                    }

                                    // In this branch it runs only after a Yes.
                                    RaiseCommandChanges();
                                }
                            }
                        };

                        VMService.DialogService.Confirm(parameters);
                    }
                    else
                    {
                        // No duplicates: the same numbering and insertion as the confirmed path,
                        // without a dialog.
                        int lineNumber = 0;

                        if (GlDetails.SelectedItem != null)
                        {
                            int currentlineNumber = GlDetails.SelectedItem.RddLine;
                            var selectedLines = GlDetails.Where(x => x.RddLine > currentlineNumber).ToList();

                            if (selectedLines != null && selectedLines.Any())
                            {
                                selectedLines.ForEach(x => x.RddLine = x.RddLine + selectedAccountClient.Count);
                            }

                            lineNumber = GlDetails.SelectedItem.RddLine + 1;
                        }
                        else
                        {
                            lineNumber = GlDetails.Any() ? GlDetails.Max(x => x.RddLine) + 1 : 0 + 1;
                        }

                        var accountDetailList = selectedAccountClient.Select(i => new GeneralLedgerReportDefinitionDetailViewModel(NavigationContext)
                        {
                            ReportAccountNumber = i.Node.AccountCode,
                            AccountId = i.Node.AccountCode,
                            Description = i.Node.Description,
                            LineType = "D",
                            Level = IsLevel && i.Node.IsSummaryAccount ? 1 : 0 as int?,
                            Column = "0",
                            DetailLineBefore = "0",
                            DetailLineAfter = "0",
                            DoubleLineAfter = "0",
                            SpaceBefore = 0,
                            SpaceAfter = 0,
                            AuxAnalysis = 0,
                            AuxType = "0",
                            AuxTo = string.Empty,
                            AuxFrom = string.Empty,
                            DebitCredit = string.Empty,
                            IsCustomized = false,
                            IsAdHoc = false,
                            IsSummaryAccount = i.Node.IsSummaryAccount,
                            RddLine = lineNumber++
                        }).ToList();

                        if (GlDetails.SelectedItem != null)
                        {
                            int itemIndex = GlDetails.IndexOf(GlDetails.SelectedItem);

                            accountDetailList.ForEach(x =>
                            {
                                GlDetails.Insert(itemIndex + 1, x);
                                ++itemIndex;
                            });
                        }
                        else
                        {
                            GlDetails.AddRange(accountDetailList);
                        }
                    }
                }

                RaiseCommandChanges();
            }
            else
            {
                // Reached when no report type is chosen; CanAddAccountLineReports checks only the
                // tree selection.
                VMService.DialogService.Alert("Please select report definition type.");
            }
        }

        /// <summary>
        /// Callback for the customize and ad hoc dialog in add and view modes. It appends the
        /// returned line at the end of the list, whatever is selected. A null result only
        /// re-evaluates commands.
        /// </summary>
        private void AddCustomizeAdHoc(object customizeAdHocData)
        {
            if (customizeAdHocData != null)
            {
                GlDetails.Add(customizeAdHocData as GeneralLedgerReportDefinitionDetailViewModel);
            }

            RaiseCommandChanges();
        }

        /// <summary>
        /// Callback for edit mode. It copies only the custom mappings from the returned line onto
        /// the selected line's entity and leaves that line's other fields as they are.
        /// </summary>
        private void EditCustomizeAdHoc(object customizeAdHocData)
        {
            if (customizeAdHocData != null && GlDetails != null && GlDetails.SelectedItem != null && GlDetails.SelectedItem.Entity != null)
            {
                GlDetails.SelectedItem.Entity.GeneralLedgerReportDefinitionCustomMappings =
                    (customizeAdHocData as GeneralLedgerReportDefinitionDetailViewModel).Entity.GeneralLedgerReportDefinitionCustomMappings;
            }

            RaiseCommandChanges();
        }

        private bool CanAddAccountLineReports()
        {
            // At least one tree node must be selected; the report-type check happens inside
            // AddAccountLineReports.
            return SummaryPostingAccountsList != null && SummaryPostingAccountsList.SelectedItems != null && SummaryPostingAccountsList.SelectedItems.Any();
        }

        private bool CanEditAccountLineReport()
        {
            return GlDetails != null && GlDetails.SelectedItem != null && !IsInViewMode;
        }

        private bool CanSaveReportDefinition()
        {
            // Save needs a change and at least one line in the list. A change means this view
            // model, the header or any line is dirty, or a line was deleted. Example: deleting the
            // only line records its id but empties the list, so Save stays disabled.
            return (IsDirty || (GlReportDetails != null && GlReportDetails.IsDirty) ||
                (GlDetails != null && GlDetails.Any(x => x.IsDirty)) ||
                (_detailLinesDeletedId != null && _detailLinesDeletedId.Any()))
                && GlDetails != null && GlDetails.Any();
        }

        /// <summary>
        /// Opens the line dialog on the selected line object itself rather than a copy. The
        /// callback only marks this view model dirty and re-evaluates commands.
        /// </summary>
        private void EditAccountLineReport()
        {
            var parameters = new Dictionary<string, object>();
            parameters.Add("IsAddTotal", false);
            parameters.Add("SelectedAccountDetail", GlDetails.SelectedItem);
            parameters.Add("Action", new Action<object>(OnEditAccountLine));
            parameters.Add("IsAddLevel", IsLevel);
            // The loaded report's type key wins; otherwise the currently chosen type is used, or
            // null when none is chosen.
            parameters.Add("SelectedReportDefinitionType", _selectedReportDefinitionType != null ? _selectedReportDefinitionType : ReportListSelectedItem?.ReportDefinitionType);

            VMService.ModuleNavigationService.AccountMaintenance.AddAccountLineDialogView(NavigationContext, parameters);
        }

        private void OnEditAccountLine(object selecteItem)
        {
            AddIsDirty();
            RaiseCommandChanges();
        }

        /// <summary>
        /// Lines with an RddId are recorded for LinesToDelete in the save request; lines without
        /// one are only removed from the list. AddIsDirty marks the dialog changed.
        /// </summary>
        private void DeleteLineReport()
        {
            if (GlDetails.SelectedItem != null && GlDetails.SelectedItem.RddId != null)
            {
                _detailLinesDeletedId.Add(GlDetails.SelectedItem.RddId);
            }

            GlDetails.Remove(GlDetails.SelectedItem);
            GlDetails.SelectedItem = null;
            AddIsDirty();
        }

        /// <summary>
        /// Moves the selected line one position up by removing and reinserting it, refreshes the
        /// view and restores the selection. RddLine is left alone, because save rewrites it from
        /// position. The first row does nothing, and so does no selection, since IndexOf gives -1.
        /// </summary>
        private void MoveUp()
        {
            var currentItem = GlDetails.SelectedItem;
            var itemIndex = GlDetails.IndexOf(currentItem);

            if (itemIndex > 0)
            {
                GlDetails.RemoveAt(itemIndex);
                itemIndex--;
                GlDetails.Insert(itemIndex, currentItem);
                GlDetails.Refresh();
                GlDetails.SelectedItem = currentItem;
                AddIsDirty();
            }
        }

        /// <summary>
        /// Mirror of MoveUp, where the last row does nothing. CanEditAccountLineReport keeps the
        /// command disabled while no line is selected.
        /// </summary>
        private void MoveDown()
        {
            var currentItem = GlDetails.SelectedItem;
            var itemIndex = GlDetails.IndexOf(currentItem);

            if (itemIndex < GlDetails.Count() - 1)
            {
                GlDetails.RemoveAt(itemIndex);
                itemIndex++;
                GlDetails.Insert(itemIndex, currentItem);
                GlDetails.Refresh();
                GlDetails.SelectedItem = currentItem;
                AddIsDirty();
            }
        }

        /// <summary>
        /// Validates the dialog and the header, then rejects a new definition whose name matches an
        /// existing report of the same type, ignoring case. It renumbers the lines from their list
        /// position and converts DebitCredit back to stored keys before sending. The header's line
        /// list is refilled from GlDetails, so removed or reordered lines match the grid.
        /// </summary>
        private async void SaveReportDefinition()
        {
            if (Validate() && GlReportDetails.Validate())
            {
                // Check if report type and name already exists in the list.
                if (_currentReportsList != null && _currentReportsList.Where(x => x.RdhDescription.ToLower() == GlReportDetails.Entity.ReportDescription.ToLower() && x.RdmId == ReportListSelectedItem.ReportDefinitionId).Any() && ReportTypeReadOnly)
                {
                    VMService.DialogService.Alert("Report with same name and type already exists.");
                }
                else
                {
                    var displayDebitCredit = new Dictionary<GeneralLedgerReportDefinitionDetailViewModel, string>();

                    foreach (var item in GlDetails)
                    {
                        if (item != null)
                        {
                            // Example: the third row gets RddLine 3, whatever number the add
                            // methods gave it.
                            item.RddLine = GlDetails.IndexOf(item) + 1;

                            if (!String.IsNullOrWhiteSpace(item.DebitCredit))
                            {
                                // The display key is kept per line so that a failed save can put
                                // it back.
                                displayDebitCredit[item] = item.DebitCredit;
                                // The display key maps back to the enum member name and then to
                                // its LiveKeyValue metadata, which is the value sent.
                                var debitCredit = (ReportDefinitionCreditDebit)Enum.Parse(typeof(ReportDefinitionCreditDebit), EnumsHelper.GetEnumItemFromKeyValue(typeof(ReportDefinitionCreditDebit), item.DebitCredit));
                                item.DebitCredit = EnumsHelper.GetEnumMetadata<ReportDefinitionCreditDebit, EnumValueDataAttribute>(debitCredit).LiveKeyValue;
                            }
                        }
                    }

                    // The chosen report type's id goes into the header just before sending.
                    GlReportDetails.RdmId = ReportListSelectedItem.ReportDefinitionId;

                    ReleaseCurrentCancelationToken();
                    var token = GetCurrentCancellationToken();

                    // The line list is cleared and refilled, or created when missing, so the
                    // header holds exactly the current lines in grid order.
                    if (GlReportDetails.Entity.GeneralLedgerReportDefinitionDetails != null)
                        GlReportDetails.Entity.GeneralLedgerReportDefinitionDetails.Clear();

                    if (GlReportDetails.Entity.GeneralLedgerReportDefinitionDetails == null)
                        GlReportDetails.Entity.GeneralLedgerReportDefinitionDetails = new List<Contracts.DtoClasses.GeneralLedgerReportDefinitionHeaderMainTypes.GeneralLedgerReportDefinitionDetail>();

                    GlReportDetails.Entity.GeneralLedgerReportDefinitionDetails.AddRange(GlDetails.Select(x => x.Entity));

                    AddIsBusy();

                    string result = string.Empty;

                    try
                    {
                        // Any exception, not only cancellation, is caught and leaves result empty,
                        // which is reported below as a failed save.
                        result = await VMService.DataService.AccountsServiceCoreAPI.SaveChartGLReportDefinition(new SaveChartGLReportDefinitionRequest()
                        {
                            GlReportDefinition = GlReportDetails.Entity,
                            LinesToDelete = _detailLinesDeletedId,
                        }, token);
                    }
                    catch (Exception)
                    {
                    }
                    finally
                    {
                        RemoveIsBusy();
                    }

                    // A non-empty result string means success. The parent is notified with an
                    // empty string on the _parentId token, and then the dialog closes.
                    if (!String.IsNullOrEmpty(result))
                    {
                        VMService.DialogService.AlertOnUI(MessageType.Success, "Report definition saved successfully.");
                        Messenger.Default.Send<string>(string.Empty, _parentId);
                        CloseAfterSave();
                    }
                    else
                    {
                        VMService.DialogService.AlertOnUI(MessageType.Error, "Unable to save report definition.");

                        // The lines stay open for editing, so they return to their display keys.
                        foreach (var entry in displayDebitCredit)
                        {
                            entry.Key.DebitCredit = entry.Value;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Stores a new report type, asking first when lines exist. Yes records the lines' RddIds
        /// for deletion, clears the list and stores the value; No keeps the old value. With no
        /// lines, the value is stored at once.
        /// </summary>
        private void ClearAccountLine(ReportDefinitionDetail value)
        {
            if (GlDetails != null && GlDetails.Any())
            {
                var parameters = new DialogParameters
                {
                    CancelButtonContent = "No",
                    OkButtonContent = "Yes",
                    Content = "Selecting a new report definition type will clear the current account line/s. Are you sure you want to continue?",
                    Closed = response =>
                    {
                        if (response.HasValue && response.Value)
                        {
                            // The ids are read before GlDetails.Cleanup runs.
                            _detailLinesDeletedId?.AddRange(GlDetails.Where(x => x != null && x.RddId != null).Select(x => x.RddId));
                            GlDetails.Cleanup();
                            Set(() => ReportListSelectedItem, ref _reportListSelectedItem, value);
                        }
                        else
                        {
                            // Set raises PropertyChanged only when the value changes. Going to
                            // null and back raises two notifications, so the binding re-reads the
                            // kept value.
                            var originalValue = _reportListSelectedItem;
                            Set(() => ReportListSelectedItem, ref _reportListSelectedItem, null);
                            Set(() => ReportListSelectedItem, ref _reportListSelectedItem, originalValue);
                        }
                    }
                };

                VMService.DialogService.Confirm(parameters);
            }
            else
            {
                Set(() => ReportListSelectedItem, ref _reportListSelectedItem, value);
            }
        }

        private bool CanAddTotal()
        {
            return true;
        }

        /// <summary>
        /// Opens the line dialog with a fresh total-line template: LineType T, Level 1, and layout
        /// fields zero or empty. IsAddLevel is always false here. SaveAddTotal receives the result.
        /// </summary>
        private void AddTotal()
        {
            var parameters = new Dictionary<string, object>();
            parameters.Add("IsAddTotal", true);
            parameters.Add("Action", new Action<object>(SaveAddTotal));
            parameters.Add("IsAddLevel", false);
            parameters.Add("SelectedAccountDetail", new GeneralLedgerReportDefinitionDetailViewModel(NavigationContext, false)
            {
                Level = 1,
                LineType = "T",
                Column = "0",
                DetailLineBefore = "0",
                DetailLineAfter = "0",
                DoubleLineAfter = "0",
                SpaceBefore = 0,
                SpaceAfter = 0,
                AuxAnalysis = 0,
                AuxType = "0",
                AuxTo = string.Empty,
                AuxFrom = string.Empty,
                DebitCredit = string.Empty,
                IsCustomized = false,
                IsAdHoc = false
            });

            parameters.Add("SelectedReportDefinitionType", _selectedReportDefinitionType != null ? _selectedReportDefinitionType : ReportListSelectedItem?.ReportDefinitionType);

            VMService.ModuleNavigationService.AccountMaintenance.AddAccountLineDialogView(NavigationContext, parameters);
        }

        /// <summary>
        /// Inserts the new total right after the selected line, or appends it when nothing is
        /// selected, and selects it only in that second case. RddLine is not set here; save numbers
        /// it by position.
        /// </summary>
        private void SaveAddTotal(object param)
        {
            var addedTotal = param as GeneralLedgerReportDefinitionDetailViewModel;

            if (GlDetails.SelectedItem != null)
            {
                int itemIndex = GlDetails.IndexOf(GlDetails.SelectedItem);
                GlDetails.Insert(itemIndex + 1, addedTotal);
            }
            else
            {
                GlDetails.Add(addedTotal);
            }

            if (GlDetails.SelectedItem == null)
            {
                GlDetails.SelectedItem = addedTotal;
            }

            AddIsDirty();
        }

        /// <summary>
        /// Replaces ReportTypeList with the master reports for the company type. A cancelled call
        /// keeps the previous list.
        /// </summary>
        private async Task GetReportsList(AccountingCompanyType coyType)
        {
            ReleaseCurrentCancelationToken();
            var token = CreateCurrentCancelationToken();

            AddIsBusy();
            try
            {
                ReportTypeList = await VMService.DataService.AccountsServiceCoreAPI.GetMasterReportsByCoyType(coyType, token);
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }

            RaiseCommandChanges();
        }

        #endregion Methods

        #region ClassSpecificRelayCommand

        /// <summary>
        /// Re-evaluates CanExecute for each command already created, checking the backing fields so
        /// no command is built just to notify it. SearchAccountLinesCommand is read through its
        /// property, which creates it on first access. Called from property, selection and line
        /// changes throughout the class.
        /// </summary>
        public override void RaiseCommandChanges()
        {
            if (SearchAccountLinesCommand != null)
            {
                SearchAccountLinesCommand.RaiseCanExecuteChanged();
            }

            if (_addAccountLineCommand != null)
            {
                AddAccountLineCommand.RaiseCanExecuteChanged();
            }

            if (_editAccountLineCommand != null)
            {
                EditAccountLineCommand.RaiseCanExecuteChanged();
            }

            if (_addTotalCommand != null)
            {
                AddTotalCommand.RaiseCanExecuteChanged();
            }

            if (_deleteLineCommand != null)
            {
                DeleteLineCommand.RaiseCanExecuteChanged();
            }

            if (_addCustomizeSummaryAccountCommand != null)
            {
                AddCustomizeSummaryAccountCommand.RaiseCanExecuteChanged();
            }

            if (_addAdhocSummaryAccountCommand != null)
            {
                AddAdhocSummaryAccountCommand.RaiseCanExecuteChanged();
            }

            if (_editMappingCommand != null)
            {
                EditMappingCommand.RaiseCanExecuteChanged();
            }

            if (_additionalColumnCheckUnchecked != null)
            {
                AdditionalColumnCheckUnchecked.RaiseCanExecuteChanged();
            }

            if (_moveUpCommand != null)
            {
                MoveUpCommand.RaiseCanExecuteChanged();
            }

            if (_moveDownCommand != null)
            {
                MoveDownCommand.RaiseCanExecuteChanged();
            }

            if (_viewMapppingCommand != null)
            {
                ViewMappingCommand.RaiseCanExecuteChanged();
            }

            if (_saveReportDefinitionCommand != null)
            {
                SaveReportDefinitionCommand.RaiseCanExecuteChanged();
            }

            if (_exportLinesCommand != null)
            {
                _exportLinesCommand.RaiseCanExecuteChanged();
            }

            base.RaiseCommandChanges();
        }

        #endregion ClassSpecificRelayCommand

        #region RelayCommand Methods

        /// <summary>
        /// Opens the customize dialog for the single selected summary account, which
        /// CanAddCustomizeSummaryAccount guarantees. The current lines and the RdhId go along, and
        /// AddCustomizeAdHoc receives the created line.
        /// </summary>
        public void AddCustomizeSummaryAccount()
        {
            var createParameters = new Dictionary<string, object>()
            {
                 { "Chart Header Id", _chartHeaderId },
                 { "ChartName", _chartName },
                 { "ReportDefinitionType", _reportChartType },
                 { "SummaryAccount", SummaryPostingAccountsList.SelectedItems.FirstOrDefault().Node },
                 { "ReportDefDetailsId", GlReportDetails.RdhId },
                 { "CurrentDetailsList", GlDetails },
                 { "IsAdhoc", false },
                 { "Action", new Action<object>(AddCustomizeAdHoc) },
                 { "UserAction", "AddCustomize" }
            };

            VMService.ModuleNavigationService.AccountMaintenance.AddCustomizeOrAdHocSummaryDialogView(NavigationContext, createParameters);
        }

        public bool CanAddCustomizeSummaryAccount()
        {
            // True only when exactly one tree node is selected and it is a summary account.
            if (SummaryPostingAccountsList != null)
            {
                if (SummaryPostingAccountsList.SelectedItemCount == 1)
                    return SummaryPostingAccountsList.SelectedItems.FirstOrDefault().Node.IsSummaryAccount;
            }

            return false;
        }

        /// <summary>
        /// Works like AddCustomizeSummaryAccount, but with IsAdhoc true and no selection needed;
        /// SummaryAccount is null when nothing is selected.
        /// </summary>
        public void AddAdhocSummaryAccount()
        {
            var createParameters = new Dictionary<string, object>()
            {
                 { "Chart Header Id", _chartHeaderId },
                 { "ChartName", _chartName },
                 { "ReportDefinitionType", _reportChartType },
                 { "SummaryAccount",SummaryPostingAccountsList.SelectedItems!=null? SummaryPostingAccountsList.SelectedItems.FirstOrDefault()?.Node:null },
                 { "ReportDefDetailsId", GlReportDetails.RdhId },
                 { "CurrentDetailsList", GlDetails },
                 { "IsAdhoc", true },
                 { "Action", new Action<object>(AddCustomizeAdHoc) },
                 { "UserAction", "AdHoc" }
            };

            VMService.ModuleNavigationService.AccountMaintenance.AddCustomizeOrAdHocSummaryDialogView(NavigationContext, createParameters);
        }

        public bool CanAddAdhocSummaryAccount()
        {
            return true;
        }

        /// <summary>
        /// Opens the same dialog in Edit mode for the selected line, passing that line and its
        /// IsAdHoc flag. EditCustomizeAdHoc copies the changed mappings back. CanEditMappingAccount
        /// keeps the command disabled unless the selected line is customized or ad hoc.
        /// </summary>
        public void EditMappingAccount()
        {
            var createParameters = new Dictionary<string, object>()
            {
                {"Chart Header Id", _chartHeaderId},
                {"ChartName", _chartName},
                {"ReportDefinitionType", _reportChartType},
                {"SummaryAccount",SummaryPostingAccountsList.SelectedItem?.Node},
                {"ReportDefDetailsId", GlReportDetails.RdhId},
                {"CurrentDetailsList", GlDetails},
                {"IsAdhoc",GlDetails.SelectedItem.IsAdHoc},
                { "Action", new Action<object>(EditCustomizeAdHoc) },
                {"UserAction","Edit"},
                {"SelectedDetailLine",GlDetails.SelectedItem}
            };

            VMService.ModuleNavigationService.AccountMaintenance.AddCustomizeOrAdHocSummaryDialogView(NavigationContext, createParameters);
        }

        /// <summary>
        /// View mode of the same dialog, with no summary account. It reads the line from
        /// SelectedItems rather than SelectedItem. AddCustomizeAdHoc is the callback, so any
        /// returned line would be appended.
        /// </summary>
        public void ViewMappingAccount()
        {
            var createParameters = new Dictionary<string, object>()
            {
                { "Chart Header Id", _chartHeaderId },
                { "ChartName", _chartName },
                { "ReportDefinitionType", _reportChartType },
                { "SummaryAccount", null },
                { "ReportDefDetailsId", GlReportDetails.RdhId },
                { "CurrentDetailsList", GlDetails },
                { "IsAdhoc", GlDetails.SelectedItems.FirstOrDefault().IsAdHoc },
                { "Action", new Action<object>(AddCustomizeAdHoc) },
                { "UserAction", "View" },
                { "SelectedDetailLine",GlDetails.SelectedItems.FirstOrDefault() }
            };

            VMService.ModuleNavigationService.AccountMaintenance.AddCustomizeOrAdHocSummaryDialogView(NavigationContext, createParameters);
        }

        public bool CanEditMappingAccount()
        {
            // True only for a selected line flagged as customized or ad hoc.
            if (GlDetails != null && GlDetails.SelectedItem != null)
                return (GlDetails.SelectedItem.IsCustomized == true || GlDetails.SelectedItem.IsAdHoc == true);
            else
                return false;
        }

        /// <summary>
        /// Same test as CanEditMappingAccount.
        /// </summary>
        public bool CanViewMappingAccount()
        {
            if (GlDetails != null && GlDetails.SelectedItem != null)
                return (GlDetails.SelectedItem.IsCustomized == true || GlDetails.SelectedItem.IsAdHoc == true);
            else
                return false;
        }

        /// <summary>
        /// Counts the checked column wrappers into SelectedItemCount and shows the customize and ad
        /// hoc columns according to which CustomizeAdhoc values are checked. Example: with only
        /// Adhoc checked, the count is 1, ShowCustomize is false and ShowAdhoc is true. A null
        /// wrapper list changes nothing.
        /// </summary>
        public void SetSelectedColumnsNumber()
        {
            if (AdditionalColumnsWrapper != null)
            {
                AdditionalColumnsWrapper.SelectedItemCount = AdditionalColumnsWrapper.Where(x => x.IsSelected).Count();

                if (AdditionalColumnsWrapper.SelectedItemCount > 0)
                {
                    var selectedItemstoCompare = AdditionalColumnsWrapper.Where(x => x.IsSelected);
                    ShowCustomize = selectedItemstoCompare.Any(x => x.AdditionalColumn == CustomizeAdhoc.Customize);
                    ShowAdhoc = selectedItemstoCompare.Any(x => x.AdditionalColumn == CustomizeAdhoc.Adhoc);
                }
                else
                {
                    ShowCustomize = false;
                    ShowAdhoc = false;
                }
            }
        }

        #region Export

        private bool CanExportGLLines(VGridView gridView)
        {
            // Export needs at least one line.
            return GlDetails != null && GlDetails.Any();
        }

        /// <summary>
        /// Keeps the grid in _dataGrid for the workbook code; a null grid exports nothing. Any
        /// export exception is caught and dropped, and the busy count is released in the finally
        /// block.
        /// </summary>
        private async Task ExportGLLines(VGridView gridView)
        {
            _dataGrid = gridView;

            if (_dataGrid != null)
            {
                AddIsBusy();

                try
                {
                    await ExportAccountLinesToFile();
                }
                catch (Exception)
                {
                }
                finally
                {
                    RemoveIsBusy();
                }
            }
        }

        /// <summary>
        /// Exports the workbook as xlsx into a memory stream and rewinds it, so the download reads
        /// from the first byte. The document service gets the file name plus the provider's first
        /// supported extension. A non-empty returned path brings a success alert and opens the file
        /// through the shell.
        /// </summary>
        private async Task ExportAccountLinesToFile()
        {
            var formatProvider = new XlsxFormatProvider();
            string fileName = string.Format("Account Lines", DateTime.Now.ToShortDateString(), DateTime.Now.Hour, DateTime.Now.Minute, DateTime.Now.Second);

            System.IO.Stream stream = new MemoryStream();

            var workbook = CreateWorkbook(_dataGrid);
            formatProvider.Export(workbook, stream);

            stream.Seek(0, SeekOrigin.Begin);

            var response = new EvraTo.Contracts.Custom.Document.ShipSureDocumentDownloadResponse();
            response.ByteStream = stream;
            response.Identifier = fileName + formatProvider.SupportedExtensions.First();

            var path = await VMService.DataService.DocumentService.ProcessDocumentDownload(response, new ProgressIndicator(), new CustomQueueRequest
            {
                HideDownloadedDocumentOnUI = false,
                OpenDownloadedFile = true
            });

            if (!string.IsNullOrEmpty(path))
            {
                VMService.DialogService.AlertOnUI(MessageType.Success, "Account lines exported successfully.");
                Process.Start(path);
            }
        }

        /// <summary>
        /// Builds a one-sheet workbook from the grid's bound columns in display order. Column
        /// widths and per-column formatting come first, then a header row when the grid shows
        /// headers, then one row per item. History is turned off before any cell is written, so
        /// these edits are not recorded for undo.
        /// </summary>
        private Workbook CreateWorkbook(VGridView grid)
        {
            var workbook = new Workbook();
            Worksheet worksheet = workbook.Worksheets.Add();
            workbook.History.IsEnabled = false;

            var columns = grid.Columns.OfType<GridViewBoundColumnBase>().OrderBy(c => c.DisplayIndex).ToList();

            worksheet = SpreadsheetHelper.SetWidthOfColumns(worksheet, grid.GroupDescriptors.Count, columns);

            SetFormatForColumn(worksheet, columns);

            var startRowIndex = 0;

            if (grid.ShowColumnHeaders)
            {
                AddHeaderRow(workbook, worksheet, columns, grid.GroupDescriptors.Count(), 2);
                // With a header, data rows move down one more row on top of the offset AddDataRows
                // adds.
                startRowIndex = 1;
            }

            AddDataRows(workbook, worksheet, grid.Items, columns, startRowIndex, 0);

            return workbook;
        }

        /// <summary>
        /// Sheet column i takes its settings from columns[i]: Arial at 8 points, wrapped text,
        /// hidden when the grid column is hidden, and the column's alignment. Left and Right map
        /// directly; any other alignment becomes Center.
        /// </summary>
        private void SetFormatForColumn(Worksheet worksheet, IList<GridViewBoundColumnBase> columns)
        {
            ThemableFontFamily fontFamily = new ThemableFontFamily(new FontFamily("Arial"));

            for (int i = 0; i < columns.Count; i++)
            {
                worksheet.Columns[i].SetFontFamily(fontFamily);
                worksheet.Columns[i].SetIsWrapped(true);
                worksheet.Columns[i].SetFontSize(SpreadsheetHelper.PointToPixelConverter(8));
                worksheet.Columns[i].SetHidden(!columns[i].IsVisible);

                var textAlignment = columns[i].TextAlignment;

                if (textAlignment == TextAlignment.Left)
                {
                    worksheet.Columns[i].SetHorizontalAlignment(RadHorizontalAlignment.Left);
                }
                else if (textAlignment == TextAlignment.Right)
                {
                    worksheet.Columns[i].SetHorizontalAlignment(RadHorizontalAlignment.Right);
                }
                else
                {
                    worksheet.Columns[i].SetHorizontalAlignment(RadHorizontalAlignment.Center);
                }
            }
        }

        /// <summary>
        /// Writes the header texts into row rowNumber with the GridHeaderRowStyle style. A
        /// TextBlock header contributes its Text and any other non-null header its ToString result.
        /// A null header leaves the cell empty but still styled.
        /// </summary>
        private void AddHeaderRow(Workbook workbook, Worksheet worksheet, IList<GridViewBoundColumnBase> columns, int numberOfGroupDescriptors, int rowNumber)
        {
            numberOfGroupDescriptors = 0;
            int startColumnIndex = numberOfGroupDescriptors;
            worksheet.Rows[3].SetHeight(new RowHeight(SpreadsheetHelper.PointToPixelConverter(60), true));

            // The style is registered by name on the workbook, and cells refer to it through
            // SetStyleName.
            CellStyle headerRowStyle = workbook.Styles.Add("GridHeaderRowStyle", CellStyleCategory.Custom, true);
            headerRowStyle = SpreadsheetHelper.SetGridHeaderRowStyle(headerRowStyle);

            for (int idx = 0; idx < columns.Count; idx++)
            {
                if (columns[idx].Header is System.Windows.Controls.TextBlock)
                {
                    worksheet.Cells[rowNumber, startColumnIndex + idx].SetValue((columns[idx].Header as System.Windows.Controls.TextBlock).Text);
                }
                else
                {
                    if (columns[idx].Header != null)
                    {
                        worksheet.Cells[rowNumber, startColumnIndex + idx].SetValue(columns[idx].Header.ToString());
                    }
                }

                worksheet.Cells[rowNumber, startColumnIndex + idx].SetStyleName("GridHeaderRowStyle");
            }
        }

        /// <summary>
        /// Writes the grid items as rows. Item i goes to sheet row startRowIndex + i + 2 and column
        /// startColumnIndex plus the column index. With a header (startRowIndex 1), the first item
        /// lands on row 3, under the header on row 2. Row indexes 0 through items.Count + 2 get a
        /// height, with index 2 taller than the rest, and only indexes below items.Count get cells.
        /// </summary>
        private void AddDataRows(Workbook workbook, Worksheet worksheet, IList items, IList<GridViewBoundColumnBase> columns, int startRowIndex, int startColumnIndex)
        {
            CellStyle dataRowStyle = workbook.Styles.Add("GridDataRowStyle", CellStyleCategory.Custom, true);
            dataRowStyle = SpreadsheetHelper.SetGridDataRowStyle(dataRowStyle);

            // The report name titles the sheet; an empty string is used when there is no header.
            worksheet = SharedFunctions.SetReportTitle(worksheet, GlReportDetails != null ? GlReportDetails.ReportDescription : "", 1, columns.Count - 1);

            for (int dataRowIndex = 0; dataRowIndex < items.Count + 3; dataRowIndex++)
            {
                if (dataRowIndex == 2)
                {
                    worksheet.Rows[dataRowIndex].SetHeight(new RowHeight(SpreadsheetHelper.PointToPixelConverter(30), true));
                }
                else
                {
                    worksheet.Rows[dataRowIndex].SetHeight(new RowHeight(SpreadsheetHelper.PointToPixelConverter(20), true));
                }

                if (dataRowIndex >= items.Count)
                {
                    continue;
                }

                for (int columnIndex = 0; columnIndex < columns.Count; columnIndex++)
                {
                    var value = columns[columnIndex].GetValueForItem(items[dataRowIndex]);
                    var rowIndex = startRowIndex + dataRowIndex + 2;
                    var colIndex = startColumnIndex + columnIndex;

                    // Decimals are rounded to two places and shown with thousands separators.
                    // Example: 1234.567 becomes 1234.57, displayed as 1,234.57.
                    if (value != null && value is decimal)
                    {
                        double roundedValue = 0;
                        roundedValue = Math.Round(Convert.ToDouble(value.ToString()), 2);

                        worksheet.Cells[rowIndex, colIndex].SetFormat(new CellValueFormat("#,##0.00"));
                        worksheet.Cells[rowIndex, colIndex].SetValue(roundedValue);
                    }
                    else if (value != null && value is DateTime)
                    {
                        // Dates keep only the date part, as a short date string. The text format @
                        // stores the cell as text rather than as a date number.
                        string dateValue = ((DateTime)value).Date.ToString("d");
                        worksheet.Cells[rowIndex, colIndex].SetFormat(new CellValueFormat("@"));
                        worksheet.Cells[rowIndex, colIndex].SetValue(dateValue);
                    }
                    else
                    {
                        worksheet.Cells[rowIndex, colIndex].SetValue(value != null ? value.ToString() : null);
                    }

                    worksheet.Cells[rowIndex, colIndex].SetStyleName("GridDataRowStyle");
                }
            }
        }

        #endregion Export

        #endregion RelayCommand Methods

        #region Cleanup

        /// <summary>
        /// Detaches the constructor's PropertyChanged handler and nulls all fifteen command fields,
        /// so a later property access would build new commands. It then cleans and drops the
        /// collections and child view models before the base cleanup.
        /// </summary>
        public override void Cleanup()
        {
            PropertyChanged -= AddReportClientDialogViewModel_PropertyChanged;

            _addAccountLineCommand = null;
            _editAccountLineCommand = null;
            _addTotalCommand = null;
            _addAdhocSummaryAccountCommand = null;
            _addCustomizeSummaryAccountCommand = null;
            _deleteLineCommand = null;
            _editMappingCommand = null;

            _viewMapppingCommand = null;

            _additionalColumnCheckUnchecked = null;
            _moveUpCommand = null;
            _moveDownCommand = null;
            _saveReportDefinitionCommand = null;
            _searchSummaryPostingAccountCommand = null;
            _searchAccountLinesCommand = null;

            _exportLinesCommand = null;

            if (_dataGrid != null)
            {
                _dataGrid = null;
            }

            if (_glReportDetails != null)
            {
                _glReportDetails.Cleanup();
                _glReportDetails = null;
            }

            if (_summaryPostingAccountsList != null)
            {
                _summaryPostingAccountsList.Cleanup();
                _summaryPostingAccountsList = null;
            }

            if (_postingAccounts != null)
            {
                _postingAccounts.Clear();
                _postingAccounts = null;
            }

            if (_reportTypeList != null)
            {
                _reportTypeList.Clear();
                _reportTypeList = null;
            }

            if (_glDetails != null)
            {
                _glDetails.Cleanup();
                _glDetails = null;
            }

            if (_reportListSelectedItem != null)
            {
                _reportListSelectedItem = null;
            }

            if (GlReportDetails != null)
            {
                GlReportDetails.PropertyChanged -= GlReportDetails_PropertyChanged;
                GlReportDetails.Cleanup();
                GlReportDetails = null;
            }

            if (_glHeaderReportDetail != null)
            {
                _glHeaderReportDetail = null;
            }

            if (_additionalColumnsWrapper != null)
            {
                _additionalColumnsWrapper.Cleanup();
                _additionalColumnsWrapper = null;
            }

            if (_reportDefinationDetailContextMenu != null)
            {
                _reportDefinationDetailContextMenu.Cleanup();
                _reportDefinationDetailContextMenu = null;
            }

            if (_selectOnSaveAction != null)
            {
                _selectOnSaveAction = null;
            }

            // The base cleanup runs last, after this class's own state is released.
            base.Cleanup();
        }

        #endregion Cleanup
    }
}
