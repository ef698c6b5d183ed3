/*
 * Runs one budget option screen. RefreshAsync resolves the option from an id or a ready wrapper,
 * checks security keys, builds the tabs and menu containers, and then loads header and bid request
 * details that decide which status actions are enabled. SetBudgetHeaderDetailsAsync is the shared
 * reload step: submit, lock, unlock and bid status updates call it after a successful server
 * change, and messenger broadcasts let other screens refresh too. Excel export and import are
 * queued on the server, and their request ids are matched against queue responses. RefreshAsync
 * must run before any command, and Cleanup detaches the handlers that the constructor and
 * Initialise attach.
 */
#region #using directives

using System;
 using System.Collections;
using System.Collections.Generic;
using System.Linq;
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using Microsoft.Practices.ServiceLocation;
using System.Threading.Tasks;
using System.Threading;
using EvraTo.Framework.Budget.ViewModel.Start.Data;
using EvraTo.Framework.Budget.ViewModel.Start.BudgetOptionDetails.Budget;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Module.Patterns;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.ViewModel.Menu;
using EvraTo.Contracts.Custom.Budget;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Accounts;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.Framework.Common.Model.Finance;
using System.Windows;
using EvraTo.Framework.Common.Model.DocumentAPI;
using System.IO;
using Telerik.Windows.Documents.Spreadsheet.FormatProviders.OpenXml.Xlsx;
using Telerik.Windows.Documents.Spreadsheet.Model;
using TelerikSpreadsheetRelease = Telerik.Windows.Documents.Spreadsheet.Model.Workbook;
using EvraTo.Framework.Common.Model.Accounts;
using EvraTo.DataServices.Shared.Contracts;

#endregion

namespace EvraTo.Framework.Budget.ViewModel.Start.BudgetOptionDetails
{
    /// <summary>
    /// Screen view model on top of BaseNavigationViewModel. Busy state and cancellation tokens come
    /// from base helpers, and most server calls below pair AddIsBusy with a release in a finally
    /// block, so the busy indicator is cleared even when a call is cancelled.
    /// </summary>
    public class BudgetOptionStartViewModel : BaseNavigationViewModel
    {
        #region #fields

        /// <summary>
        /// The option this screen shows. RefreshAsync sets it from either a looked-up id or a
        /// passed wrapper, and Cleanup nulls it. SubmitToGmOrBd and GetAdditionalDetails
        /// dereference it without a null check, so they need RefreshAsync to have set it first.
        /// </summary>
        private BudgetOptionDetailWrapperViewModel _parameter;
        /// <summary>
        /// Request id returned by the submit call. It is nulled before each attempt, so only a
        /// non-blank id from the current call counts as success.
        /// </summary>
        private string _submitToGmRequestId;
        private string _createPresentationRequestId;
        /// <summary>
        /// Computed in SetBudgetHeaderDetailsAsync from status and year values. It is the only
        /// input of CanEditCrewProjection.
        /// </summary>
        private bool _isEditCrewProjection;
        /// <summary>
        /// ReportCreated compares incoming queue response ids with this value and opens the file of
        /// a successful match.
        /// </summary>
        private string _reportRequestId;
        private bool _hasCreatePresentationRight;
        /// <summary>
        /// Backing field for IsBudget8. It picks the vessel variant of header loading and of most
        /// security keys.
        /// </summary>
        private bool _isBudget8;
        private bool _hasLockBudgetRight;
        private bool _hasUnLockBudgetRight;
        private bool _hasCommitBudgetRight;
        private bool _hasCommitDraftBudgetRight;
        /// <summary>
        /// Command fields are built lazily by their properties. Cleanup nulls them, so a later read
        /// creates fresh commands.
        /// </summary>
        private RelayCommand _submitToGmOrBdCommand;
        private RelayCommand _createPresentationCommand;
        private RelayCommand _editCrewProjectionCommand;
        private RelayCommand _budgetAnalysisCommand;
        private RelayCommand _lockBudgetCommand;
        private RelayCommand _unlockBudgetCommand;
        private RelayCommand _commitBudgetCommand;
        private RelayCommand _commitDraftBudgetCommand;
        private RelayCommand _approveCommand;
        private RelayCommand _rejectCommand;
        private RelayCommand _wonCommand;
        private RelayCommand _costDistributionCommand;
        private RelayCommand _navigateCalculatorCommand;
        private RelayCommand _exportCommand;
        private RelayCommand _importCommand;

        /// <summary>
        /// Bid request type. RefreshAsync copies it from the wrapper, and each header load then
        /// replaces it with the loaded value. It gates the approve, reject and won actions.
        /// </summary>
        private BudgetBidRequestType _bidRequestType;

        /// <summary>
        /// Set only inside the BudgetDetail block of SetBudgetHeaderDetailsAsync: true when the
        /// loaded header has a BidRequestStatus equal to Approved, false when that status is
        /// missing or different.
        /// </summary>
        public bool isBidRequestApproved;

        /// <summary>
        /// Id of the cost element picked in the budget tab. OnCostElementItemChange sets it, and
        /// sets it to null when the item or BidRequest is missing.
        /// </summary>
        private string _currentSelectedCostElementId;

        /// <summary>
        /// Completion response. The only shown use is Cleanup clearing it.
        /// </summary>
        private BudgetCompletionStatusResponse _budgetCompletionResponse;

        /// <summary>
        /// Financial year bounds copied from the header detail. They are passed to the summary tab
        /// when it is built and again on each header reload.
        /// </summary>
        private DateTime _coyFinYearStart;
        private DateTime _coyFinYearEnd;

        /// <summary>
        /// Chart header text copied from the header detail on each successful load.
        /// </summary>
        public string chartHeaderDescription;

        #region Properties
        /// <summary>
        /// Set once per refresh from a security key. The key used depends on IsBudget8.
        /// </summary>
        public bool HasCreatePresentationRight
        {
            get { return _hasCreatePresentationRight; }
            set { Set(() => HasCreatePresentationRight, ref _hasCreatePresentationRight, value); }
        }

        /// <summary>
        /// True when the option's bid request type is VesselBudget. It chooses the header endpoint
        /// and most security key pairs.
        /// </summary>
        public bool IsBudget8
        {
            get { return _isBudget8; }
            set { Set(() => IsBudget8, ref _isBudget8, value); }
        }

        /// <summary>
        /// This right and the three below can only be true when IsBudget8 holds, because
        /// RefreshAsync ANDs each key with it.
        /// </summary>
        public bool HasLockBudgetRight
        {
            get { return _hasLockBudgetRight; }
            set { Set(() => HasLockBudgetRight, ref _hasLockBudgetRight, value); }
        }

        public bool HasUnLockBudgetRight
        {
            get { return _hasUnLockBudgetRight; }
            set { Set(() => HasUnLockBudgetRight, ref _hasUnLockBudgetRight, value); }
        }

        public bool HasCommitBudgetRight
        {
            get { return _hasCommitBudgetRight; }
            set { Set(() => HasCommitBudgetRight, ref _hasCommitBudgetRight, value); }
        }

        public bool HasCommitDraftBudgetRight
        {
            get { return _hasCommitDraftBudgetRight; }
            set { Set(() => HasCommitDraftBudgetRight, ref _hasCommitDraftBudgetRight, value); }
        }

        public BudgetBidRequestType BidRequestType
        {
            get { return _bidRequestType; }
            set
            {
                Set(() => BidRequestType, ref _bidRequestType, value);
            }
        }


        public BudgetCompletionStatusResponse BudgetCompletionResponse
        {
            get { return _budgetCompletionResponse; }
            set
            {
                Set(() => BudgetCompletionResponse, ref _budgetCompletionResponse, value);
            }
        }

        private bool _isCreatePresentationEnabled;
        /// <summary>
        /// MVVM Light's Set returns true only when the value changed, so CanExecuteChanged is
        /// raised only then. The null-conditional call skips the raise if the command has not been
        /// built yet.
        /// </summary>
        public bool IsCreatePresentationEnabled
        {
            get { return _isCreatePresentationEnabled; }
            set
            {
                if(Set(() => IsCreatePresentationEnabled, ref _isCreatePresentationEnabled, value))
                {
                    _createPresentationCommand?.RaiseCanExecuteChanged();
                }
            }
        }

        private bool _isBudgetTabSelected;

        public bool IsBudgetTabSelected
        {
            get { return _isBudgetTabSelected; }
            set { Set(()=> IsBudgetTabSelected,ref _isBudgetTabSelected,value); }
        }


        /// <summary>
        /// Read-only view of _parameter. It is null before RefreshAsync and after Cleanup.
        /// </summary>
        public BudgetOptionDetailWrapperViewModel BudgetOptionDetailWrapperObj
        {
            get { return _parameter; }
        }

        private BudgetHeaderDetailViewModel _bidRequest;

        public BudgetHeaderDetailViewModel BidRequest
        {
            get { return _bidRequest; }
            set
            {
                Set(() => BidRequest, ref _bidRequest, value);
            }
        }

        private BidRequestAdditionalDetailViewModel _bidRequestAdditionalDetails;

        public BidRequestAdditionalDetailViewModel BidRequestAdditionalDetails
        {
            get { return _bidRequestAdditionalDetails; }
            set
            {
                Set(() => BidRequestAdditionalDetails, ref _bidRequestAdditionalDetails, value);
            }
        }

        #endregion

        private INavigationChildCollection _items;

        /// <summary>
        /// Private setter. Reset and Cleanup null the backing field directly, so no change
        /// notification is raised when the tabs are dropped.
        /// </summary>
        public INavigationChildCollection Items
        {
            get { return _items; }
            private set { Set(() => Items, ref _items, value); }
        }

        private BudgetDetailsTabViewModel _budgetDetail;

        public BudgetDetailsTabViewModel BudgetDetail
        {
            get { return _budgetDetail; }
            set { Set(() => BudgetDetail, ref _budgetDetail, value); }
        }

        /// <summary>
        /// Copied from BidRequest.BudgetStatus only when BudgetDetail exists during a header load.
        /// Otherwise it keeps its earlier value, which still feeds IsCreatePresentationEnabled and
        /// _isEditCrewProjection.
        /// </summary>
        public string _budgetStatus { get; set; }

        /// <summary>
        /// Management type id from the last header load, set to null when that load yields nothing.
        /// It is passed to the presentation dialog and the submit request.
        /// </summary>
        private string _managementTypeId { get; set; }

        /// <summary>
        /// Written directly by SetBudgetHeaderDetailsAsync, so no property notification is raised.
        /// It is passed to the summary tab and the presentation dialog.
        /// </summary>
        private bool _includeMonthlyDistrReport;

        public bool IncludeMonthlyDistrReport
        {
            get { return _includeMonthlyDistrReport; }
            set { Set(() => IncludeMonthlyDistrReport, ref _includeMonthlyDistrReport, value); }
        }

        /// <summary>
        /// Menu containers. RefreshAsync creates empty ones before the header loads, and the Init
        /// methods clear and refill them, so those methods need the containers to exist first.
        /// </summary>
        private MenuItem _actions;
        private MenuItem _analysisActions;
        private SpecialisedObservableCollection<MenuItem> _importTemplateActions;

        public MenuItem Actions
        {
            get { return _actions; }
            set
            {
                Set(() => Actions, ref _actions, value);
            }
        }
        public MenuItem AnalysisActions
        {
            get { return _analysisActions; }
            set
            {
                Set(() => AnalysisActions, ref _analysisActions, value);
            }
        }

        public SpecialisedObservableCollection<MenuItem> ImportTemplateActions
        {
            // Built on first read. InitImportTemplateActions sets HasExportBudgetRight and
            // HasImportBudgetRight as a side effect, so those rights are false until this property
            // has been read once.
            get { return _importTemplateActions ?? (_importTemplateActions = new SpecialisedObservableCollection<MenuItem>(InitImportTemplateActions())); }
        }



        /// <summary>
        /// Static, so every instance shares one list of allowed upload extensions. It is fetched
        /// when null or empty, so a successful fetch is reused until the process ends.
        /// </summary>
        private static List<CloudEntityExtensionDetail> _cloudEntityExtensionDetails;

        private UploadStates _uploadState;

        /// <summary>
        /// Result of the last cloud upload: Success when an identifier came back, Failure
        /// otherwise.
        /// </summary>
        public UploadStates UploadState
        {
            get { return _uploadState; }
            set
            {
                Set(() => UploadState, ref _uploadState, value);
            }
        }
        /// <summary>
        /// Identifier of the uploaded import file. UploadImportFileToCloud resets it to empty, and
        /// a non-blank value is required before the import request is sent.
        /// </summary>
        private string _ettId;


        private MenuItem _editActions;

        public MenuItem EditActions
        {
            get { return _editActions; }
            set
            {
                Set(() => EditActions, ref _editActions, value);
            }
        }

        /// <summary>
        /// Node type of the picked cost element. Clearing the selection leaves this value as it
        /// was.
        /// </summary>
        private string _currentSelectedNodeType;

        private bool _hasRightsToShowProcessActions;
        /// <summary>
        /// True when any of the lock, unlock, commit, commit draft, export or import rights is set
        /// at the time RefreshAsync computes it.
        /// </summary>
        public bool HasRightsToShowProcessActions
        {
            get { return _hasRightsToShowProcessActions; }
            set { Set(() => HasRightsToShowProcessActions, ref _hasRightsToShowProcessActions, value); }
        }

        private bool _hasRightsToShowSubmitToGM;
        /// <summary>
        /// True only when BidRequestType is BidRequest.
        /// </summary>
        public bool HasRightsToShowSubmitToGM
        {
            get { return _hasRightsToShowSubmitToGM; }
            set { Set(() => HasRightsToShowSubmitToGM, ref _hasRightsToShowSubmitToGM, value); }
        }

        private MenuItem _approveRejectWonActions;

        public MenuItem ApproveRejectWonActions
        {
            get { return _approveRejectWonActions; }
            set
            {
                Set(() => ApproveRejectWonActions, ref _approveRejectWonActions, value);
            }
        }

        private bool _isSummaryTabSelected;

        /// <summary>
        /// The only input of CanOpenCostDistribution. OnSummaryTabSelected keeps it in step with
        /// the summary tab.
        /// </summary>
        public bool IsSummaryTabSelected
        {
            get { return _isSummaryTabSelected; }
            set { Set(() => IsSummaryTabSelected, ref _isSummaryTabSelected, value); }
        }

        private bool _hasRightsToShowCostDistribution;

        public bool HasRightsToShowCostDistribution
        {
            get { return _hasRightsToShowCostDistribution; }
            set { Set(() => HasRightsToShowCostDistribution, ref _hasRightsToShowCostDistribution, value); }
        }

        private bool _hasExportBudgetRight;

        public bool HasExportBudgetRight
        {
            get { return _hasExportBudgetRight; }
            set { Set(() => HasExportBudgetRight, ref _hasExportBudgetRight, value); }
        }

        private bool _hasImportBudgetRight;

        public bool HasImportBudgetRight
        {
            get { return _hasImportBudgetRight; }
            set { Set(() => HasImportBudgetRight, ref _hasImportBudgetRight, value); }
        }

        /// <summary>
        /// Ids returned by the queued import and export calls. Queue response handlers compare
        /// incoming ids against them, and each is set to empty before its call so a failed call
        /// leaves no stale id.
        /// </summary>
        private string _importRequestId;
        private string _exportRequestId;

        /// <summary>
        /// Kept so RefreshOnImport and SetBudgetHeaderDetailsAsync can reach these tabs later. Each
        /// is set only when its security key allows the tab.
        /// </summary>
        private BudgetTabViewModel _budgetTab;

        private BudgetNotesAndAttachmentsTabViewModel _notesTab;

        private BudgetAuditLogsTabViewModel _logsTab;

        private BudgetSummaryTabViewModel _summaryTab;

        #endregion

        #region Commands

        /// <summary>
        /// Each command is created on first read with its action and optional predicate.
        /// RaiseCommandChanges re-queries the predicates after state changes.
        /// </summary>
        public RelayCommand SubmitToGmOrBdCommand
        {
            get { return _submitToGmOrBdCommand ?? (_submitToGmOrBdCommand = new RelayCommand(SubmitToGmOrBd, CanSubmitToGmOrBd)); }
        }

        public RelayCommand CreatePresentationCommand
        {
            get { return _createPresentationCommand ?? (_createPresentationCommand = new RelayCommand(CreatePresentation, CanCreatePresentation)); }
        }

        public RelayCommand EditCrewProjectionCommand
        {
            get { return _editCrewProjectionCommand ?? (_editCrewProjectionCommand = new RelayCommand(EditCrewProjection, CanEditCrewProjection)); }
        }

        public RelayCommand BudgetAnalysisCommand
        {
            // No predicate is given, so MVVM Light treats this command as always executable. The
            // same holds for ExportCommand.
            get { return _budgetAnalysisCommand ?? (_budgetAnalysisCommand = new RelayCommand(BudgetAnalysis)); }
        }

        public RelayCommand LockBudgetCommand
        {
            get { return _lockBudgetCommand ?? (_lockBudgetCommand = new RelayCommand(LockBudget, CanLockBudget)); }
        }

        public RelayCommand UnlockBudgetCommand
        {
            get { return _unlockBudgetCommand ?? (_unlockBudgetCommand = new RelayCommand(UnLockBudget, CanUnLockBudget)); }
        }

        public RelayCommand CommitBudgetCommand
        {
            get { return _commitBudgetCommand ?? (_commitBudgetCommand = new RelayCommand(CommitBudget, CanCommitBudget)); }
        }

        public RelayCommand CommitDraftBudgetCommand
        {
            get { return _commitDraftBudgetCommand ?? (_commitDraftBudgetCommand = new RelayCommand(CommitDraftBudget, CanCommitDraftBudget)); }
        }

        public RelayCommand ApproveCommand
        {
            get { return _approveCommand ?? (_approveCommand = new RelayCommand(Approve, CanApprove)); }
        }

        public RelayCommand RejectCommand
        {
            get { return _rejectCommand ?? (_rejectCommand = new RelayCommand(Reject, CanReject)); }
        }

        public RelayCommand WonCommand
        {
            get { return _wonCommand ?? (_wonCommand = new RelayCommand(Won, CanWon)); }
        }

        public RelayCommand CostDistributionCommand
        {
            get { return _costDistributionCommand ?? (_costDistributionCommand = new RelayCommand(OpenCostDistribution, CanOpenCostDistribution)); }
        }

        public RelayCommand NavigateCalculatorCommand
        {
            get { return _navigateCalculatorCommand = new RelayCommand(NavigateToCalculator); }
        }

        public RelayCommand ExportCommand
        {
            get { return _exportCommand ?? (_exportCommand = new RelayCommand(Export)); }
        }

        public RelayCommand ImportCommand
        {
            get { return _importCommand ?? (_importCommand = new RelayCommand(Import, CanImportTemplate)); }
        }

        #endregion

        /// <summary>
        /// Design mode gets placeholder tabs with null ids so a designer can render. At runtime
        /// only the subscriptions below run.
        /// </summary>
        public BudgetOptionStartViewModel()
            : base("Budget Option", "Budget Option", new ResourceIcon("BudgetGeometry"))
        {
            if (IsInDesignMode)
            {
                Items = new TabCollectionViewModel(NavigationContext, true,
                    new BudgetDetailsTabViewModel(NavigationContext, null),
                    new BudgetTabViewModel(NavigationContext, null, null, null, this),
                    new BudgetNotesAndAttachmentsTabViewModel(NavigationContext, null, false),
                    new BudgetAuditLogsTabViewModel(NavigationContext, null)
                    );
                BidRequest = new BudgetHeaderDetailViewModel(
                   NavigationContext,false);
            }
            // Removing ReportCreated before adding it keeps this instance from attaching it twice.
            // Cleanup removes both queue handlers.
            ServiceLocator.Current.GetInstance<INotificationService>().OnQueueResponseReceived -= ReportCreated;
            ServiceLocator.Current.GetInstance<INotificationService>().OnQueueResponseReceived += ReportCreated;
            ServiceLocator.Current.GetInstance<INotificationService>().OnQueueResponseReceived += RefreshOnImport;

            // Any EntityChangedMessage of this type reloads the header, including those this class
            // sends after submit or a queue response.
            Messenger.Default.Register<EntityChangedMessage<BudgetOptionStartViewModel>>(this, RefreshBudgetHeaderData);
        }

        /// <summary>
        /// The budget id is null when no header has loaded yet. The request is still sent.
        /// </summary>
        private async void Export()
        {
            ExportExcelBudgetDetailTemplateReq request = new ExportExcelBudgetDetailTemplateReq
            {

                ExportedBudId = BidRequest != null ? BidRequest.BudgetId : null
            };

            await SendExportRequestAsync(request);
        }

        /// <summary>
        /// Only cancellation is caught here. A cancelled call leaves _exportRequestId empty, so the
        /// user sees the error alert instead of the queued notice.
        /// </summary>
        private async Task SendExportRequestAsync(ExportExcelBudgetDetailTemplateReq request)
        {

            _exportRequestId = string.Empty;
            AddIsBusy();
            try
            {
                var token = GetCurrentCancellationToken();

                _exportRequestId = await base.VMService.DataService.AccountsServiceCoreAPI.ExportBudgetDetailExcel(request, token);
            }
            catch (OperationCanceledException ex)
            {
            }
            finally
            {
                RemoveIsBusy();
            }


            // On a string, Any() means at least one character, so an empty id counts as failure
            // just like null.
            if (_exportRequestId != null && _exportRequestId.Any())
            {
                base.VMService.DialogService.AlertOnUI(MessageType.Information, "Export Budget to File has been queued for processing.");
                SendRequestMessenger(_exportRequestId);
            }
            else
            {
                base.VMService.DialogService.AlertOnUI(MessageType.Error, "Error occurred while generating report, please try again later.");
                return;
            }
        }

        /// <summary>
        /// Import needs saved edits (context not dirty), a loaded BudgetDetail and header, and a
        /// status other than Operational. For example, an Operational budget returns false even
        /// with everything loaded.
        /// </summary>
        private bool CanImportTemplate()
        {
            return NavigationContext != null &&
                   !NavigationContext.IsDirty && BudgetDetail != null &&
                   BidRequest != null &&
                    BidRequest.BudgetStatus != BudgetOptionStatus.Operational.GetDescription();
        }

        private async void Import()
        {
            await ImportBudgetTemplate();
        }

        /// <summary>
        /// Opens and validates excel
        /// </summary>
        /// <returns></returns>
        public static string ValidateOpenExcelXLSMFileDialog()
        {

            System.Windows.Forms.OpenFileDialog openFileDialog = new System.Windows.Forms.OpenFileDialog();
            openFileDialog.Title = "Select Excel file to upload";

            openFileDialog.Filter = "Excel Worksheets|*.xlsm";
            openFileDialog.ShowDialog();

            if (openFileDialog.FileName != null)
            {
                string correctExtension = ReportExportTypes.ExcelBudgetImportTemplate.GetKeyValue();

                string selectedFileExtension = Path.GetExtension(openFileDialog.FileName);

                // string.Equals is ordinal and case-sensitive, so an extension that differs from
                // the template key only in letter case returns null.
                if (correctExtension.Equals(selectedFileExtension))
                {
                    
                    long selectedFileLength = new System.IO.FileInfo(openFileDialog.FileName).Length;
                    //Maximum file size check
                    if (selectedFileLength > 10485760)
                    {
                        return "Maximum excel size allowed is 50 KB";
                    }

                    //Blank,Empty file check
                    if (selectedFileLength == 0)
                    {
                        return "Excel file size has to be greater than zero byte";
                    }

                    //check for Excel name length
                    if (Path.GetFileName(openFileDialog.FileName).Length > 50)
                    {
                        return "Maximum excel file name length (with file extension) allowed is 30";
                    }

                    if (!File.Exists(openFileDialog.FileName))
                    {
                        return "Invalid file selected";
                    }
                }
                else
                {
                    return null;
                }
            }

            return openFileDialog.FileName;
        }

        /// <summary>
        /// The dialog opens before the busy indicator and before the token is replaced. Any
        /// exception in the steps below reaches the outer catch, which shows its message.
        /// </summary>
        private async Task ImportBudgetTemplate()
        {
            string file = ValidateOpenExcelXLSMFileDialog();
            ReleaseCurrentCancelationToken();
            var token = CreateCurrentCancelationToken();
            AddIsBusy();

            try
            {
                // A cancelled dialog or a rejected extension leaves file null, and a failed check
                // leaves an error text. Only null or blank ends silently here; an error text is
                // shown to the user below.
                if (string.IsNullOrWhiteSpace(file))
                {
                    RemoveIsBusy();
                    return;
                }

                // A non-blank value that is not an existing file is one of the validator's error
                // texts, so it is shown as-is.
                if (!File.Exists(file))
                {
                    base.VMService.DialogService.AlertOnUI(MessageType.Error, file);
                    return;
                }

                // The .xlsm file is read with Telerik's xlsx provider. The stream closes as soon
                // as the workbook is loaded.
                TelerikSpreadsheetRelease telerikSpreadsheetRelease = new TelerikSpreadsheetRelease();
                using (Stream inputStream = File.OpenRead(file))
                {
                    var provider = new XlsxFormatProvider();
                    telerikSpreadsheetRelease = provider.Import(inputStream);
                }

                // Uses the worksheet at index 1. The budget id check that follows reads its cell
                // at row 1, column 0.
                Worksheet worksheet = telerikSpreadsheetRelease.Worksheets[1];

                var exportedBudId = GetExportedBudId(worksheet);

                // Rejects the file only when both ids are present and differ. For example, sheet
                // id B1 against screen id B2 stops the import, while a blank cell or a missing
                // BidRequest lets it continue.
                if (!string.IsNullOrWhiteSpace(exportedBudId) && BidRequest != null && BidRequest.BudgetId != null && exportedBudId != BidRequest.BudgetId)
                {
                    base.VMService.DialogService.AlertOnUI(MessageType.Error, "Invalid budget selected in import excel template.");
                    return;
                }

                if (!string.IsNullOrWhiteSpace(file))
                {
                    _ettId = await UploadImportFileToCloud(file, token);
                }

                // A blank identifier means the upload failed or the extension was refused. The
                // upload method has already shown its own alert before this message.
                if (!string.IsNullOrWhiteSpace(_ettId))
                {
                    ImportBudgetAmountDetailsRequest request = new ImportBudgetAmountDetailsRequest();
                    request.BudId = BidRequest != null ? BidRequest.BudgetId : null;
                    request.EttId = _ettId;
                    _importRequestId = string.Empty;

                    try
                    {
                        _importRequestId = await base.VMService.DataService.AccountsServiceCoreAPI.ImportBudgetAmountDetails(request, CreateCurrentCancelationToken());
                    }
                    catch (Exception ex)
                    {
                        base.VMService.DialogService.AlertOnUI(MessageType.Error, "Failed to import data. " + ex.Message);
                    }


                    // A non-empty id means the server queued the import. The outcome arrives later
                    // through ReportCreated and RefreshOnImport, which both match on
                    // _importRequestId.
                    if (_importRequestId != null && _importRequestId.Any())
                    {
                        base.VMService.DialogService.AlertOnUI(MessageType.Information, "Import Budget from File has been queued for processing.");
                    }
                }
                else
                {
                    base.VMService.DialogService.AlertOnUI(MessageType.Error, "No valid rows found to import.");
                    return;
                }
            }
            catch (Exception e)
            {
                // This HResult is mapped to the file-in-use message. Any other exception shows its
                // own message.
                if (e != null && e.HResult == -2147024864)
                {
                    base.VMService.DialogService.AlertOnUI(MessageType.Error, "Cannot import file because it is being used by another process.");
                }
                else
                {
                    base.VMService.DialogService.AlertOnUI(MessageType.Error, e.Message);
                }
            }
            finally
            {
                RemoveIsBusy();
            }
        }

        /// <summary>
        /// Returns the trimmed raw value of the cell at row index 1, column index 0. The alert
        /// above does not stop the read.
        /// </summary>
        private string GetExportedBudId(Worksheet worksheet)
        {
            if (worksheet == null || worksheet.Rows == null || worksheet.Rows.Count < 2)
            {
                base.VMService.DialogService.AlertOnUI(MessageType.Error, "Invalid worksheet or missing data.");
            }
            return worksheet.Cells[1, 0].GetValue().Value.RawValue.ToString().Trim();
        }

        /// <summary>
        /// Saves a document record first, then checks the extension against the allowed list, then
        /// uploads. Exceptions from the record save are outside the try below and reach the
        /// caller's catch. The method returns the upload identifier, or an empty string.
        /// </summary>
        protected async Task<string> UploadImportFileToCloud(string file, CancellationToken token)
        {
            _ettId = string.Empty;

            //1.SAVE BUDGET DOCUMENT
            BudgetDocument entity = new BudgetDocument
            {
                BudgetId = BidRequest != null ? BidRequest.BudgetId : null,
                CreatedOn = DateTime.Now,
                Title = Path.GetFileName(file),
                Comment = "Imported"
            };

            // RefetchAfterSave asks for the stored record back, and its DocumentId links the
            // upload to it. If nothing comes back, an empty document id is passed.
            var savedBudgetDocument = await base.VMService.DataService.AccountsServiceCoreAPI.SaveBudgetDocumentDetail(new SaveBudgetDocumentDetailRequest
            {
                BudgetDocument = entity,
                RefetchAfterSave = true
            }, token);


            try
            {
                //2. FETCH ALL ALLOWED FILE TYPES
                if (_cloudEntityExtensionDetails == null || _cloudEntityExtensionDetails.Any() == false)
                {
                    _cloudEntityExtensionDetails = await base.VMService.DataService.SolmeLixDocumentServiceAPI.GetAllowedExtension("VGRP00000009", null, token);
                }

                //3. CHECK FOR FILE TYPE IS ALLOWED
                var fileExtension = new FileInfo(Path.GetFileName(file)).Extension.ToLower();
                var extDetail = _cloudEntityExtensionDetails != null ? _cloudEntityExtensionDetails.FirstOrDefault(x => !string.IsNullOrWhiteSpace(x.DetExtension) && x.DetExtension.ToLower() == fileExtension) : null;
                //4. Complete the upload process    
                if (extDetail != null)
                {
                    AddIsBusy();
                    CloudFileRequestNew request = new CloudFileRequestNew
                    {
                        BudgetId = BidRequest != null ? BidRequest.BudgetId : null,
                        CloudStatus = NewCloudUploadStatus.New
                    };

                    var response = await base.VMService.DataService.SolmeLixDocumentServiceAPI.UploadCloudDocument(request, savedBudgetDocument != null && savedBudgetDocument.Result != null ? savedBudgetDocument.Result.DocumentId : string.Empty,
                        file, Path.GetFileName(file), false, extDetail, GetCurrentCancellationToken());

                    if (response != null && response.Identifier != null)
                    {
                        _ettId = response.Identifier;
                        UploadState = UploadStates.Success;

                    }
                    else
                    {
                        UploadState = UploadStates.Failure;
                        base.VMService.DialogService.AlertOnUI(MessageType.Error, "Could not save document.");
                    }
                }
                else
                {
                    UploadState = UploadStates.Failure;
                    base.VMService.DialogService.AlertOnUI(MessageType.Error, "File extension not allowed for upload.");
                }
            }
            catch (Exception)
            {
                UploadState = UploadStates.Failure;
                base.VMService.DialogService.AlertOnUI(MessageType.Error, "File extension not allowed for upload.");
            }
            finally
            {
                // Releases the busy state through ClearIsBusy rather than RemoveIsBusy.
                base.ClearIsBusy();
            }

            return _ettId;
        }


        /// <summary>
        /// The reload task is not awaited, so the message handler returns at once and the header
        /// arrives later.
        /// </summary>
        private void RefreshBudgetHeaderData(EntityChangedMessage<BudgetOptionStartViewModel> message)
        {
            var task = SetBudgetHeaderDetailsAsync(GetCurrentCancellationToken());
        }

        /// <summary>
        /// Clears the menu first, so the crew projection item disappears whenever the conditions
        /// below stop holding. It needs Actions to exist, which RefreshAsync ensures before the
        /// header loads.
        /// </summary>
        private void InitActions()
        {
            var items = new List<MenuItem>();
            if (Actions != null && Actions.Items.Any())
            {
                Actions.Items.Clear();
            }

            // The item is shown only for the two listed management types, and only when the
            // security key chosen by IsBudget8 grants permission.
            if (BidRequest != null && BidRequest.ManagementType != null && (BidRequest.ManagementType.Equals(ManagementType.ShipManagement.GetDescription()) || BidRequest.ManagementType.Equals(ManagementType.ShipOwning.GetDescription())) && base.VMService.ModuleService.GetSecurityKey("Budget", IsBudget8 ? "8E4F4382-E62F-462C-8EAF-DFA93C033794" : "EF47C75F-468F-4634-BEB3-94B2D981E086").Permission)
            {

                items.Add(new MenuItem("Edit Crew Projection", "Edit Crew Projection", "CheckGeometry", EditCrewProjectionCommand) { DisplaySize = DisplaySize.Large });

            }

            if (items.Any())
            {
                Actions.Items.AddRange(items);
            }
        }

        /// <summary>
        /// Shows Budget Analysis when the option is loaded, the key chosen by IsBudget8 allows it,
        /// and the management type is non-blank and not ShipManagement. For example, ShipOwning
        /// shows it and ShipManagement hides it.
        /// </summary>
        private void InitAnalysisActions()
        {
            var items = new List<MenuItem>();
            if (AnalysisActions != null && AnalysisActions.Items.Any())
            {
                AnalysisActions.Items.Clear();
            }

            if (_parameter != null && base.VMService.ModuleService.GetSecurityKey("Budget", IsBudget8 ? "20460A5B-355F-421F-A82D-EF0EFC458516" : "42CCA8E0-99C1-4AAA-A541-3496957768A7").Permission && BidRequest != null && !string.IsNullOrWhiteSpace(BidRequest.ManagementType) && !BidRequest.ManagementType.Equals(ManagementType.ShipManagement.GetDescription()))
            {

                items.Add(new MenuItem("Budget Analysis", "Budget Analysis", "ReportGeometry", new RelayCommand(BudgetAnalysis)) { DisplaySize = DisplaySize.Large });

            }

            if (items.Any())
            {
                AnalysisActions.Items.AddRange(items);
            }
        }

        /// <summary>
        /// Reads the export and import keys, stores them as rights, and groups the allowed actions
        /// under one "Update Budget" dropdown. With only the import right, for example, the
        /// dropdown holds a single child. With neither right, the list is empty.
        /// </summary>
        private IEnumerable<MenuItem> InitImportTemplateActions()
        {
            var items = new List<MenuItem>();
            var dropdownChildItems = new List<MenuItem>();

            HasExportBudgetRight = base.VMService.ModuleService.GetSecurityKey("Budget", "EFB4D4CE-07A7-4AC7-9CC0-A6092DA8AA62").Permission;
            HasImportBudgetRight = base.VMService.ModuleService.GetSecurityKey("Budget", "F3C29FEA-0766-4A28-A626-7C29BD2CFCBB").Permission;

            if (HasExportBudgetRight || HasImportBudgetRight)
            {

                if (HasExportBudgetRight)
                {
                    dropdownChildItems.Add(new MenuItem() { Command = new RelayCommand(Export), Label = "Export Budget to File" });
                }
                if (HasImportBudgetRight)
                {
                    dropdownChildItems.Add(new MenuItem() { Command = new RelayCommand(Import), Label = "Import Budget from File" });
                }
            }

            if (dropdownChildItems.Any())
            {
                items.Add(new MenuItemDropDownButton("Update Budget", "ImportExcelGeometry", dropdownChildItems.ToArray())
                {
                    DisplaySize = DisplaySize.Large
                });
            }

            return items;
        }

		#region Edit Crew Projection 

        /// <summary>
        /// Reflects the last header load. RaiseCommandChanges re-queries it after each load.
        /// </summary>
        private bool CanEditCrewProjection()
        {
            return _isEditCrewProjection;
        }
		#endregion

		/// <summary>
		/// Rebuilt from RefreshAsync after BudgetDetail is created. IsEnabled on the first item
		/// captures CanEdit() once, at build time, and is not re-evaluated later.
		/// </summary>
		private void InitEditActions()
        {
            var items = new List<MenuItem>();
            if (EditActions != null && EditActions.Items.Any())
            {
                EditActions.Items.Clear();
            }

            if (BudgetDetail != null)
            {

                items.Add(new MenuItem("Edit Budget Option", "Edit Budget Option", "EditGeometry", BudgetDetail.EditBudgetOptionCommand) { DisplaySize = DisplaySize.Large, IsEnabled = BudgetDetail.CanEdit() });
                items.Add(new MenuItem("Edit Crew Complement", "Edit Crew Complement", "EditGeometry", BudgetDetail.EditCrewComplementCommand) { DisplaySize = DisplaySize.Large });
            }

            if (items.Any())
            {
                EditActions.Items.AddRange(items);
            }
        }

        /// <summary>
        /// Receives every queue response from the notification service. It handles report and
        /// import ids separately, then broadcasts the three refresh messages for any response,
        /// including ones whose id matches neither.
        /// </summary>
        private async void ReportCreated(object sender, CustomQueueResponse reportGenerationMessage)
        {
            if (reportGenerationMessage != null && string.Equals(reportGenerationMessage.ResponseId, _reportRequestId))
            {
                if (reportGenerationMessage.IsSuccess && System.IO.File.Exists(reportGenerationMessage.FilePath))
                {
                    System.Diagnostics.Process.Start(reportGenerationMessage.FilePath);
                }
            }
            // For an import, a successful response that carries an existing file is treated as an
            // error file: it is opened and the partial-success notice is shown. A failed response
            // only shows the failure alert.
            if (reportGenerationMessage != null && string.Equals(reportGenerationMessage.ResponseId, _importRequestId))
            {
                if (reportGenerationMessage.IsSuccess && System.IO.File.Exists(reportGenerationMessage.FilePath))
                {
                    System.Diagnostics.Process.Start(reportGenerationMessage.FilePath);
                    base.VMService.DialogService.AlertOnUI(MessageType.Information, "Budget import completed with validation errors for some records. Review the downloaded error file.");
                }

                if (!reportGenerationMessage.IsSuccess)
                {
                    base.VMService.DialogService.AlertOnUI(MessageType.Error,
                            "Budget import failed.");
                }
            }

            // The first message reloads this screen's header through RefreshBudgetHeaderData. The
            // other two reach other listeners of these types.
            Messenger.Default.Send(new EntityChangedMessage<BudgetOptionStartViewModel>(this, ChangeTypes.Edited, NavigationContext != null ? NavigationContext.ID : string.Empty));
            Messenger.Default.Send(new NotificationMessage("BudgetCompletionStatusChanged"));
            Messenger.Default.Send(new EntityChangedMessage<BudgetDetailsTabViewModel>(new BudgetDetailsTabViewModel(), ChangeTypes.Edited, NavigationContext != null ? NavigationContext.ID : ID));
        }


        /// <summary>
        /// The command itself is always executable. IsCreatePresentationEnabled holds the
        /// status-based rule separately.
        /// </summary>
        private bool CanCreatePresentation()
        {
            return true;
        }



        /// <summary>
        /// Create Presentation report
        /// </summary>
        private async void CreatePresentation()
        {
            base.VMService.ModuleNavigationService.Budget.CreatePresentationDailogView(NavigationContext, _managementTypeId, _parameter, _includeMonthlyDistrReport);

        }

        /// <summary>
        /// Sends Messenger request for the queued budget detail export
        /// </summary>
        /// <param name="reportRequestId"></param>
        private void SendRequestMessenger(string reportRequestId)
        {
            CustomQueueRequest queueRequest = new CustomQueueRequest();
            queueRequest.RequestId = reportRequestId;
            queueRequest.HideDownloadedDocumentOnUI = true;
            if (HasExportBudgetRight)
            {
                queueRequest.OpenDownloadedFile = true;
                queueRequest.ShowFileDownloadedMessage = true;
                queueRequest.HideDownloadedDocumentOnUI = false;
                queueRequest.SuccessMessage = string.Format("Budget Detail Template excel exported successfully.");
            }

            Messenger.Default.Send(
                new EntityChangedMessage<CustomQueueRequest>(queueRequest, ChangeTypes.Added, NavigationContext.ID));

        }


        /// <summary>
        /// Submission is allowed from the Submitted, Generated and SubmittedToGM statuses only.
        /// </summary>
        private bool CanSubmitToGmOrBd()
        {
            return BidRequest != null && ((BidRequest.BudgetStatus == BudgetOptionStatus.Submitted.GetDescription()) || (BidRequest.BudgetStatus == BudgetOptionStatus.Generated.GetDescription()) || (BidRequest.BudgetStatus == BudgetOptionStatus.SubmittedToGM.GetDescription()));

        }

        /// <summary>
        /// Sends the single option id as a presentation report request with IsSubmitToGmBm set. A
        /// non-blank request id is taken as acceptance, after which the header reloads with a fresh
        /// token and change messages go out.
        /// </summary>
        private async void SubmitToGmOrBd()
        {
            if (_parameter.BudgetOptionId != null)
            {
                _submitToGmRequestId = null;
                List<string> lstBudgetIds = new List<string>();
                lstBudgetIds.Add(_parameter.BudgetOptionId);
                AddIsBusy();

                ReleaseCurrentCancelationToken();
                try
                {
                    // Cancellation leaves the id null, which leads to the error alert below.
                    _submitToGmRequestId = await base.VMService.DataService.AccountsServiceCoreAPI.CreateBudgetPresentationReport(new BudgetReportRequest()
                    {
                        BudgetIdList = lstBudgetIds,
                        IsSubmitToGmBm = true,
                        RequestId = null,
                        ManagementTypeId = _managementTypeId
                    },CreateCurrentCancelationToken());
                }
                catch (OperationCanceledException ex)
                {
                }
                finally
                {
                    RemoveIsBusy();
                }

                if (!string.IsNullOrWhiteSpace(_submitToGmRequestId))
                {
                    await SetBudgetHeaderDetailsAsync(CreateCurrentCancelationToken());

                    base.VMService.DialogService.AlertOnUI(MessageType.Information, "Budget(s) will be submitted to GM and BD shortly.");

                    Messenger.Default.Send(new EntityChangedMessage<BudgetOptionStartViewModel>(this, ChangeTypes.Edited, NavigationContext != null ? NavigationContext.ID : string.Empty));
                    Messenger.Default.Send(new NotificationMessage("BudgetCompletionStatusChanged"));
                }
                else
                {
                    base.VMService.DialogService.AlertOnUI(MessageType.Error, "A problem occurred while submitting budget(s) to GM and BD.");
                }
            }
        }
        /// <summary>
        /// Shared reload step. It picks the vessel or general header endpoint by IsBudget8, copies
        /// header fields into local state and tabs, rebuilds BidRequest, recomputes the status
        /// flags and raises command changes. A blank option id or a cancelled call leaves the
        /// header null, which only clears _managementTypeId.
        /// </summary>
        public async Task SetBudgetHeaderDetailsAsync(CancellationToken token)
        {

            BudgetHeaderDetail tempBudgetHeaderDetail = null;
            string budgetOptionId = _parameter != null ? _parameter.BudgetOptionId : string.Empty;

            try
            {
                if (!string.IsNullOrWhiteSpace(budgetOptionId))
                {

                    if (IsBudget8)
                    {
                        tempBudgetHeaderDetail = await base.VMService.DataService.AccountsServiceCoreAPI.GetVesselBudgetHeaderDetails(budgetOptionId, token);
                    }
                    else
                    {
                        tempBudgetHeaderDetail = await base.VMService.DataService.AccountsServiceCoreAPI.GetBudgetHeaderDetail(budgetOptionId, token);

                    }
                }
            }
            catch (OperationCanceledException ex)
            {


            }
            if (tempBudgetHeaderDetail != null)
            {
                _managementTypeId = tempBudgetHeaderDetail.ManagementTypeId;
                _includeMonthlyDistrReport = tempBudgetHeaderDetail.IncludeMonthlyDistrReport;
                _coyFinYearStart = tempBudgetHeaderDetail.CoyFinYearStart;
                _coyFinYearEnd = tempBudgetHeaderDetail.CoyFinYearEnd;
                // Pushes the reloaded flag and year bounds into the summary tab, which was built
                // with the values from the previous load.
                if (_summaryTab != null)
                {
                    _summaryTab.UpdateIncludeMonthlyDistrReport(_includeMonthlyDistrReport, _coyFinYearStart, _coyFinYearEnd);
                }
                BidRequest = tempBudgetHeaderDetail != null ? new BudgetHeaderDetailViewModel(tempBudgetHeaderDetail, NavigationContext,false) : null;
                BidRequestType = BidRequest.BidRequestType;
                chartHeaderDescription = tempBudgetHeaderDetail.ChartHeaderDescription;
                // The status copy, the yes/no flags and the menu rebuilds run only when
                // BudgetDetail exists. Each Init method clears and refills its menu.
                if (BudgetDetail != null && BidRequest != null)
                {
                    BudgetDetail.VesselId = tempBudgetHeaderDetail.VesselId;
                    this.BudgetDetail.BudgetOptionStatus = BidRequest.BudgetStatus;
                    this.BudgetDetail.BidRequestType = BidRequestType;
                    _budgetStatus = BidRequest.BudgetStatus;
                    isBidRequestApproved = (tempBudgetHeaderDetail.BidRequestStatus.HasValue && tempBudgetHeaderDetail.BidRequestStatus == BidRequestStatus.Approved);
                    InitActions();
                    InitAnalysisActions();
                    InitApproveRejectWonActions();
		        }
                // Example: a status of Generated enables presentation creation, while Open
                // disables it. A null status always disables it.
                IsCreatePresentationEnabled = _budgetStatus != null &&
                                              (_budgetStatus == BudgetOptionStatus.Submitted.GetDescription()
                                               || _budgetStatus == BudgetOptionStatus.Generated.GetDescription()
                                               || _budgetStatus == BudgetOptionStatus.GMBudgetSubmitted.GetDescription()
                                               || _budgetStatus == BudgetOptionStatus.GMBudgetApproved.GetDescription()
                                               || _budgetStatus == BudgetOptionStatus.BDBudgetApproved.GetDescription());

            
                

                // Needs an editable status, a positive budget year, and a projection year greater
                // than the budget year. With BudgetYear Y, a projection of Y + 1 enables editing,
                // while a projection equal to Y or a missing one disables it.
                _isEditCrewProjection =
                    _budgetStatus != null &&
                    (_budgetStatus == BudgetOptionStatus.New.GetDescription() ||
                     _budgetStatus == BudgetOptionStatus.Reopened.GetDescription() ||
                     _budgetStatus == BudgetOptionStatus.Open.GetDescription() ||
                     _budgetStatus == BudgetOptionStatus.InReview.GetDescription() ||
                     _budgetStatus == BudgetOptionStatus.Reviewed.GetDescription() ||
                     _budgetStatus == BudgetOptionStatus.Revised.GetDescription()) &&
                    tempBudgetHeaderDetail != null && tempBudgetHeaderDetail.BudgetYear > 0 &&
                    tempBudgetHeaderDetail.BudgetProjectionYear.HasValue &&
                    tempBudgetHeaderDetail.BudgetProjectionYear.GetValueOrDefault() >
                    tempBudgetHeaderDetail.BudgetYear;
            

                RaiseCommandChanges();
            }
            else
            {
                _managementTypeId = null;
            }


        }

        /// <summary>
        /// Uses the bid request id from _parameter. A null result keeps the previous value, which
        /// after Reset is null, and a null value makes the approve, reject and won predicates
        /// false.
        /// </summary>
        private async Task GetAdditionalDetails(CancellationToken token)
        {
            var resultBidRequestAdditionalDetails = await base.VMService.DataService.AccountsServiceCoreAPI.GetBidRequestAdditionalDetail(_parameter.BidRequestId,token);
            if (resultBidRequestAdditionalDetails != null)
            {
                BidRequestAdditionalDetails = new BidRequestAdditionalDetailViewModel(resultBidRequestAdditionalDetails, NavigationContext);
            }
        }

        /// <summary>
        /// Callback passed to the budget tab. A non-null argument of another type throws
        /// InvalidCastException on the cast. Null clears only the cost element id, and RefreshAsync
        /// calls it with null to start with no selection.
        /// </summary>
        public void OnCostElementItemChange(object selectedItem)
        {
            BudgetOptionFilterItem item = (BudgetOptionFilterItem)selectedItem;
            if (item == null || BidRequest == null)
            {
                _currentSelectedCostElementId = null;
            }
            if (item != null && BidRequest != null)
            {
                _currentSelectedCostElementId = item.Entity.ViewId;
                _currentSelectedNodeType = item.Entity.NodeType;
                RaiseCommandChanges();
            }
        }

        /// <summary>
        /// Set already notifies when the value changes. The explicit raise also notifies when it
        /// does not.
        /// </summary>
        public void OnBudgetTabSelected(bool isSelected)
        {
            this.IsBudgetTabSelected = isSelected;
            this.RaisePropertyChanged<bool>(() => IsBudgetTabSelected);
            RaiseCommandChanges();
        }


        /// <summary>
        /// Keeps the cost distribution predicate in step with the summary tab's selection.
        /// </summary>
        public void OnSummaryTabSelected(bool isSelected)
        {
            IsSummaryTabSelected = isSelected;
          
            RaiseCommandChanges();
        }

        /// <summary>
        /// Copies the header currency into the wrapper before navigating. Navigation happens even
        /// when the wrapper is null.
        /// </summary>
        private void BudgetAnalysis()
        {
            if (BidRequest != null && BudgetOptionDetailWrapperObj != null)
            {
                BudgetOptionDetailWrapperObj.BudgetCurrency = BidRequest.Currency;
            }
            base.VMService.ModuleNavigationService.Budget.NavigateBudgetAnalysis(BudgetOptionDetailWrapperObj);
        }

        /// <summary>
        /// Passes the option id (held in statusId), or an empty string when no wrapper is loaded.
        /// </summary>
        private void EditCrewProjection()
        {
            string statusId = string.Empty;
            if (BudgetOptionDetailWrapperObj != null)
            {
                statusId = BudgetOptionDetailWrapperObj.BudgetOptionId;
            }
            base.VMService.ModuleNavigationService.Budget.NavigateEditCrewProjection(NavigationContext, statusId);
        }

        /// <summary>
        /// Locking needs a clean context and a ProcurementFullyCompleted or
        /// BudgetCorrectionCompleted status.
        /// </summary>
        private bool CanLockBudget()
        {
            return NavigationContext != null && !NavigationContext.IsDirty && BudgetDetail != null && BudgetDetail.BudgetOptionStatus != null && (BudgetDetail.BudgetOptionStatus.Equals(BudgetOptionStatus.ProcurementFullyCompleted.GetDescription()) || BudgetDetail.BudgetOptionStatus.Equals(BudgetOptionStatus.BudgetCorrectionCompleted.GetDescription()));
        }

        /// <summary>
        /// Moves the option to Operational with no action id, passing IsActionIdOrStatusIdOrBoth =
        /// 1. A cancelled save leaves result false and shows the failure alert.
        /// </summary>
        private async void LockBudget()
        {
            bool result = false;
            AddIsBusy();
            try
            {
                result = await base.VMService.DataService.AccountsServiceCoreAPI.SaveBudgetOptionStatus(new SaveBudgetOptionStatusRequest()
                {
                    BudgetOptionId = BidRequest.BudgetId,
                    StatusId = BudgetOptionStatus.Operational.GetKeyValue(),
                    Remark = null,
                    StatusActionId = null,
                    IsActionIdOrStatusIdOrBoth = 1
                }, base.GetCurrentCancellationToken());

            }
            catch (OperationCanceledException ex)
            {


            }
            finally
            {
                RemoveIsBusy();
            }

            // On success the header reloads under its own busy scope, then the user is told and
            // the lock/unlock and completion listeners are notified.
            if (result)
            {
                AddIsBusy();
                try
                {
                    await SetBudgetHeaderDetailsAsync(base.GetCurrentCancellationToken());


                }
                catch (OperationCanceledException oce)
                {

                }
                finally
                {
                    RemoveIsBusy();
                }



                base.VMService.DialogService.AlertOnUI(MessageType.Information,
                   "Status updated successfully.");
                Messenger.Default.Send(new EntityChangedMessage<BudgetOptionDetail>(new BudgetOptionDetail(), ChangeTypes.Edited, NavigationContext != null ? NavigationContext.ID : string.Empty));
                Messenger.Default.Send(new NotificationMessage("BudgetCompletionStatusChanged"));
                Messenger.Default.Send(new NotificationMessage("LockUnlockStatusChanged"));
            }
            else
            {
                base.VMService.DialogService.AlertOnUI(MessageType.Error,
                    "Failed to update status.");
            }
        }

        /// <summary>
        /// Unlocking needs a clean context and an Operational or BudgetCorrection status.
        /// </summary>
        private bool CanUnLockBudget()
        {
            return NavigationContext != null && !NavigationContext.IsDirty && BudgetDetail != null && BudgetDetail.BudgetOptionStatus != null && (object.Equals(BudgetDetail.BudgetOptionStatus, BudgetOptionStatus.Operational.GetDescription()) || object.Equals(BudgetDetail.BudgetOptionStatus, BudgetOptionStatus.BudgetCorrection.GetDescription()));
        }

        /// <summary>
        /// Moves the option back to ProcurementFullyCompleted with an action id, passing
        /// IsActionIdOrStatusIdOrBoth = 2. Unlike LockBudget, the header reload after success runs
        /// without a busy scope.
        /// </summary>
        private async void UnLockBudget()
        {
            bool result = false;
            try
            {
                AddIsBusy();
                result = await base.VMService.DataService.AccountsServiceCoreAPI.SaveBudgetOptionStatus(new SaveBudgetOptionStatusRequest()
                {
                    BudgetOptionId = BidRequest.BudgetId,
                    StatusId = BudgetOptionStatus.ProcurementFullyCompleted.GetKeyValue(),
                    Remark = null,
                    StatusActionId = BudgetOptionStatusAction.ChangeFromOMToPFC.GetKeyValue(),
                    IsActionIdOrStatusIdOrBoth = 2
                }, base.GetCurrentCancellationToken());

            }
            catch (OperationCanceledException ex)
            {


            }
            finally
            {
                RemoveIsBusy();
            }

            if (result)
            {
                try
                {
                    await SetBudgetHeaderDetailsAsync(base.GetCurrentCancellationToken());
                }
                catch (OperationCanceledException oce)
                {

                }
                base.VMService.DialogService.AlertOnUI(MessageType.Information,
                    "Status updated successfully.");
                Messenger.Default.Send(new EntityChangedMessage<BudgetOptionDetail>(new BudgetOptionDetail(), ChangeTypes.Edited, NavigationContext != null ? NavigationContext.ID : string.Empty));
                Messenger.Default.Send(new NotificationMessage("BudgetCompletionStatusChanged"));
                Messenger.Default.Send(new NotificationMessage("LockUnlockStatusChanged"));
            }
            else
            {
                base.VMService.DialogService.AlertOnUI(MessageType.Error,
                    "Failed to update status.");
            }

        }

        /// <summary>
        /// Committing needs a clean context, a loaded option id, and an Operational status.
        /// </summary>
        private bool CanCommitBudget()
        {
            return NavigationContext != null && !NavigationContext.IsDirty && BudgetDetail != null && BudgetDetail.BudgetOptionStatus != null && BudgetOptionDetailWrapperObj != null && BudgetOptionDetailWrapperObj.BudgetOptionId != null && object.Equals(BudgetDetail.BudgetOptionStatus, BudgetOptionStatus.Operational.GetDescription());
        }

        /// <summary>
        /// Opens the commit summary dialog with both flags false. CommitDraftBudget opens the same
        /// dialog with the first flag true.
        /// </summary>
        private void CommitBudget()
        {
            base.VMService.ModuleNavigationService.Budget.NavigateCommitBudgetSummaryDialogView(NavigationContext, BudgetOptionDetailWrapperObj.BudgetOptionId, false, false);
        }

        /// <summary>
        /// Built only for the one bid request type checked below. All three items use the same
        /// security key, so they appear together or not at all.
        /// </summary>
        private void InitApproveRejectWonActions()
        {
            List<MenuItem> items = new List<MenuItem>();
            if (ApproveRejectWonActions != null && ApproveRejectWonActions.Items.Any())
            {
                ApproveRejectWonActions.Items.Clear();
            }
            if (items != null && BidRequestType == BudgetBidRequestType.ShipsureBidRequest)
            {
                if (base.VMService.ModuleService.GetSecurityKey("Budget", "90BB8353-6833-4385-95D1-2C8DD570AAC1").Permission)
                {
                    items.Add(new MenuItem("Approve", "Approve", "AuthorisedGeometry", ApproveCommand) { DisplaySize = DisplaySize.Large });
                }
                if (base.VMService.ModuleService.GetSecurityKey("Budget", "90BB8353-6833-4385-95D1-2C8DD570AAC1").Permission)
                {
                    items.Add(new MenuItem("Reject", "Reject", "RejectJobGeometry", RejectCommand) { DisplaySize = DisplaySize.Large });
                }
                if (base.VMService.ModuleService.GetSecurityKey("Budget", "90BB8353-6833-4385-95D1-2C8DD570AAC1").Permission)
                {
                    items.Add(new MenuItem("Won", "Won", "CheckGeometry", WonCommand) { DisplaySize = DisplaySize.Large });
                }
            }

            if (items.Any())
            {
                ApproveRejectWonActions.Items.AddRange(items);
            }

        }

        /// <summary>
        /// Example: OnHold with Generated and details not marked won returns true. The same case
        /// returns false while BidRequestAdditionalDetails has not loaded.
        /// </summary>
        private bool CanApprove()
        {
            if (BidRequestType == BudgetBidRequestType.ShipsureBidRequest && BidRequest != null)
            {
                if (BidRequest.BidRequestStatus == BidRequestStatus.Rejected || BidRequest.BidRequestStatus == BidRequestStatus.AskedforRevision || BidRequest.BidRequestStatus == BidRequestStatus.OnHold)
                {
                    if (BidRequest.BudgetStatus == BudgetOptionStatus.Submitted.GetDescription() || BidRequest.BudgetStatus == BudgetOptionStatus.Generated.GetDescription() || BidRequest.BudgetStatus == BudgetOptionStatus.GMBudgetRejected.GetDescription())
                        if (BidRequestAdditionalDetails != null)
                        { return !BidRequestAdditionalDetails.IsWon; }
                }
            }
            return false;
        }

        /// <summary>
        /// The confirm callback gives a nullable bool. Only an explicit true sends the update, so
        /// dismissing the dialog does nothing.
        /// </summary>
        private void Approve()
        {
            base.VMService.DialogService.Confirm("Are you sure you want to approve the budget option?", async (obj) =>
            {
                if (obj.HasValue && obj.Value)
                {
                    await UpdateShipsureBidRequestStatus(SSBidRequestStatus.Approved);
                }
            });
        }

        /// <summary>
        /// Reject and Won share one rule: an Approved bid request, a GMBudgetApproved budget, and
        /// details loaded and not yet won.
        /// </summary>
        private bool CanReject()
        {
            if (BidRequestType == BudgetBidRequestType.ShipsureBidRequest && BidRequest != null)
            {
                if (BidRequest.BidRequestStatus == BidRequestStatus.Approved && BidRequest.BudgetStatus == BudgetOptionStatus.GMBudgetApproved.GetDescription())
                    if (BidRequestAdditionalDetails != null)
                    {
                        return !BidRequestAdditionalDetails.IsWon;
                    }
            }
            return false;
        }

        private void Reject()
        {
            base.VMService.DialogService.Confirm("Are you sure you want to reject the budget option?", async (obj) =>
            {
                if (obj.HasValue && obj.Value)
                {
                    await UpdateShipsureBidRequestStatus(SSBidRequestStatus.Rejected);
                }
            });
        }

        private bool CanWon()
        {
            if (BidRequestType == BudgetBidRequestType.ShipsureBidRequest && BidRequest != null)
            {
                if (BidRequest.BidRequestStatus == BidRequestStatus.Approved && BidRequest.BudgetStatus == BudgetOptionStatus.GMBudgetApproved.GetDescription())
                    if (BidRequestAdditionalDetails != null)
                    {
                        return !BidRequestAdditionalDetails.IsWon;
                    }
            }
            return false;
        }

        private void Won()
        {
            base.VMService.DialogService.Confirm("Are you sure the budget option is won?", async (obj) =>
            {
                if (obj.HasValue && obj.Value)
                {
                    await UpdateShipsureBidRequestStatus(SSBidRequestStatus.Won);
                }
            });
        }


        /// <summary>
        /// Sends the new status for the current option, or for an empty id when _parameter is null.
        /// A cancelled call leaves the response null, and nothing is shown. On success, the result
        /// message description is shown, or an empty text when there is none.
        /// </summary>
        private async Task UpdateShipsureBidRequestStatus(SSBidRequestStatus bidRequestStatus)
        {
            UpdateShipsureBidRequestStatusResponse updateShipsureBidRequestStatusResponse = null;
            UpdateShipsureBidRequestStatusRequest updateShipsureBidRequestStatusRequest = new UpdateShipsureBidRequestStatusRequest()
            {
                BudgetOptionId = _parameter != null ? _parameter.BudgetOptionId : string.Empty,
                BidRequestStatus = bidRequestStatus,
            };
            AddIsBusy();
            try
            {
                updateShipsureBidRequestStatusResponse = await base.VMService.DataService.AccountsServiceCoreAPI.UpdateShipsureBidRequestStatus(updateShipsureBidRequestStatusRequest, GetCurrentCancellationToken());

            }
            catch (OperationCanceledException ex)
            {


            }
            finally
            {
                RemoveIsBusy();
            }

            if (updateShipsureBidRequestStatusResponse != null)
            {
                if (updateShipsureBidRequestStatusResponse.IsSuccessful)
                {
                    base.VMService.DialogService.AlertOnUI(MessageType.Information, updateShipsureBidRequestStatusResponse.ResultMessage.HasValue ? updateShipsureBidRequestStatusResponse.ResultMessage.GetValueOrDefault().GetDescription() : "");

                    Messenger.Default.Send(new EntityChangedMessage<BudgetOptionDetail>(new BudgetOptionDetail(), ChangeTypes.Edited, NavigationContext != null ? NavigationContext.ID : string.Empty));
                    Messenger.Default.Send(new NotificationMessage("BudgetCompletionStatusChanged"));

                    // After Won, the additional details reload so IsWon turns true and the three
                    // predicates turn false.
                    if (bidRequestStatus == SSBidRequestStatus.Won)
                    {
                        ReleaseCurrentCancelationToken();
                        var token = CreateCurrentCancelationToken();
                        await GetAdditionalDetails(token);
                    }
                    RaiseCommandChanges();
                    await SetBudgetHeaderDetailsAsync(GetCurrentCancellationToken());
                }
                else
                {
                    base.VMService.DialogService.AlertOnUI(MessageType.Error, updateShipsureBidRequestStatusResponse.ResultMessage.HasValue ? updateShipsureBidRequestStatusResponse.ResultMessage.GetValueOrDefault().GetDescription() : "");

                }

            }
        }

        #region Summary Tab
        /// <summary>
        /// The string payload is ignored. Any message on this context's token replaces the current
        /// token and reloads the header without awaiting it.
        /// </summary>
        private void OnUpdatedBudgetDetailsTabStaus(string identifier)
        {
            ReleaseCurrentCancelationToken();
            var token = CreateCurrentCancelationToken();
            var task = SetBudgetHeaderDetailsAsync(token);
        }

        /// <summary>
        /// Cost distribution is offered only while the summary tab is selected.
        /// </summary>
        private bool CanOpenCostDistribution()
        {
            return IsSummaryTabSelected;
        }

        private void OpenCostDistribution()
        {
            if (_parameter != null)
            {
                base.VMService.ModuleNavigationService.Budget.NavigateCostDistributionDialogView(NavigationContext, _parameter.BudgetOptionId);
            }
        }

        private void NavigateToCalculator()
        {
            base.VMService.ModuleNavigationService.Budget.NavigateToCalculatorDialog(NavigationContext);
        }
        #endregion

        /// <summary>
        /// Allows any status except Operational, ProcurementFullyCompleted and BudgetCorrection.
        /// For example, BudgetCorrectionCompleted is allowed.
        /// </summary>
        private bool CanCommitDraftBudget()
        {
            return NavigationContext != null && !NavigationContext.IsDirty && BudgetDetail != null && BudgetDetail.BudgetOptionStatus != null && BudgetOptionDetailWrapperObj != null && BudgetOptionDetailWrapperObj.BudgetOptionId != null && (!object.Equals(BudgetDetail.BudgetOptionStatus, BudgetOptionStatus.Operational.GetDescription()) && !object.Equals(BudgetDetail.BudgetOptionStatus, BudgetOptionStatus.ProcurementFullyCompleted.GetDescription()) && !object.Equals(BudgetDetail.BudgetOptionStatus, BudgetOptionStatus.BudgetCorrection.GetDescription()));
        }

        private void CommitDraftBudget()
        {
            bool isCompletedBudget = object.Equals(BudgetDetail.BudgetOptionStatus, BudgetOptionStatus.BudgetCorrection.GetDescription());
            base.VMService.ModuleNavigationService.Budget.NavigateCommitBudgetSummaryDialogView(NavigationContext, BudgetOptionDetailWrapperObj.BudgetOptionId, true, isCompletedBudget);
        }

        /// <summary>
        /// The token includes NavigationContext.ID, so only messages for this screen's context
        /// arrive. Cleanup must unregister with the same composed token.
        /// </summary>
        protected override void Initialise()
        {
            if (NavigationContext != null)
            {
                Messenger.Default.Register<string>(this, "UpdatedBudgetDetailsTabStaus" + NavigationContext.ID, OnUpdatedBudgetDetailsTabStaus);
            }

        }

        /// <summary>
        /// The fields used with ?. raise only if their commands already exist. The properties used
        /// here create their commands on first read.
        /// </summary>
        public override void RaiseCommandChanges()
        {
            _createPresentationCommand?.RaiseCanExecuteChanged();
            _submitToGmOrBdCommand?.RaiseCanExecuteChanged();
            EditCrewProjectionCommand?.RaiseCanExecuteChanged();
            LockBudgetCommand?.RaiseCanExecuteChanged();
            UnlockBudgetCommand?.RaiseCanExecuteChanged();
            CommitBudgetCommand?.RaiseCanExecuteChanged();
            ApproveCommand?.RaiseCanExecuteChanged();
            RejectCommand?.RaiseCanExecuteChanged();
            WonCommand?.RaiseCanExecuteChanged();
            _costDistributionCommand?.RaiseCanExecuteChanged();
            CommitDraftBudgetCommand?.RaiseCanExecuteChanged();
            base.RaiseCommandChanges();
        }

        /// <summary>
        /// Resets state, resolves the option from a string id or a wrapper, and checks for
        /// signed-off accounts. It then sets rights, creates menus and permitted tabs, refreshes
        /// the tabs, and finally loads header and additional details together. Reset leaves
        /// _parameter alone, so any other parameter type keeps the previous option.
        /// </summary>
        public override async Task RefreshAsync(object parameter)
        {
            Reset();

            if (parameter is string)
            {
                List<BudgetOptionDetail> tempBudgetOption = null;
                try
                {
                    AddIsBusy();
                    tempBudgetOption = await base.VMService.DataService.AccountsServiceCoreAPI.GetBudgetOptionsByBidRequest(new GetBudgetOptionsByBidRequest()
                    {
                        BidRequestId = null,
                        BudgetOptionId = parameter.ToString()
                    }, CreateCurrentCancelationToken());

                }
                catch (OperationCanceledException ex)
                {


                }
                finally
                {
                    RemoveIsBusy();
                }

                // Only the first returned option is used. A blank BidRequestStatusId gives a null
                // status, and otherwise the key value is mapped to its enum name and parsed.
                if (tempBudgetOption != null && tempBudgetOption.Any())
                {
                    var temp = tempBudgetOption.FirstOrDefault();
                    _parameter =
                        new BudgetOptionDetailWrapperViewModel(temp,
                            string.IsNullOrWhiteSpace(temp.BidRequestStatusId)
                                ? (BidRequestStatus?)null
                                : (BidRequestStatus)
                                    Enum.Parse(typeof(BidRequestStatus),
                                        EnumsHelper.GetEnumItemFromKeyValue(typeof(BidRequestStatus),
                                            temp.BidRequestStatusId)), NavigationContext);
                    this._parameter.BidRequestStatus = string.IsNullOrWhiteSpace(temp.BidRequestStatusId)
                        ? (BidRequestStatus?)null
                        : (BidRequestStatus)
                        Enum.Parse(typeof(BidRequestStatus), EnumsHelper.GetEnumItemFromKeyValue(typeof(BidRequestStatus),
                            temp.BidRequestStatusId));
                }
            }
            else if (parameter is BudgetOptionDetailWrapperViewModel)
            {
                _parameter = parameter as BudgetOptionDetailWrapperViewModel;
            }

            if (_parameter != null)
            {
                BidRequestType = _parameter.BidRequestType;
            }

            if (NavigationContext != null && _parameter != null)
            {
                var anySignedOff = false;
                AddIsBusy();
                ReleaseCurrentCancelationToken();
                var cancelToken = CreateCurrentCancelationToken();
                try
                {
                    // A cancelled check leaves anySignedOff false.
                    anySignedOff = await base.VMService.DataService.AccountsServiceCoreAPI.AnyAccountSignedOffInBudget(_parameter.BudgetOptionId, cancelToken);


                }
                catch (OperationCanceledException ex)
                {


                }
                finally
                {
                    RemoveIsBusy();
                }

                IsBudget8 = _parameter != null && _parameter.BidRequestType.Equals(BudgetBidRequestType.VesselBudget);
                HasRightsToShowSubmitToGM = BidRequestType == BudgetBidRequestType.BidRequest;

                Actions = new MenuItem();
                AnalysisActions = new MenuItem();
                EditActions = new MenuItem();
                ApproveRejectWonActions = new MenuItem();

                HasCreatePresentationRight = base.VMService.ModuleService.GetSecurityKey("Budget", IsBudget8 ? "D3A1912A-F969-43E4-AD48-69FF622BFB51" : "D74F6FED-2537-413E-9D74-3A90C571E9E4").Permission;

                HasLockBudgetRight = IsBudget8 && base.VMService.ModuleService.GetSecurityKey("Budget", "27EEF272-3663-49A9-B5A3-A3FE9072EA59").Permission;
                HasUnLockBudgetRight = IsBudget8 && base.VMService.ModuleService.GetSecurityKey("Budget", "779E1FD4-25BF-469E-9B59-E3527B736F6A").Permission;
                HasCommitBudgetRight = IsBudget8 && base.VMService.ModuleService.GetSecurityKey("Budget", "A21EBD56-0E72-463A-A1DA-15951B5AD489").Permission;
                HasCommitDraftBudgetRight = IsBudget8 && base.VMService.ModuleService.GetSecurityKey("Budget", "4E35F841-3D80-4D77-86F9-6C9551E8A9FB").Permission;
                HasRightsToShowCostDistribution = IsBudget8 && base.VMService.ModuleService.GetSecurityKey("Budget", "2285CA47-A902-4690-B607-53F1140E5A65").Permission;

                // The export and import rights count only as they stand now. They stay false until
                // ImportTemplateActions has been read.
                HasRightsToShowProcessActions = HasLockBudgetRight || HasUnLockBudgetRight || HasCommitBudgetRight || HasCommitDraftBudgetRight || HasExportBudgetRight || HasImportBudgetRight;

                BudgetDetail = new BudgetDetailsTabViewModel(NavigationContext, _parameter);
                BudgetDetail.BidStatus = this._parameter.BidRequestStatus;
                BudgetDetail.BudgetOptionStatus = this._parameter.BudgetOptionStatus;
                BudgetDetail.AnyAssignedOffAccount = anySignedOff;

                // The details tab is always first. The budget, notes, logs and summary tabs follow
                // in that order, each only when its key allows it.
                Items = new TabCollectionViewModel(NavigationContext, true,
                    BudgetDetail);
                
                if (base.VMService.ModuleService.GetSecurityKey("Budget", IsBudget8 ? "79535D31-1667-453A-95D0-8319E54F8F13" : "2DCEC5FD-9B89-4A8B-9CA9-3BA0DFA1B5F2").Permission)
                {
                    _budgetTab = new BudgetTabViewModel(NavigationContext, _parameter.BudgetOptionId, OnCostElementItemChange, OnBudgetTabSelected, this);
                    Items.Add(_budgetTab);
                }

                if (base.VMService.ModuleService.GetSecurityKey("Budget", IsBudget8 ? "7F3C7618-E6B6-4F9D-8116-D25476A42D4D" : "D99FD294-7103-43FA-8B6B-D8BDF588AE48").Permission)
                {
                    _notesTab = new BudgetNotesAndAttachmentsTabViewModel(NavigationContext, _parameter.BudgetOptionId, IsBudget8);
                    Items.Add(_notesTab);
                }

                if (base.VMService.ModuleService.GetSecurityKey("Budget", IsBudget8 ? "366DF7EA-D7A8-4817-B453-9508906A0D9E" : "7FEA6D27-3A54-44D8-84BE-47426F6C6CC4").Permission)
                {
                    _logsTab = new BudgetAuditLogsTabViewModel(NavigationContext, _parameter.BudgetOptionId);
                    Items.Add(_logsTab);
                }

                if (base.VMService.ModuleService.GetSecurityKey("Budget", IsBudget8 ? "583E5697-6D6A-4E23-8377-BCDAE561858F" : "21E51D00-31F8-44BD-B49B-F7167D89AB61").Permission)
                {
                    // Gets the monthly flag and year bounds from the previous load, because Reset
                    // does not clear them. The next header load pushes the current values through
                    // UpdateIncludeMonthlyDistrReport.
                    _summaryTab = new BudgetSummaryTabViewModel(NavigationContext, _parameter, OnSummaryTabSelected, _includeMonthlyDistrReport, _coyFinYearStart, _coyFinYearEnd);
                    Items.Add(_summaryTab);
                }

            }

            if (Items != null)
            {
                Items.Initialise();
                // The tabs receive the original parameter, either the string id or the wrapper.
                Items.Refresh(parameter);
            }
            OnCostElementItemChange(null);
            RaiseCommandChanges();
            InitEditActions();
            if (_parameter != null)
            {
                AddIsBusy();
                var cancelToken = GetCurrentCancellationToken();
                try
                {
                    // Both loads share one token and run at the same time. Cancellation of either
                    // is swallowed.
                    await Task.WhenAll(SetBudgetHeaderDetailsAsync(cancelToken), GetAdditionalDetails(cancelToken));


                }
                catch (OperationCanceledException ex)
                {


                }
                finally
                {
                    RemoveIsBusy();
                }

            }
        }

        /// <summary>
        /// Runs beside ReportCreated for the same responses. On a matching import id, it reselects
        /// the budget tab's previous tree item and refreshes the summary tab, so amounts written by
        /// the import show up.
        /// </summary>
        private void RefreshOnImport(object sender, CustomQueueResponse requestMessage)
        {
            if (requestMessage != null && string.Equals(requestMessage.ResponseId, _importRequestId))
            {
                if (Items != null && Items.Count > 0)
                {
                    if (_budgetTab != null && _budgetTab.BudgetOptionSideView != null && _budgetTab.BudgetOptionSideView.PrevSelectedBudgetRequest != null)
                    {
                        _budgetTab.BudgetOptionSideView.SelectedBudgetRequest.Entity = _budgetTab.BudgetOptionSideView.PrevSelectedBudgetRequest;
                        _budgetTab.ChangeViewOnTreeItemChanged(_budgetTab.BudgetOptionSideView.SelectedBudgetRequest);
                    }
                    if (_summaryTab != null)
                    {
                        _summaryTab.Refresh(_parameter);
                    }
                }


            }
        }

        /// <summary>
        /// Static, so one list is shared by every instance. Reset and Cleanup clear it for all of
        /// them.
        /// </summary>
        public static List<PreviousBudgetFilterViewModel> GolbalPreviousBudgetFilterViewModel = new List<PreviousBudgetFilterViewModel>();

        /// <summary>
        /// Drops the header, the additional details and the tabs, but keeps _parameter,
        /// BudgetDetail, the menus and the rights. RefreshAsync rebuilds those it needs.
        /// </summary>
        public void Reset()
        {
            if (BidRequest != null)
            {
                BidRequest.Cleanup();
                BidRequest = null;
            }

            if (BidRequestAdditionalDetails != null)
            {
                BidRequestAdditionalDetails.Cleanup();
                BidRequestAdditionalDetails = null;
            }

            if (Items != null)
            {
                Items.Cleanup();
                _items = null;
            }

            if (GolbalPreviousBudgetFilterViewModel != null)
            {
                GolbalPreviousBudgetFilterViewModel.Clear();
            }
        }

        /// <summary>
        /// Mirrors the constructor and Initialise by detaching both queue handlers and both
        /// messenger registrations, then cleans owned view models. Commands are nulled so later
        /// reads build new ones, and base.Cleanup runs last.
        /// </summary>
        public override void Cleanup()
        {
            ServiceLocator.Current.GetInstance<INotificationService>().OnQueueResponseReceived -= ReportCreated;
            ServiceLocator.Current.GetInstance<INotificationService>().OnQueueResponseReceived -= RefreshOnImport;
            Messenger.Default.Unregister<EntityChangedMessage<BudgetOptionStartViewModel>>(this, RefreshBudgetHeaderData);
            if (NavigationContext != null)
            {
                Messenger.Default.Unregister<string>(this, "UpdatedBudgetDetailsTabStaus" + NavigationContext.ID, OnUpdatedBudgetDetailsTabStaus);
            }
            if (BudgetDetail != null)
            {
                BudgetDetail.Cleanup();
                BudgetDetail = null;
            }
            if (_parameter != null)
            {
                _parameter = null;
            }

            if (BidRequest != null)
            {
                BidRequest.Cleanup();
                BidRequest = null;
            }

            if (BidRequestAdditionalDetails != null)
            {
                BidRequestAdditionalDetails.Cleanup();
                BidRequestAdditionalDetails = null;
            }

            if (Actions != null)
            {
                Actions.Cleanup();
                Actions = null;
            }

            if (AnalysisActions != null)
            {
                AnalysisActions.Cleanup();
                AnalysisActions = null;
            }

            if (EditActions != null)
            {
                EditActions.Items.Cleanup();
                EditActions.Cleanup();
                EditActions = null;
            }

            if (Items != null)
            {
                Items.Cleanup();
                _items = null;
            }

            if (BudgetCompletionResponse != null)
            {
                BudgetCompletionResponse = null;
            }

            if (_createPresentationCommand != null)
            {
                _createPresentationCommand = null;
            }

            if (_submitToGmOrBdCommand != null)
            {
                _submitToGmOrBdCommand = null;
            }

            _budgetAnalysisCommand = null;
            _editCrewProjectionCommand = null;

            if (BudgetOptionDetailWrapperObj != null)
            {
                BudgetOptionDetailWrapperObj.Cleanup();
            }
            if (ApproveRejectWonActions != null)
            {
                ApproveRejectWonActions.Cleanup();
                ApproveRejectWonActions = null;
            }

            // Reading ImportTemplateActions builds the collection if it was never read, which
            // repeats the security key lookups before it is cleaned and cleared.
            if (ImportTemplateActions != null)
            {
                ImportTemplateActions.Cleanup();
                ImportTemplateActions.Clear();
            }

            _lockBudgetCommand = null;
            _unlockBudgetCommand = null;
            _commitBudgetCommand = null;
            _commitDraftBudgetCommand = null;
            _approveCommand = null;
            _rejectCommand = null;
            _wonCommand = null;
            _costDistributionCommand = null;
            _navigateCalculatorCommand = null;
            _exportCommand = null;
            _importCommand = null;

            HasExportBudgetRight = false;
            HasImportBudgetRight = false;
            GolbalPreviousBudgetFilterViewModel.Clear();
            base.Cleanup();
        }
    }
}
