/*
 * Drives the budget start screen. Refresh reads module security keys into the two visibility
 * flags, registers for budget-option selection messages and builds a BudgetDetailViewModel that
 * holds the bid request list and the current selections. Each command's can-execute check reads
 * Detail's selection state. The commands then navigate through the module navigation service or
 * call the accounts service. Detail is given RaiseCommandChanges as a callback, so changes inside
 * it re-query the buttons. The async operations share one current cancellation token and pair
 * AddIsBusy with RemoveIsBusy, and Cleanup undoes the messenger registration and releases Detail.
 */
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using System;
using System.Collections.Generic;
using System.Linq;
using EvraTo.Framework.Budget.ViewModel.Start.BudgetOptionDetails;
using EvraTo.Framework.Budget.ViewModel.Start.Data;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Resource;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Accounts;
using EvraTo.Contracts.Custom;
using EvraTo.Contracts.Custom.Budget;
using EvraTo.Framework.Common.IoC;

namespace EvraTo.Framework.Budget.ViewModel.Start
{
    public class BudgetStartViewModel : BaseNavigationViewModel
    {
        #region Fields

        /// <summary>
        /// Stays true until the first Refresh finishes; SelectionIssueMessage reads it to decide
        /// when a missing selection should raise an alert.
        /// </summary>
        private bool _isInitialLoad = true;
        /// <summary>
        /// Id returned by CreateBudgetPresentationReport; ReportCreated reacts only to queue
        /// responses whose ResponseId equals this value.
        /// </summary>
        private string _submitToGmRequestId;
        private bool _showManageActions;
        private bool _showActionActions;
        private BidRequestDetailToValidateBudget _bidDetailsToValidate;
        private BudgetDetailViewModel _detail;
        /// <summary>
        /// Filled by GetLatestBudgetDetails and passed on to the create-budget-option navigation.
        /// </summary>
        private CreateBudgetOptionRequest _latestBudgetDetails;
        private RelayCommand _refreshCommand;
        private RelayCommand _createBudgetOptionCommand;
        private RelayCommand _editBidRequestCommand;
        private RelayCommand _addBidRequestCommand;
        private RelayCommand _importBidRequestsCommand;
        private RelayCommand _submitToGmOrBdCommand;

        #endregion Fields

        #region Properties


        public bool ShowManageActions
        {
            get { return _showManageActions; }
            set
            {
                Set(() => ShowManageActions, ref _showManageActions, value);
            }
        }

        public bool ShowActionActions
        {
            get { return _showActionActions; }
            set
            {
                Set(() => ShowActionActions, ref _showActionActions, value);
            }
        }

        public BidRequestDetailToValidateBudget BidDetailsToValidate
        {
            get { return _bidDetailsToValidate; }
            set
            {
                Set(() => BidDetailsToValidate, ref _bidDetailsToValidate, value);
            }
        }

        public BudgetDetailViewModel Detail
        {
            get { return _detail; }
            set
            {
                Set(() => Detail, ref _detail, value);
            }
        }

        public CreateBudgetOptionRequest LatestBudgetDetails
        {
            get { return _latestBudgetDetails; }
            set
            {
                Set(() => LatestBudgetDetails, ref _latestBudgetDetails, value);
            }
        }

        #endregion Properties

        #region Commands

        public RelayCommand RefreshCommand
        {
            get
            {
                // Each command is built on first get and cached in its field; the ones Cleanup
                // sets to null are rebuilt by the next get.
                return _refreshCommand ?? (_refreshCommand = new RelayCommand(RefreshGrid));
            }
        }


        public RelayCommand CreateBudgetOptionCommand
        {
            get
            {
                // The can-execute delegate is re-queried whenever RaiseCommandChanges or
                // BudgetOptionSelected raises CanExecuteChanged.
                return _createBudgetOptionCommand ?? (_createBudgetOptionCommand = new RelayCommand(CreateBudgetOption, CanCreateBudgetOption));
            }
        }

        public RelayCommand EditBidRequestCommand
        {
            get
            {
                return _editBidRequestCommand ?? (_editBidRequestCommand = new RelayCommand(EditBidRequest, CanEditBidRequest));
            }
        }

        public RelayCommand AddBidRequestCommand
        {
            get
            {
                return _addBidRequestCommand ?? (_addBidRequestCommand = new RelayCommand(AddBidRequest));
            }
        }

        public RelayCommand ImportBidRequestsCommand
        {
            get
            {
                return _importBidRequestsCommand ?? (_importBidRequestsCommand = new RelayCommand(ImportBidRequests, CanImportBidRequests));
            }
        }
        public RelayCommand SubmitToGmOrBdCommand
        {
            get
            {
                return _submitToGmOrBdCommand ?? (_submitToGmOrBdCommand = new RelayCommand(SubmitToGmOrBd, CanSubmitToGmOrBd));
            }
        }

        #endregion Commands

        #region Constructor
        /// <summary>
        /// The base receives the main menu title, description and an icon built from a geometry
        /// resource key.
        /// </summary>
        public BudgetStartViewModel()
           : base("Opportunities", "Opportunities", new ResourceIcon("NewOpportunitiesGeometry")) //main menu title and description
        {
            // Refresh does not run in the designer, so a parameterless Detail is created here to
            // give bindings something to show.
            if (IsInDesignMode)
            {
                Detail = new BudgetDetailViewModel(); //For Designer View
            }
        }

        #endregion Constructor

        #region Methods

        protected override void Refresh(object parameter)
        {
            // ShowManageActions mirrors only the manage key; ShowActionActions is true when any
            // one of the three submit keys grants permission, e.g. only SubmitBudgetOptionToGMOrBD
            // granted still gives true.
            ShowManageActions = VMService.ModuleService.GetSecurityKey(ModuleNames.Budget, BudgetSecurityKeys.ManageModuleSecurityKey.ToString()).Permission;
            ShowActionActions = VMService.ModuleService.GetSecurityKey(ModuleNames.Budget, BudgetSecurityKeys.SubmitBidRequestForCalculation.ToString()).Permission ||
                                  VMService.ModuleService.GetSecurityKey(ModuleNames.Budget, BudgetSecurityKeys.SubmitBudgetOptionForBidRequest.ToString()).Permission ||
                                  VMService.ModuleService.GetSecurityKey(ModuleNames.Budget, BudgetSecurityKeys.SubmitBudgetOptionToGMOrBD.ToString()).Permission;

            // Matched by the Unregister call in Cleanup, which uses the same handler.
            Messenger.Default.Register<SelectionMessage<BudgetDetailViewModel>>(this, BudgetOptionSelected);
            // Each refresh replaces Detail, so the previous bid request and budget option
            // selections are discarded.
            Detail = new BudgetDetailViewModel(NavigationContext, RaiseCommandChanges);
            _isInitialLoad = false;
        }

        /// <summary>
        /// Only commands already created are notified; the refresh and import commands are not
        /// raised here, and import's check always returns true.
        /// </summary>
        public override void RaiseCommandChanges()
        {
            if (_editBidRequestCommand != null)
                _editBidRequestCommand.RaiseCanExecuteChanged();
            if (_addBidRequestCommand != null)
                _addBidRequestCommand.RaiseCanExecuteChanged();
            if (_createBudgetOptionCommand != null)
                _createBudgetOptionCommand.RaiseCanExecuteChanged();
            if (_submitToGmOrBdCommand != null)
                _submitToGmOrBdCommand.RaiseCanExecuteChanged();

            base.RaiseCommandChanges();
        }

        private void ReportCreated(object sender, CustomQueueResponse reportGenerationMessage)
        {
            // Ignores null messages and responses belonging to other requests.
            if (reportGenerationMessage != null && string.Equals(reportGenerationMessage.ResponseId, _submitToGmRequestId))
            {
                // Refresh the Detail Grid
                Messenger.Default.Send(new EntityChangedMessage<BudgetStartViewModel>(this, ChangeTypes.Updated, NavigationContext!=null ? NavigationContext.ID : string.Empty));
                Messenger.Default.Send(new NotificationMessage("BudgetCompletionStatusChanged"));
                // Unlike the first message, this one carries a new tab view model as sender and
                // falls back to this view model's ID when there is no navigation context.
                Messenger.Default.Send(new EntityChangedMessage<BudgetDetailsTabViewModel>(new BudgetDetailsTabViewModel(), ChangeTypes.Updated, NavigationContext!=null ? NavigationContext.ID : ID));
            }
        }

        /// <summary>
        /// The message payload is not read; only the submit command is re-queried because its check
        /// depends on Detail.SelectedBudgetOption.
        /// </summary>
        private void BudgetOptionSelected(SelectionMessage<BudgetDetailViewModel> budgetOption)
        {
            if (_submitToGmOrBdCommand != null)
            {
                _submitToGmOrBdCommand.RaiseCanExecuteChanged();
            }
        }

        private bool CanCreateBudgetOption()
        {
            // True only when Detail exists, a bid request is selected and that request has an id.
            var isBidRequestSelected = Detail != null && Detail.SelectedBidRequest != null && Detail.SelectedBidRequest.BidRequestId != null;

            // Also requires Detail's isEditBudgetOption flag to be true.
            return Detail != null &&  Detail.isEditBudgetOption == true && isBidRequestSelected == true && Detail.isEditBudgetOption == true;
        }


        private void CreateBudgetOption()
        {
            // The check is repeated because Execute can be called directly; SelectionIssueMessage
            // then alerts the user if the selection was lost.
            if (CanCreateBudgetOption() && SelectionIssueMessage())
            {
                BidDetailsToValidate = Detail.bidDetailsToValidate; //saves the information about bid request, budget option and client since create needs information before you can save it.

                GetLatestBudgetDetails();
            }
        }

        /// <summary>
        /// Releases the shared token first, so an operation still running under it is cancelled
        /// before the new fetch starts; on cancellation, navigation is skipped and the busy state
        /// is still cleared.
        /// </summary>
        private async void GetLatestBudgetDetails()
        {
            AddIsBusy();
            ReleaseCurrentCancelationToken();
            var cancelUpdateToken = CreateCurrentCancelationToken();

            try
            {
                var bidRequestId = Detail.SelectedBidRequest.BidRequestId;
                // Resumes on the captured context, so the property change and the navigation below
                // run on the caller's thread.
                LatestBudgetDetails = await VMService.DataService.AccountsServiceCoreAPI.GetLatestBudgetDetails(bidRequestId, cancelUpdateToken).ConfigureAwait(continueOnCapturedContext: true);
                
                if(LatestBudgetDetails != null)
                {
                    // The fetched details are marked as a new option; a null result is passed to
                    // navigation unchanged.
                    LatestBudgetDetails.Action = "New";
                }

                // ChangeScopeOfeditBidRequest is handed to the create view as a callback.
                VMService.ModuleNavigationService.Budget.NavigateCreateBudgetOption(NavigationContext, BidDetailsToValidate, bidRequestId, LatestBudgetDetails, ChangeScopeOfeditBidRequest);
            }
            catch (OperationCanceledException)
            { }
            finally
            {
                RemoveIsBusy();
            }
        }

        /// <summary>
        /// Turns off bid request editing in Detail, then re-queries the commands so Edit Bid
        /// Request becomes disabled.
        /// </summary>
        private void ChangeScopeOfeditBidRequest()
        {
            if (Detail != null)
            {
                Detail.isEditBidRequest = false;
                RaiseCommandChanges();
            }

        }
        private bool CanEditBidRequest()
        {
            var isBidRequestSelected = Detail != null && Detail.SelectedBidRequest != null && Detail.SelectedBidRequest.BidRequestId != null;
            // Same selection test as CanCreateBudgetOption, gated on Detail's isEditBidRequest
            // flag instead.
            return Detail != null && Detail.isEditBidRequest == true && isBidRequestSelected == true;
        }

        private bool SelectionIssueMessage()
        {
            // Shows an alert and returns false when the bid request selection or its id is found
            // missing, so callers stop before navigating.
            if (_isInitialLoad == false && Detail.SelectedBidRequest == null || Detail.SelectedBidRequest.BidRequestId == null)
            {
                //Added due to selection issue appearing after navigating back to this page
                VMService.DialogService.Alert("There is some problem in bid request selection. Please select the bid request to try again.");
                return false;
            }
            return true;
        }

        private void EditBidRequest()
        {
            if (CanEditBidRequest() && SelectionIssueMessage())
            {
                // The add/edit view reads these keys; IsAddBidRequest false puts it in edit mode
                // for the given id and number.
                var navigationParameters = new Dictionary<object, object>
                {
                    {"BidRequestId" , Detail.SelectedBidRequest.BidRequestId},
                    {"BidRequestNumber" , Detail.SelectedBidRequest.BidRequestNumber},
                    {"IsAddBidRequest", false }
                };

                VMService.ModuleNavigationService.Budget.NavigateAddEditBidRequestView(NavigationContext, navigationParameters);
            }
        }

        private void AddBidRequest()
        {
            // Only the add flag is passed, since no bid request exists yet.
            var navigationParameters = new Dictionary<object, object>
            {
                {"IsAddBidRequest",true}
            };

            VMService.ModuleNavigationService.Budget.NavigateAddEditBidRequestView(NavigationContext, navigationParameters);
        }

        private bool CanImportBidRequests()
        {
            return true;
        }

        /// <summary>
        /// Runs the three imports concurrently under one shared token, showing one combined success
        /// or error alert afterwards.
        /// </summary>
        private async void ImportBidRequests()
        {
            AddIsBusy();
            ReleaseCurrentCancelationToken();
            var cancelToken = CreateCurrentCancelationToken();

            // If the await throws cancellation, this two-element false array remains, All fails
            // and the error alert is shown; on success it is replaced by three results.
            bool[] accountsImportResult = new bool[2];

            try
            {
                // Task.WhenAll keeps the order of its inputs; each helper catches its own
                // cancellation and returns false rather than throwing.
                accountsImportResult = await Task.WhenAll(GetBidRequestSalesForceData(cancelToken), GetApprovalStatusFromSF(cancelToken), GetImportOpportunityStagesFromSF(cancelToken));
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }

            // Success requires every import to return true, e.g. results true, true, false show
            // the error alert.
            if (accountsImportResult != null && accountsImportResult.All(x => x == true) == true)
            {
                VMService.DialogService.AlertOnUI(MessageType.Info, "Imported bid request(s) successfully.");
                Messenger.Default.Send(new EntityChangedMessage<BudgetStartViewModel>(this, ChangeTypes.Updated, NavigationContext != null ? NavigationContext.ID : string.Empty));
            }
            else
            {
                VMService.DialogService.AlertOnUI(MessageType.Error, "A problem occurred while importing bid request(s).");
            }
        }

        /// <summary>
        /// Unlike the other two helpers, this one adds its own busy entry and removes it in
        /// finally.
        /// </summary>
        private async Task<bool> GetImportOpportunityStagesFromSF(CancellationToken cancelToken)
        {
            var result = false;
            AddIsBusy();
            try
            {
                result = await VMService.DataService.AccountsServiceCoreAPI.ImportOpportunityStagesFromSF(true, cancelToken);
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }

            return result;
        }

        /// <summary>
        /// Returns false on cancellation; other exceptions are not caught and surface through
        /// Task.WhenAll.
        /// </summary>
        private async Task<bool> GetBidRequestSalesForceData(CancellationToken token)
        {
            var result = false;

            try
            {
                result = await VMService.DataService.AccountsServiceCoreAPI.ImportBidRequestSalesforceData(true, token);
            }
            catch (OperationCanceledException)
            {
            }

            return result;
        }

        /// <summary>
        /// Same pattern as GetBidRequestSalesForceData, calling ImportDocApprovalStatusFromSF.
        /// </summary>
        private async Task<bool> GetApprovalStatusFromSF(CancellationToken token)
        {
            var result = false;

            try
            {
                result = await VMService.DataService.AccountsServiceCoreAPI.ImportDocApprovalStatusFromSF(true, token);
            }
            catch (OperationCanceledException)
            { }

            return result;
        }

        private bool CanSubmitToGmOrBd()
        {
            // Needs at least one bid request in Detail whose BudgetOptions is not null.
            var isBudgetListPopulated = Detail != null && Detail.BidRequestList != null && Detail.BidRequestList.Any() == true && Detail.BidRequestList.Where(x => x.BudgetOptions != null).Any() == true;
            // The status is compared as text against the GetDescription value of the three
            // statuses that allow submission.
            var isBudgetOptionSelected = isBudgetListPopulated == true && Detail.SelectedBudgetOption != null && Detail.SelectedBudgetOption.BudgetOptionStatus != null && (Detail.SelectedBudgetOption.BudgetOptionStatus.Equals(BudgetOptionStatus.AdminFeesApprovedByBD.GetDescription()) == true || Detail.SelectedBudgetOption.BudgetOptionStatus.Equals(BudgetOptionStatus.AccountResetForGMAndBDReview.GetDescription()) == true || Detail.SelectedBudgetOption.BudgetOptionStatus.Equals(BudgetOptionStatus.ApprovedByBD.GetDescription()) == true);
            // The selected bid request must have BudgetTypeSource equal to the InHouse key value.
            var isBudgetTypeInhouse = Detail != null && Detail.SelectedBidRequest != null && Detail.SelectedBidRequest.BudgetTypeSource == BudgetBidRequestType.InHouse.GetKeyValue();

            return isBudgetListPopulated == true && isBudgetOptionSelected == true && isBudgetTypeInhouse == true;
        }

        private async void SubmitToGmOrBd()
        {
            if (CanSubmitToGmOrBd())
            {
                // Cleared first, so a failed or cancelled call leaves null and the error branch
                // below runs.
                _submitToGmRequestId = null;
                var lstBudgetIds = new List<string>();
                var managementTypeId = Detail.SelectedBudgetOption.ManagementTypeId;
                // The list holds exactly one id, the selected budget option.
                lstBudgetIds.Add(Detail.SelectedBudgetOption.BudgetOptionId);

                AddIsBusy();
                // Cancels any operation holding the shared token; the new token is created inline
                // in the call below.
                ReleaseCurrentCancelationToken();

                try
                {
                    _submitToGmRequestId = await VMService.DataService.AccountsServiceCoreAPI.CreateBudgetPresentationReport(new BudgetReportRequest { BudgetIdList = lstBudgetIds, IsSubmitToGmBm = true, ManagementTypeId = managementTypeId, RequestId = null }, CreateCurrentCancelationToken());
                }
                catch (OperationCanceledException)
                { }
                finally
                {
                    RemoveIsBusy();
                }

                // A null or blank id, including after cancellation, leads to the error alert.
                if (!string.IsNullOrWhiteSpace(_submitToGmRequestId))
                {
                    VMService.DialogService.AlertOnUI(MessageType.Info, "Budget(s) will be submitted to GM and BD shortly.");
                    Messenger.Default.Send(new EntityChangedMessage<BudgetStartViewModel>(this, ChangeTypes.Updated, NavigationContext != null ? NavigationContext.ID : string.Empty));
                    Messenger.Default.Send(new NotificationMessage("BudgetCompletionStatusChanged"));
                }
                else
                {
                    // Error message
                    VMService.DialogService.AlertOnUI(MessageType.Error, "A problem occurred while submitting budget(s) to GM and BD.");
                }
            }
        }

        /// <summary>
        /// When Detail's SearchCommand cannot run, ClearCommand runs instead, so a refresh always
        /// does one of the two.
        /// </summary>
        private void RefreshGrid()
        {
            if (Detail.SearchCommand.CanExecute(null) == false)
            {
                Detail.ClearCommand.Execute(null);
            }
            else
            {
                Detail.SearchCommand.Execute(null);
            }
        }

        /// <summary>
        /// Unregisters first so no selection message arrives during teardown, then cleans up and
        /// releases Detail and drops the cached commands before the base cleanup.
        /// </summary>
        public override void Cleanup()
        {
            Messenger.Default.Unregister<SelectionMessage<BudgetDetailViewModel>>(this, BudgetOptionSelected);

            if (Detail != null)
            {
                Detail.Cleanup();
                Detail = null;
            }

            if (_createBudgetOptionCommand != null)
            {
                _createBudgetOptionCommand = null;
            }

            if (_editBidRequestCommand != null)
            {
                _editBidRequestCommand = null;
            }

            if (_addBidRequestCommand != null)
            {
                _addBidRequestCommand = null;
            }

            if (_importBidRequestsCommand != null)
            {
                _importBidRequestsCommand = null;
            }

            if (_submitToGmOrBdCommand != null)
            {
                _submitToGmOrBdCommand = null;
            }

            base.Cleanup();
        }
        #endregion Methods
    }
}
