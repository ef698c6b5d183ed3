/*
 * Drives the direct employment detail screen for one crew budget node. It builds a
 * DirectEmploymentCollectionViewModel from the budget option id, account id, header description
 * and year, refreshes it, and loads the budget header to decide the edit rights. When the
 * collection finishes loading, GetBudgetAdditionalDetailsAsync fetches the completion status and,
 * once per load, creates the BudgetOptionsDetailsViewModel footer panel. Changes to the navigation
 * context's dirty flag and to row properties re-evaluate Save and Cancel. Saving sends the
 * selected cost row plus the panel's operational rows, then Cancel resets and reloads everything.
 */
namespace EvraTo.Framework.Budget.ViewModel.Start.BudgetOptionDetails.Budget.Crews
{
    using System;
    using System.Linq;
    using System.Threading;
    using System.Threading.Tasks;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using EvraTo.Contracts.Custom.Budget;
    using EvraTo.DataServices.Shared.Enumerations;
    using Common.ViewModel;
    using Common.Model;
    using EvraTo.DataServices.Shared.Enumerations.Accounts;
    using Common.Services;
    using Common.Model.Accounts;
    using Common.Messaging;
    using GalaSoft.MvvmLight.Messaging;
    using EvraTo.Framework.Budget.ViewModel.Data;
    using static ViewModel.Start.Data.Enumerations;
    using ViewModel.Start.Data;
    using Common.Model.Finance;
    using GalaSoft.MvvmLight.Command;
    using Framework.Common.Module.ViewModelBase;
    using Framework.Common.Module.Patterns.ListDetailView;

    /// <summary>
    /// Direct Employment Details View
    /// </summary>
    public class DirectEmploymentDetailsViewModel : DetailViewModel, IMenuCommandInterface
    {
        #region Private Variable
        /// <summary>
        /// True when any fetched completion status is InFleet, InMaster or NonDCOT. It turns off
        /// grid editing and saving.
        /// </summary>
        private bool _isMarkedAsCompleted;
        private bool _hasRights;
        private CrewNodeInput _inputFields;
        private DirectEmploymentCollectionViewModel _directEmployementCollection;
        private BudgetOptionsDetailsViewModel _budgetAdditionalDetail;
        private BudgetHeaderDetail _budgetHeader;
        /// <summary>
        /// The first status from the last fetch. It is null when the response was empty or the
        /// request was cancelled, and it is passed to the panel when the panel is created.
        /// </summary>
        private BudgetCompletionStatus? _selectedBudgetStatus;
        /// <summary>
        /// Created lazily by the SaveCommand getter. RaiseCommandChanges tests this field so that
        /// it does not create the command just to notify it.
        /// </summary>
        private RelayCommand _saveCommand;
        private RelayCommand _cancelCommand;
        #endregion

        #region Public Variable

        public bool HasRights
        {
            get
            {
                return _hasRights;
            }
            set
            {
                // Only a real change raises CanEditGrid and copies the value into an existing
                // panel, so both stay in step. A panel created later gets the value when it is
                // built.
                if (Set(() => HasRights, ref _hasRights, value))
                {
                    RaisePropertyChanged(() => CanEditGrid);
                    if (BudgetAdditionalDetail != null)
                    {
                        BudgetAdditionalDetail.HasRights = value;
                    }
                }
            }
        }
        /// <summary>
        /// Direct Employename Collection View
        /// </summary>
        public DirectEmploymentCollectionViewModel DirectEmployementCollection
        {
            get
            {
                return _directEmployementCollection;
            }
            set
            {
                Set(() => DirectEmployementCollection, ref _directEmployementCollection, value);
            }
        }
        /// <summary>
        /// Additional model collection
        /// </summary>
        public BudgetOptionsDetailsViewModel BudgetAdditionalDetail
        {
            get
            {
                return _budgetAdditionalDetail;
            }
            set
            {
                Set(() => BudgetAdditionalDetail, ref _budgetAdditionalDetail, value);
            }
        }

        public BudgetHeaderDetail BudgetHeader
        {
            get
            {
                return _budgetHeader;
            }
            set
            {
                Set(() => BudgetHeader, ref _budgetHeader, value);
            }
        }
        /// <summary>
        /// Can edit Grid
        /// </summary>
        public bool CanEditGrid
        {
            get
            {
                // For example, HasRights true with a status of InMaster gives false.
                return HasRights && !_isMarkedAsCompleted;
            }
        }
        /// <summary>
        /// Save Command
        /// </summary>
        public RelayCommand SaveCommand
        {
            // Created on first access. Its CanExecute is re-evaluated through RaiseCommandChanges
            // whenever the dirty state, a row or the status changes.
            get { return _saveCommand ?? (_saveCommand = new RelayCommand(SaveDirectEmployment, CanSaveDirectEmployment)); }
        }

        /// <summary>
        /// Cancel Command
        /// </summary>
        public RelayCommand CancelCommand
        {
            get { return _cancelCommand ?? (_cancelCommand = new RelayCommand(Cancel, CanCancel)); }
        }
        /// <summary>
        /// AddAccountItemCommand
        /// </summary>
        public RelayCommand AddAccountItemCommand
        {
            get;
            set;
        }
        /// <summary>
        /// CopyDataFromAssumptionCommand
        /// </summary>
        public RelayCommand CopyDataFromAssumptionCommand
        {
            get;
            set;
        }
        /// <summary>
        /// CopyPreviousBudgetCommand
        /// </summary>
        public RelayCommand CopyPreviousBudgetCommand
        {
            get;
            set;
        }
        /// <summary>
        /// CopyActualCommand
        /// </summary>
        public RelayCommand CopyActualCommand
        {
            get;
            set;
        }
        /// <summary>
        /// UpdateOTOverlapCommand
        /// </summary>
        public RelayCommand UpdateOTOverlapCommand
        {
            get;
            set;
        }
        /// <summary>
        /// InclusionExclusionCommand
        /// </summary>
        public RelayCommand InclusionExclusionCommand
        {
            get;
            set;
        }
        /// <summary>
        /// AddRemarksCommand
        /// </summary>
        public RelayCommand AddRemarksCommand
        {
            get;
            set;
        }
        #endregion
        #region Constructor
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="context"> passing context</param>
        /// <param name="budgetOptionId">pasisng budget option id</param>
        /// <param name="viewId"> passing viewid</param>
        /// <param name="chartHeaderDescription"> passing view description</param>
        public DirectEmploymentDetailsViewModel(INavigationContext context, string budgetOptionId, string viewId, string chartHeaderDescription, int year)
            : base(context)
        {
            // Initialise hands this same CrewNodeInput instance to the collection, so both read
            // these values.
            _inputFields = new CrewNodeInput();
            _inputFields.BudgetOptionId = budgetOptionId;
            _inputFields.ViewId = viewId;
            _inputFields.ChartHeaderDescription = chartHeaderDescription;
            _inputFields.BudgetYear = year;

            if (NavigationContext != null)
            {
                // The token includes the context ID, so only messages for this navigation context
                // trigger a status reload. Cleanup unregisters with the same token.
                Messenger.Default.Register<string>(this, "RefreshAndSelectBudgetOptionSideItem" + NavigationContext.ID, OnRefreshAndSelectBudgetOptionSideItem);
            }

            // Initialise refreshes data before the IsDirtyChanged handler is attached below.
            Initialise();

            if (context != null)
            {
                // Removing before adding keeps the handler from being attached twice.
                context.IsDirtyChanged -= OnContextIsDirtyChanged;
                context.IsDirtyChanged += OnContextIsDirtyChanged;
            }
        }
        #endregion

        #region Commands for Toolbar
        private void AddRemarks()
        {

        }

        private bool CanAddRemarks()
        {
            return false;
        }

        private bool CanAddItem()
        {
            return false;
        }

        private void AddItem()
        {
        }

        private bool CanCopyFromAssumption()
        {
            return false;
        }

        private void CopyFromAssumption()
        {

        }

        private bool CanCopyFromPrevious()
        {
            return false;
        }

        private void CopyFromPrevious()
        {

        }

        private bool CanCopyActual()
        {
            return false;
        }

        private void CopyActual()
        {

        }

        private bool CanUpdateOTOverlap()
        {
            return false;
        }

        private void UpdateOTOverlap()
        {

        }

        private bool CanExecuteInclusionExclusion()
        {
            return false;
        }

        private void InclusionExclusion()
        {

        }

        #endregion
        /// <summary>
        /// Refresh and select budget option
        /// </summary>
        /// <param name="identifier"> passing identifier</param>
        private void OnRefreshAndSelectBudgetOptionSideItem(string identifier)
        {
            // The status reload is started but not awaited, and the message string itself is not
            // used.
            var statusTask = SetBudgetCompletionStatusAsync(GetCurrentCancellationToken());
        }

        private void RaiseCommandChanges()
        {
            // The backing fields are tested rather than the properties, so raising notifications
            // never creates the lazy commands.
            if (_saveCommand != null)
            {
                SaveCommand.RaiseCanExecuteChanged();
            }

            if (_cancelCommand != null)
            {
                CancelCommand.RaiseCanExecuteChanged();
            }

            if (AddRemarksCommand != null)
            {
                AddRemarksCommand.RaiseCanExecuteChanged();
            }

            if (InclusionExclusionCommand != null)
            {
                InclusionExclusionCommand.RaiseCanExecuteChanged();
            }

            if (UpdateOTOverlapCommand != null)
            {
                UpdateOTOverlapCommand.RaiseCanExecuteChanged();
            }

            if (CopyActualCommand != null)
            {
                CopyActualCommand.RaiseCanExecuteChanged();
            }

            if (CopyPreviousBudgetCommand != null)
            {
                CopyPreviousBudgetCommand.RaiseCanExecuteChanged();
            }

            if (CopyDataFromAssumptionCommand != null)
            {
                CopyDataFromAssumptionCommand.RaiseCanExecuteChanged();
            }

            if (AddAccountItemCommand != null)
            {
                AddAccountItemCommand.RaiseCanExecuteChanged();
            }
        }      

        private async Task SetBudgetCompletionStatusAsync(CancellationToken token)
        {
            // Asks for the Crew node status on the BudgetOptionDetails menu, matched by budget
            // option id and by account id as the cost element.
            var resquest = new BudgetCompletionStatusResquest
            {
                BudgetId = _inputFields.BudgetOptionId,
                BudgetCostElemetId = _inputFields.ViewId,
                NodeType = BudgetNodeType.Crew,
                MenuItemType = BudgetMenuItemType.BudgetOptionDetails,
                IsFetchByAccountCode = true,
                IsFetchByBudgetCostElemetId = true
            };

            List<BudgetCompletionStatusResponse> response = null;
            // Busy is raised before the call and removed in finally, whether the call completes,
            // is cancelled or throws.
            AddIsBusy();
            try
            {
                response = await VMService.DataService.AccountsServiceCoreAPI.GetBudgetCompletionStatus(resquest, token);
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }

            // FirstOrDefault runs over a nullable projection, so an empty list gives null rather
            // than the enum's default member.
            _selectedBudgetStatus = response != null ? response.Select(status => (BudgetCompletionStatus?)status.BdgCompletionStatus).FirstOrDefault() : null;

            // For example, statuses [some other value, InFleet] give true. A null response gives
            // false.
            _isMarkedAsCompleted = response != null && response.Any(status=>status.BdgCompletionStatus == BudgetCompletionStatus.InFleet ||
                                           status.BdgCompletionStatus == BudgetCompletionStatus.InMaster ||
                                           status.BdgCompletionStatus == BudgetCompletionStatus.NonDCOT);
            // After the status changes, the grid's editability and every command's CanExecute are
            // re-evaluated.
            RaisePropertyChanged(() => CanEditGrid);
            RaiseCommandChanges();
        }

        /// <summary>
        /// Gets the direct employment additional details
        /// </summary>
        private async void GetBudgetAdditionalDetailsAsync()

        {
            // The status is refreshed on every call, even when the panel already exists.
            await SetBudgetCompletionStatusAsync(GetCurrentCancellationToken());

            // Work continues only once the collection holds rows.
            if (DirectEmployementCollection != null && DirectEmployementCollection.Any() && _inputFields != null)
            {
                // The panel is built once per load. Cancel and Cleanup set it back to null, so the
                // next load builds it again.
                if (BudgetAdditionalDetail == null)
                {
                    // Each row is hooked so that its property changes re-evaluate the commands.
                    // SetStartMarkDirty is then called on its BaseEntityWrapper base.
                    DirectEmployementCollection.ToList().ForEach(x =>
                    {
                        x.PropertyChanged += OnCollectionPropertyChanged;

                        ((BaseEntityWrapper<BudgetConsolidatedCrewCost>)x).SetStartMarkDirty();
                    });

                    // The panel starts with one footer entry for this account. It holds the
                    // selected row's cost, or "0" when nothing is selected, along with the fetched
                    // status.
                    BudgetAdditionalDetail = new BudgetOptionsDetailsViewModel(NavigationContext, _inputFields.ChartHeaderDescription, _inputFields.BudgetOptionId,
                        new SpecialisedObservableCollection<FooterDataTemplate>
                        {
                            new FooterDataTemplate
                            {
                                AccountCode = _inputFields.ViewId,
                                FooterValue = DirectEmployementCollection.SelectedItem != null ? DirectEmployementCollection.SelectedItem.Cost.ToString() : "0"
                            }
                        }
                        , null, _selectedBudgetStatus)
                    {
                        ViewName = EnumsHelper.GetDescription(BudgetMenuItemType.BudgetOptionDetails)
                    };
                  
                    if (BudgetAdditionalDetail != null && BudgetAdditionalDetail.BudgetOptionsDetailsCollection != null)
                    {
                        BudgetAdditionalDetail.HasRights = HasRights;
                        // The panel's RefreshCompleted calls this method again. That refreshes the
                        // status but skips creation, because the panel now exists.
                        BudgetAdditionalDetail.BudgetOptionsDetailsCollection.RefreshCompleted += GetBudgetAdditionalDetailsAsync;
                    }
                }
            }
        }

        /// <summary>
        /// Handles the properly changed event of the model objects
        /// </summary>
        private void OnCollectionPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            RaiseCommandChanges();
        }

        /// <summary>
        /// Cancels the changes and goes back to read only mode
        /// </summary>
        private void Cancel()
        {
            // The context's dirty flag is cleared first, so the commands see a clean state.
            ClearIsDirty();

            if (DirectEmployementCollection != null && DirectEmployementCollection.Any())
            {
                // Each row's dirty flag is cleared and its handler removed before Clear, so
                // dropped rows stop triggering command updates.
                DirectEmployementCollection.ToList().ForEach(x =>
                {
                    x.ClearIsDirty();
                    x.PropertyChanged -= OnCollectionPropertyChanged;
                });
                DirectEmployementCollection.Clear();
            }

            if (BudgetAdditionalDetail != null)
            {
                if (BudgetAdditionalDetail.BudgetOptionsDetailsCollection != null)
                {
                    // The handler is unhooked before Cleanup, so the old panel's refresh no longer
                    // re-enters GetBudgetAdditionalDetailsAsync.
                    BudgetAdditionalDetail.BudgetOptionsDetailsCollection.RefreshCompleted -= GetBudgetAdditionalDetailsAsync ;
                }
             
                BudgetAdditionalDetail.Cleanup();
                BudgetAdditionalDetail = null;
            }

            // Refresh reloads the collection. Its OnRefreshComplete reaches
            // GetBudgetAdditionalDetailsAsync, which builds a new panel because
            // BudgetAdditionalDetail is now null.
            Refresh(null);
        }

        /// <summary>
        /// Determines whether this instance [cancel] the specified operation.
        /// </summary>
        private bool CanCancel()
        {
            // Needs a selected row and at least one dirty row.
            return DirectEmployementCollection != null && DirectEmployementCollection.SelectedItem != null && DirectEmployementCollection.Any(x => x.IsDirty);
        }

        /// <summary>
        /// Determines whether this instance [can save direct employment].
        /// </summary>
        private bool CanSaveDirectEmployment()
        {
            // For example, a dirty context with rows but a NonDCOT status gives false.
            return NavigationContext != null && NavigationContext.IsDirty && DirectEmployementCollection != null && DirectEmployementCollection.Any() && !_isMarkedAsCompleted;
        }

        /// <summary>
        /// Saves this instance
        /// </summary>
        private void SaveDirectEmployment()
        {
            // Every row must be valid to save. Otherwise only the selected row is validated again.
            if (!DirectEmployementCollection.Any(x => !x.IsValid))
            {
                // Not awaited. SaveAsync reports the outcome itself through dialogs.
                var saveTask = SaveAsync();
            }
            else
            {
                DirectEmployementCollection.SelectedItem.Validate();
            }
        }

        /// <summary>
        /// Asynchronouly saves the selected direct employment cost data.
        /// </summary>
        private async Task SaveAsync()
        {
            AddIsBusy();
            var result = false;
            try
            {
                // Sends the selected row's entity, one summary pairing the account id with that
                // row's cost, and every operational row from the panel.
                result = await VMService.DataService.AccountsServiceCoreAPI.SaveBudgetConsolidatedCost(new SaveBudgetConsolidatedCostRequest
                {
                    BudgetConsolidatedCost = DirectEmployementCollection.SelectedItem.Entity,
                    ListBudgetSummary = new List<AccountCodeMappingResponse>
                    {
                       new AccountCodeMappingResponse { BudgetAccountId = _inputFields.ViewId, OperationalCost = DirectEmployementCollection.SelectedItem.Cost }
                    }  ,
                    ListBudgetOperationalsummary = BudgetAdditionalDetail.BudgetOptionsDetailsCollection.Select(x =>
                        x.Entity).ToList()
                }, GetCurrentCancellationToken());
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }

            // result stays false on cancellation as well as on a failed save, so both show the
            // error alert.
            if (result)
            {
                VMService.DialogService.AlertOnUI(MessageType.Info, "Changes saved successfully.");
                // On success, Cancel clears the state and reloads, and RefreshSource.Budget is
                // then broadcast to other listeners.
                Cancel();

                Messenger.Default.Send<RefreshSource>(RefreshSource.Budget);
            }
            else
            {
                VMService.DialogService.AlertOnUI(MessageType.Error, "There is some problem saving your changes. Please try again later.");
            }
        }

        /// <summary>
        /// Handles the IsDirtyChanged event of the navigation context
        /// </summary>
        private void OnContextIsDirtyChanged(object sender, EventArgs e)
        {
            RaiseCommandChanges();
        }

        /// <summary>
        /// Inits this instance.
        /// </summary>
        public override void Initialise()
        {
            // The collection shares _inputFields, and its completion callback drives the status
            // fetch and the building of the panel.
            DirectEmployementCollection = new DirectEmploymentCollectionViewModel(this.NavigationContext, _inputFields);
            DirectEmployementCollection.OnRefreshComplete += GetBudgetAdditionalDetailsAsync;
            Refresh(null);
        }

        /// <summary>
        /// Refreshes this instance.
        /// </summary>
        /// <param name="parameter"></param>
        public override async void Refresh(object parameter)
        {
            if (DirectEmployementCollection != null)
            {
                // The collection refresh is not awaited, so the header fetch below runs alongside
                // it.
                DirectEmployementCollection.Refresh();
            }

            try
            {
                BudgetHeader = await VMService.DataService.AccountsServiceCoreAPI.GetBudgetHeaderDetail(_inputFields.BudgetOptionId, GetCurrentCancellationToken());
            }
            catch (OperationCanceledException) { }
            // A cancelled header fetch leaves BudgetHeader as it was, possibly null, and HasRights
            // is then left unchanged.
            if (BudgetHeader != null)
            {
                // The security key id depends on the bid request type: NonDcotRequest uses the
                // first id and any other type uses the second. Its Permission becomes HasRights.
                HasRights = VMService.ModuleService.GetSecurityKey("Budget", BudgetHeader.BidRequestType == BudgetBidRequestType.NonDcotRequest
                ? "82684B3E-39ED-434D-9173-4F35F35A169E"
                : "5C30C117-87AB-4E62-9043-4451EAD6D732").Permission;
            }
        }

        /// <summary>
        /// Override Cleanup method to contain any implementation for unsubscribing from any messages or events the ViewModel subscribed to.
        /// </summary>
        public override void Cleanup()
        {
            if (NavigationContext != null)
            {
                // Uses the same context-specific token that the constructor registered with.
                Messenger.Default.Unregister<string>(this, "RefreshAndSelectBudgetOptionSideItem" + NavigationContext.ID, OnRefreshAndSelectBudgetOptionSideItem);
                NavigationContext.IsDirtyChanged -= OnContextIsDirtyChanged;
            }

            if (DirectEmployementCollection != null)
            {
                if (DirectEmployementCollection.Any())
                {
                    // Row handlers are removed before the collection's own Cleanup, so no row
                    // keeps a reference back to this view model.
                    DirectEmployementCollection.ToList().ForEach(x =>
                    {
                        x.PropertyChanged -= OnCollectionPropertyChanged;
                    });
                }

                // The collection drops its delegate and input reference first, then its rows are
                // cleared.
                DirectEmployementCollection.Cleanup();
                DirectEmployementCollection.Clear();
                DirectEmployementCollection = null;
            }

            if (BudgetAdditionalDetail != null)
            {
                if (BudgetAdditionalDetail.BudgetOptionsDetailsCollection != null)
                {
                    // The handler is unhooked before the panel's Cleanup, so a late
                    // RefreshCompleted cannot call back here.
                    BudgetAdditionalDetail.BudgetOptionsDetailsCollection.RefreshCompleted -= GetBudgetAdditionalDetailsAsync ;
                }

                BudgetAdditionalDetail.Cleanup();
                BudgetAdditionalDetail = null;
            }

            if (_inputFields != null)
            {
                // Cleanup is called on the shared input instance after the collection has already
                // released its reference to it.
                _inputFields.Cleanup();
                _inputFields = null;
            }

            // The lazy command fields are reset, so a later getter access would create new
            // commands.
            _saveCommand = null;
            _cancelCommand = null;
            BudgetHeader = null;
            // The base cleanup runs last, after everything this class subscribed to has been
            // released.
            base.Cleanup();
        }
    }
}
