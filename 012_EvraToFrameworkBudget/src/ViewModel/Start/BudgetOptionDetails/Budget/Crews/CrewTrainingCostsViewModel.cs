/*
 * Backs a detail screen where the crew training costs of one budget option are edited in a grid
 * and then saved together with the operational cost summary that the grid drives. The constructor
 * hooks save, can-save and cancel into an optional budget tab. It also registers for a refresh
 * message tied to the navigation context and builds the account code lookups from the menu item.
 * It then starts InitialiseAsync without waiting for it. InitialiseAsync loads permissions, the
 * scope list and the wages header, builds and refreshes the grid collection, and then loads
 * completion and header status, which set the flags that CanEditGrid and CanSave read. Each grid
 * refresh feeds GetBudgetAdditionalDetails, which creates the summary once and pushes grouped row
 * totals into it. Cleanup undoes the subscriptions and the tab hooks.
 */
namespace EvraTo.Framework.Budget.ViewModel.Start.BudgetOptionDetails.Budget.Crews
{
    using GalaSoft.MvvmLight.Messaging;
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Threading;
    using System.Threading.Tasks;
    using EvraTo.Contracts.Custom.Accounts;
    using EvraTo.Contracts.Custom.Budget;
    using EvraTo.Contracts.DtoClasses;
    using EvraTo.DataServices.Shared.Contracts.Common;
    using EvraTo.DataServices.Shared.Enumerations.Accounts;
    using EvraTo.Framework.Budget.ViewModel.Start.BudgetOptionDetails;
    using EvraTo.Framework.Budget.ViewModel.Start.Data;
    using static EvraTo.Framework.Budget.ViewModel.Start.Data.Enumerations;
    using EvraTo.Framework.Common.Model;
    using EvraTo.Framework.Common.Services;
    using EvraTo.Framework.Common.Services.Default;
    using EvraTo.Framework.Common.ViewModel;
    using EvraTo.Framework.Common.Module.Patterns.ListDetailView;
    using EvraTo.Framework.Common.Module.ViewModelBase;
    using GalaSoft.MvvmLight.Command;
    using BidRequestStatus = EvraTo.DataServices.Shared.Enumerations.Accounts.BidRequestStatus;
    using BudgetOptionStatus = EvraTo.DataServices.Shared.Enumerations.Accounts.BudgetOptionStatus;
    using EvraTo.DataServices.Shared.Enumerations;

    /// <summary>
    /// CrewTrainingCostsViewModel
    /// </summary>
    public class CrewTrainingCostsViewModel : DetailViewModel
    {
        #region Members

        /// <summary>
        /// ChhId.
        /// </summary>
        public string _chhId;

        /// <summary>
        /// ChartHeaderId.
        /// </summary>
        private string _chartHeaderId;

        /// <summary>
        /// BudgetOptionId.
        /// </summary>
        private string _budgetOptionId;

        /// <summary>
        /// _accountId.
        /// </summary>
        private string _accountId;

        /// <summary>
        /// _budgetStatus.
        /// </summary>
        private string _budgetStatus;

        /// <summary>
        /// _parentViewId.
        /// </summary>
        private string _parentViewId;

        /// <summary>
        /// _isMarkedAsCompleted.
        /// </summary>
        private bool _isMarkedAsCompleted;

        /// <summary>
        /// IsBidRequestSubmitted.
        /// </summary>
        private bool _isBidRequestSubmitted;

        /// <summary>
        /// BidBidStatus.
        /// </summary>
        private BidRequestStatus? _bidStatus;

        /// <summary>
        /// BudgetOptionDetailsViewModel.
        /// </summary>
        private BudgetOptionDetailsViewModel _budgetAdditionalDetail;

        /// <summary>
        /// BudgetOptionStartViewModel.
        /// </summary>
        private BudgetOptionStartViewModel _budgetOptionStartViewInstance;

        /// <summary>
        /// ScopeList.
        /// </summary>
        private SpecialisedObservableCollection<Lookup> _scopeList;

        /// <summary>
        /// Account code source.
        /// </summary>
        private SpecialisedObservableCollection<Lookup> _accountCodeList;

        /// <summary>
        /// _crewTrainingList.
        /// </summary>
        private CrewTrainingEditableCollectionViewModel _crewTrainingList;

        /// <summary>
        /// Has rights for Save and cancel.
        /// </summary>
        private bool _hasRights;

        /// <summary>
        /// Is Posting Node.
        /// </summary>
        private bool _isPostingNode;

        /// <summary>
        /// Budget Year.
        /// </summary>
        private int _budgetYear;

        /// <summary>
        /// Budget Month.
        /// </summary>
        private decimal _budgetMonth;

        /// <summary>
        /// _selectedBudgetStatus.
        /// </summary>
        private BudgetCompletionStatus? _selectedBudgetStatus;

        /// <summary>
        /// Crew Training Costs Details Header Text.
        /// </summary>
        private string _crewTrainingCostsDetailsHeaderText;

        /// <summary>
        /// Variable to track save and cancel execution.
        /// </summary>
        private bool _isExcecuting;

        /// <summary>
        /// CancelCommand.
        /// </summary>
        private RelayCommand _cancelCommand;

        /// <summary>
        /// SaveCommand.
        /// </summary>
        private RelayCommand _saveCommand;

        /// <summary>
        /// _budgetTabViewModel.
        /// </summary>
        private readonly BudgetTabViewModel _budgetTabViewModel;
        #endregion Members

        #region Constructor

        /// <summary>
        /// CrewTrainingCostsViewModel.
        /// </summary>
        public CrewTrainingCostsViewModel()
            : base(NavigationContext.DesignContext())
        {
        }

        /// <summary>
        /// CrewTrainingCostsViewModel.
        /// </summary>
        /// <param name="context">context.</param>
        /// <param name="budgetOptionId">budgetOptionId.</param>
        /// <param name="budgetMenuItem">budgetMenuItem.</param>
        /// <param name="parentViewId">parentViewId.</param>
        /// <param name="chhId">chhId.</param>
        /// <param name="budgetOptionStartViewInstance">budgetOptionStartViewInstance.</param>
        /// <param name="accountId">accountId.</param>
        /// <param name="posting">posting.</param>
        /// <param name="budgetStatus">budgetStatus.</param>
        /// <param name="headerText">headerText.</param>
        /// <param name="budgetTabViewModel">budgetTabViewModel.</param>
        public CrewTrainingCostsViewModel(INavigationContext context, string budgetOptionId, BudgetMenuItem budgetMenuItem, string parentViewId, string chhId, BudgetOptionStartViewModel budgetOptionStartViewInstance, string accountId, char posting, BudgetCompletionStatus? budgetStatus, string headerText, BudgetTabViewModel budgetTabViewModel = null)
            : base(context)
        {
            // Registration happens only when there is a navigation context. The message token
            // joins a fixed prefix with the context ID, so only messages sent for this context
            // reach the handler, and Cleanup unregisters with the same token.
            if (this.NavigationContext != null)
            {
                Messenger.Default.Register<string>(this, "RefreshAndSelectBudgetOptionSideItem" + this.NavigationContext.ID, this.OnRefreshAndSelectBudgetOptionSideItem);
            }

            this._parentViewId = parentViewId;
            // Only the character 'P' marks a posting node. Any other value leaves _isPostingNode
            // false. The flag blocks editing of completed items in CanEditGrid and is passed to
            // the grid collection.
            if (posting == 'P')
            {
                this._isPostingNode = true;
            }

            this._budgetTabViewModel = budgetTabViewModel;
            // When hosted in a budget tab, the tab's own save, can-save and cancel actions
            // delegate to this instance. Cleanup sets these three back to null.
            if (this._budgetTabViewModel != null)
            {
                this._budgetTabViewModel.SaveAction = this.Save;
                this._budgetTabViewModel.CanSaveAction = this.CanSave;
                this._budgetTabViewModel.CancelAction = this.Cancel;
            }

            this._accountId = accountId;
            this._chhId = chhId;
            this.BudgetOptionStartViewInstance = budgetOptionStartViewInstance;
            // These calls dereference the start view, so budgetOptionStartViewInstance must be
            // non-null at this point. The cost element change is signalled with null, and the
            // start view's command states are re-evaluated.
            this.BudgetOptionStartViewInstance.OnCostElementItemChange(null);
            this.BudgetOptionStartViewInstance.RaiseCommandChanges();
            this._budgetOptionId = budgetOptionId;
            // The menu item's AccountId replaces the value stored from the accountId argument.
            // This is the id later used in completion status requests and handed to the grid
            // collection.
            this._accountId = budgetMenuItem.AccountId;
            this._selectedBudgetStatus = budgetStatus;
            this.CrewTrainingCostDetailsHeaderText = headerText;
            // Seeding _bidStatus from the wrapper gives CanSave a value before
            // SetBudgetHeaderDetailsAsync refreshes it. If no wrapper is present, _bidStatus stays
            // null and CanSave returns false until the header loads.
            if (budgetOptionStartViewInstance != null && budgetOptionStartViewInstance.BudgetOptionDetailWrapperObj != null)
            {
                this._bidStatus = budgetOptionStartViewInstance.BudgetOptionDetailWrapperObj.BidRequestStatus;
            }

            // The account codes are built synchronously before initialisation starts, because
            // InitialiseAsync passes AccountCodeList.ToList() to the grid collection.
            this.GetAccountCodeList(budgetMenuItem);
            // The task is discarded, so the constructor returns before any data arrives. The view
            // updates through property change notifications as loading completes.
            var temp = this.InitialiseAsync();
        }

        #endregion Constructor

        #region Properties

        /// <summary>
        /// Gets or sets BudgetAdditionalDetail.
        /// </summary>
        public BudgetOptionDetailsViewModel BudgetAdditionalDetail
        {
            get
            {
                return this._budgetAdditionalDetail;
            }

            set
            {
                // Set stores the value and raises PropertyChanged for BudgetAdditionalDetail only
                // when the new value differs from the stored one. The other properties follow the
                // same pattern.
                this.Set(() => this.BudgetAdditionalDetail, ref this._budgetAdditionalDetail, value);
            }
        }

        /// <summary>
        /// Gets or sets BudgetOptionStartViewInstance.
        /// </summary>
        public BudgetOptionStartViewModel BudgetOptionStartViewInstance
        {
            get
            {
                return this._budgetOptionStartViewInstance;
            }

            set
            {
                this.Set(() => this.BudgetOptionStartViewInstance, ref this._budgetOptionStartViewInstance, value);
            }
        }

        /// <summary>
        /// Gets or sets ScopeList.
        /// </summary>
        public SpecialisedObservableCollection<Lookup> ScopeList
        {
            get
            {
                return this._scopeList;
            }

            set
            {
                this.Set(() => this.ScopeList, ref this._scopeList, value);
            }
        }

        /// <summary>
        /// Gets or sets AccountCodeList.
        /// </summary>
        public SpecialisedObservableCollection<Lookup> AccountCodeList
        {
            get
            {
                return this._accountCodeList;
            }

            set
            {
                this.Set(() => this.AccountCodeList, ref this._accountCodeList, value);
            }
        }

        /// <summary>
        /// Gets or sets CrewTrainingList.
        /// </summary>
        public CrewTrainingEditableCollectionViewModel CrewTrainingList
        {
            get
            {
                return this._crewTrainingList;
            }

            set
            {
                this.Set(() => this.CrewTrainingList, ref this._crewTrainingList, value);
            }
        }

        /// <summary>
        /// Gets a value indicating whether CanEditGrid.
        /// </summary>
        public bool CanEditGrid
        {
            get
            {
                // Example: with rights, marked completed, status Open and not a posting node, the
                // result is true. The same case on a posting node fails this branch and also the
                // next one, which needs the item not completed, so it returns false. Without
                // rights the result is always false.
                if (this._hasRights && this._isMarkedAsCompleted && this._selectedBudgetStatus.HasValue && (this._selectedBudgetStatus.Value.Equals(BudgetCompletionStatus.BidSubmitted) || this._selectedBudgetStatus.Value.Equals(BudgetCompletionStatus.Open)) && !this._isPostingNode)
                {
                    return true;
                }
                else if (this._hasRights && !this._isMarkedAsCompleted)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
        }

        /// <summary>
        /// Gets or Sets _crewTrainingCostsDetailsHeaderText.
        /// </summary>
        public string CrewTrainingCostDetailsHeaderText
        {
            get
            {
                return this._crewTrainingCostsDetailsHeaderText;
            }

            set
            {
                this.Set(() => this.CrewTrainingCostDetailsHeaderText, ref this._crewTrainingCostsDetailsHeaderText, value);
            }
        }

        /// <summary>
        /// Gets the CancelCommand.
        /// </summary>
        public RelayCommand CancelCommand
        {
            get
            {
                // The command is created on first access and has no CanExecute predicate, so it is
                // always enabled. Cancel itself does nothing unless the context is dirty.
                return this._cancelCommand ?? (this._cancelCommand = new RelayCommand(() => this.Cancel()));
            }
        }

        /// <summary>
        /// Gets the SaveCommand.
        /// </summary>
        public RelayCommand SaveCommand => this._saveCommand ?? (this._saveCommand = new RelayCommand(async () => await this.Save(), this.CanSave));

        #endregion Properties

        #region Private Methods

        #region Initialisation

        /// <summary>
        /// Initialise view model.
        /// </summary>
        /// <returns>.</returns>
        private async Task InitialiseAsync()
        {
            // Dirty state changes on the context re-evaluate save and cancel availability through
            // OnNavigationContextIsDirtyChanged.
            if (this.NavigationContext != null)
            {
                this.NavigationContext.IsDirtyChanged += this.OnNavigationContextIsDirtyChanged;
            }

            if (this.BudgetAdditionalDetail != null)
            {
                // Any earlier summary data is cleared before reloading, so stale totals are not
                // shown during the refresh.
                this.BudgetAdditionalDetail.CleanupData();
            }

            // The permission is read under "Budget" with one of two keys. A RealBudget bid request
            // type selects the first key; any other type, or a missing start view, selects the
            // second.
            this._hasRights = this.VMService.ModuleService.GetSecurityKey("Budget", this.BudgetOptionStartViewInstance != null && this.BudgetOptionStartViewInstance.BidRequestType.Equals(BudgetBidRequestType.RealBudget) ? "F0A29A71-FCD3-48E9-AE59-210D1F016C50" : "3D3AB960-F852-485D-AE0F-54416891B3A1").Permission;
            // Raising the change early lets the grid reflect the rights before the slower loads
            // finish.
            this.RaisePropertyChanged(() => this.CanEditGrid);

            // Releasing the old token and creating a new one makes this run supersede earlier
            // loads. The same token is shared by the bindings, the grid refresh and the status
            // update.
            this.ReleaseCurrentCancelationToken();
            var token = this.CreateCurrentCancelationToken();
            // This load must finish before the grid is built, because _budgetMonth from the wages
            // header is passed to the grid collection constructor.
            await this.BindingDataAsync(token);

            // Passing RaiseCommandChanges as a callback lets edits in the grid re-evaluate the
            // commands and recompute the summary totals.
            this.CrewTrainingList = new CrewTrainingEditableCollectionViewModel(this.NavigationContext, this._budgetOptionId, this.RaiseCommandChanges, this._budgetMonth, this.AccountCodeList.ToList(), this._accountId, this._isPostingNode);

            // Every completed grid refresh builds or updates the operational cost summary from the
            // grid's footer data.
            this.CrewTrainingList.RefreshCompleted += this.GetBudgetAdditionalDetails;

            // The grid stays busy for the refresh and the status load. The finally block removes
            // the busy state even when cancellation stops the work silently.
            this.CrewTrainingList.AddIsBusy();
            try
            {
                await this.CrewTrainingList.RefreshItems(token);
                await this.UpdateBudgetStatusAsync(token);
            }
            catch (OperationCanceledException)
            {
                // Cancelled.
            }
            finally
            {
                // The null check covers Cleanup setting CrewTrainingList to null while the awaits
                // were pending.
                if (this.CrewTrainingList != null)
                {
                    this.CrewTrainingList.RemoveIsBusy();
                }
            }

            // Notifying again once the completion status is known updates the grid's editability
            // to its final value.
            this.RaisePropertyChanged(() => this.CanEditGrid);
        }

        /// <summary>
        /// BindingDataAsync.
        /// </summary>
        /// <param name="token">token.</param>
        /// <returns>task.</returns>
        public async Task BindingDataAsync(CancellationToken token)
        {
            // The busy count is balanced in the finally block. Other exceptions still propagate to
            // InitialiseAsync.
            this.AddIsBusy();
            try
            {
                // Both loads run concurrently. Each catches its own cancellation, so WhenAll
                // normally completes even when the token is cancelled.
                await Task.WhenAll(this.GetCrewCostScopeListAsync(token), this.GetBudgetDetails(token));
            }
            catch (OperationCanceledException)
            {
                // Cancelled.
            }
            finally
            {
                this.RemoveIsBusy();
            }
        }

        /// <summary>
        /// RefreshAndSelectBudgetOptionSideItemselected.
        /// </summary>
        /// <param name="identifier">identifier.</param>
        private void OnRefreshAndSelectBudgetOptionSideItem(string identifier)
        {
            // This reuses the current token rather than creating a new one. A later initialise or
            // save that releases the token therefore also cancels this refresh. The task is
            // discarded.
            var token = this.GetCurrentCancellationToken();
            var temp = this.UpdateBudgetStatusAsync(token);
        }

        /// <summary>
        /// UpdateBudgetStatusAsync.
        /// </summary>
        /// <param name="token">token.</param>
        /// <returns>task.</returns>
        private async Task UpdateBudgetStatusAsync(CancellationToken token)
        {
            // The completion status and the header detail are fetched concurrently and update
            // separate fields.
            await Task.WhenAll(this.SetBudgetCompletionStatusAsync(token), this.SetBudgetHeaderDetailsAsync(token));
        }

        /// <summary>
        /// SetBudgetCompletionStatusAsync.
        /// </summary>
        /// <param name="token">token.</param>
        /// <returns>task.</returns>
        private async Task SetBudgetCompletionStatusAsync(CancellationToken token)
        {
            // The request asks for the statuses of the crew training cost menu item at account
            // class level, keyed by _accountId.
            var resquest = new BudgetCompletionStatusResquest
            {
                BudgetId = this._budgetOptionId,
                BudgetCostElemetId = this._accountId,
                NodeType = BudgetNodeType.AccountClass,
                MenuItemType = BudgetMenuItemType.CrewTrainingCost,
                IsFetchByAccountCode = true,
                IsFetchByBudgetCostElemetId = true
            };

            List<BudgetCompletionStatusResponse> response = null;

            this.AddIsBusy();
            try
            {
                // On cancellation, response stays null, which leads to the item being treated as
                // not completed below.
                response = await this.VMService.DataService.AccountsServiceCoreAPI.GetBudgetCompletionStatus(resquest, token);
            }
            catch (OperationCanceledException)
            {
                // Cancelled
            }
            finally
            {
                this.RemoveIsBusy();
            }

            // The item counts as marked completed when any returned status is Completed,
            // BidSubmitted or EDITED. A null or empty response gives false. Example: [Open,
            // EDITED] gives true.
            this._isMarkedAsCompleted = response != null && response.Any(status => status.BdgCompletionStatus == BudgetCompletionStatus.Completed || status.BdgCompletionStatus == BudgetCompletionStatus.BidSubmitted || status.BdgCompletionStatus == BudgetCompletionStatus.EDITED);
            // Both grid editability and command availability depend on this flag, so both are
            // re-evaluated.
            this.RaisePropertyChanged(() => this.CanEditGrid);
            this.RaiseCommandChanges();
        }

        /// <summary>
        /// SetBudgetHeaderDetailsAsync.
        /// </summary>
        /// <param name="token">token.</param>
        /// <returns>task.</returns>
        private async Task SetBudgetHeaderDetailsAsync(CancellationToken token)
        {
            // If the call is cancelled this stays null, and every header-derived field keeps its
            // previous value.
            BudgetHeaderDetail tempBudgetHeaderDetail = null;

            this.AddIsBusy();
            try
            {
                tempBudgetHeaderDetail = await this.VMService.DataService.AccountsServiceCoreAPI.GetBudgetHeaderDetail(this._budgetOptionId, token);
            }
            catch (OperationCanceledException)
            {
                // cancelled
            }
            finally
            {
                this.RemoveIsBusy();
            }

            if (tempBudgetHeaderDetail != null)
            {
                // Only BidRequestSuccessful counts as submitted. _bidStatus is refreshed here for
                // the check in CanSave.
                this._isBidRequestSubmitted = tempBudgetHeaderDetail.BidRequestStatus == BidRequestStatus.BidRequestSuccessful ? true : false;
                this._bidStatus = tempBudgetHeaderDetail.BidRequestStatus;
                // _budgetStatus is kept as a string and compared in CanSave with the descriptions
                // of the BudgetOptionStatus values.
                this._budgetStatus = tempBudgetHeaderDetail.BudgetStatus;
                this._chartHeaderId = tempBudgetHeaderDetail.ChartHeaderId;
                this.RaiseCommandChanges();
            }
        }

        /// <summary>
        /// OnNavigationContextIsDirtyChanged.
        /// </summary>
        /// <param name="sender">sender.</param>
        /// <param name="e">e.</param>
        private void OnNavigationContextIsDirtyChanged(object sender, EventArgs e)
        {
            // Any dirty toggle on the context re-evaluates CanSave for both this view model's
            // commands and the tab's commands.
            this.RaiseCommandChanges();
        }

        /// <summary>
        /// Get the NSD account list from account code menu item.
        /// </summary>
        /// <param name="menuitem">menu item.</param>
        private void GetAccountCodeList(BudgetMenuItem menuitem)
        {
            // The list is rebuilt from scratch on every call.
            this.AccountCodeList = new SpecialisedObservableCollection<Lookup>();

            // With children, the lookups come from the children. Without children, the menu item
            // itself becomes the only entry.
            if (menuitem != null && menuitem.Children.Count > 0)
            {
                foreach (BudgetMenuItem item in menuitem.Children)
                {
                    // The test uses the parent's ViewId, so it gives the same result for every
                    // child. Under a crew training cost parent only posting children are kept;
                    // under any other parent all children are kept. Example: a crew training
                    // parent with children P, N, P yields two entries.
                    if (menuitem.ViewId != null && menuitem.ViewId == BudgetMenuItemType.CrewTrainingCost.GetKeyValue())
                    {
                        if (item.Posting == 'P')
                        {
                            this.AccountCodeList.Add(new Lookup { Identifier = item.AccountId, Description = item.DisplayText });
                        }
                    }
                    else
                    {
                        this.AccountCodeList.Add(new Lookup { Identifier = item.AccountId, Description = item.DisplayText });
                    }
                }
            }
            else
            {
                // A leaf item contributes its own account id and display text as the single
                // lookup.
                this.AccountCodeList.Add(new Lookup { Identifier = menuitem.AccountId, Description = menuitem.DisplayText });
            }
        }

        /// <summary>
        /// Raise Command Changes.
        /// </summary>
        private void RaiseCommandChanges()
        {
            // The commands are created lazily, so a command never read by a binding is null here
            // and gets no notification.
            if (this._saveCommand != null)
            {
                this._saveCommand.RaiseCanExecuteChanged();
            }

            if (this._cancelCommand != null)
            {
                this._cancelCommand.RaiseCanExecuteChanged();
            }

            // The hosting tab's commands are re-evaluated too, because their can-execute state is
            // delegated to CanSave.
            if (this._budgetTabViewModel != null)
            {
                if (this._budgetTabViewModel.SaveCommand != null)
                {
                    this._budgetTabViewModel.SaveCommand.RaiseCanExecuteChanged();
                }

                if (this._budgetTabViewModel.CancelCommand != null)
                {
                    this._budgetTabViewModel.CancelCommand.RaiseCanExecuteChanged();
                }
            }

            // Every command re-evaluation also recomputes the summary totals. Grid edits, which
            // call this through the callback, therefore keep the summary in step with the rows.
            this.UpdateBudgetOptionsDetailsCollection();
        }

        /// <summary>
        /// Get Crew Training collection.
        /// </summary>
        private void GetBudgetAdditionalDetails()
        {
            // This runs after grid refreshes and, once subscribed below, after summary collection
            // refreshes as well. It does nothing until the grid has footer data.
            if (this.CrewTrainingList != null && this.CrewTrainingList.FooterData != null && this.CrewTrainingList.FooterData.Any())
            {
                // The summary is created only once per BudgetAdditionalDetail. Later calls only
                // recompute the totals and the footer.
                if (this.BudgetAdditionalDetail != null && this.BudgetAdditionalDetail.BudgetOptionDetails == null)
                {
                    this.BudgetAdditionalDetail.BudgetOptionDetails = new BudgetOptionsDetailsViewModel(this.NavigationContext, this.BudgetOptionStartViewInstance != null ? this.BudgetOptionStartViewInstance.chartHeaderDescription : string.Empty, this._budgetOptionId, this.CrewTrainingList.FooterData, null, this._selectedBudgetStatus);
                    this.BudgetAdditionalDetail.BudgetOptionDetails.ViewName = BudgetMenuItemType.CrewTrainingCost.GetDescription();
                    if (this.BudgetAdditionalDetail != null && this.BudgetAdditionalDetail.BudgetOptionDetails.BudgetOptionsDetailsCollection != null)
                    {
                        this.BudgetAdditionalDetail.BudgetOptionDetails.HasRights = this._hasRights;
                        // Subscribing here makes a reload of the summary collection rerun this
                        // method, which reapplies the grid totals to the freshly loaded rows.
                        this.BudgetAdditionalDetail.BudgetOptionDetails.BudgetOptionsDetailsCollection.RefreshCompleted += this.GetBudgetAdditionalDetails;
                    }
                }

                this.UpdateBudgetOptionsDetailsCollection();
                // The grid footer is recomputed after the summary totals have been pushed.
                this.CrewTrainingList.SetFooterData();
            }
        }

        /// <summary>
        /// Method to update budgteoptions details total.
        /// </summary>
        private void UpdateBudgetOptionsDetailsCollection()
        {
            // Totals are pushed only when both the grid and the summary collection exist and hold
            // items.
            if (this.CrewTrainingList != null && this.CrewTrainingList.Any() &&
                this.BudgetAdditionalDetail != null && this.BudgetAdditionalDetail.BudgetOptionDetails != null &&
                this.BudgetAdditionalDetail.BudgetOptionDetails.BudgetOptionsDetailsCollection != null && this.BudgetAdditionalDetail.BudgetOptionDetails.BudgetOptionsDetailsCollection.Any())
            {
                // Rows are grouped by AccId and groups with a blank key are skipped. Each summary
                // row whose BudgetAccountId matches a group gets OriginalAmount set to that
                // group's summed BtcTotalCost, and OperationalCost set to OriginalAmount plus
                // AdjustmentCost, with nulls counted as zero. Example: rows for A with totals 100
                // and 250, and an adjustment of -50, give 350 and 300.
                foreach (var item in this.CrewTrainingList.GroupBy(x => x.AccId))
                {
                    if (!string.IsNullOrWhiteSpace(item.Key))
                    {
                        this.BudgetAdditionalDetail.BudgetOptionDetails.BudgetOptionsDetailsCollection.ToList().ForEach(y =>
                        {
                            if (y.BudgetAccountId == item.Key)
                            {
                                y.OriginalAmount = item.Sum(z => z.BtcTotalCost);
                                y.OperationalCost = y.OriginalAmount.GetValueOrDefault() + y.AdjustmentCost.GetValueOrDefault();
                            }
                        });
                    }
                }
            }
        }

        /// <summary>
        /// GetBudgetDetails.
        /// </summary>
        /// <param name="token">token.</param>
        /// <returns>task.</returns>
        private async Task GetBudgetDetails(CancellationToken token)
        {
            // The crew wages header supplies the budget month passed to the grid and the budget
            // year sent with each save. On cancellation both keep their previous values, which are
            // zero on the first run.
            BudgetCrewWages budgetHeaderDetails = null;
            try
            {
                budgetHeaderDetails = await this.VMService.DataService.AccountsServiceCoreAPI.GetBudgetCrewWagesHeader(this._budgetOptionId, token);
            }
            catch (OperationCanceledException)
            {
                // Cancelled.
            }
            finally
            {
                // This runs in finally, so it also runs after a cancellation, but it assigns only
                // when a header was actually returned.
                if (budgetHeaderDetails != null)
                {
                    this._budgetMonth = budgetHeaderDetails.BudgetMonth;
                    this._budgetYear = budgetHeaderDetails.BudgetYear;
                }
            }
        }

        /// <summary>
        /// GetCrewCostScopeListAsync.
        /// </summary>
        /// <param name="token">token.</param>
        /// <returns>task.</returns>
        private async Task GetCrewCostScopeListAsync(CancellationToken token)
        {
            List<Lookup> tempCrewCostScopeList = null;
            try
            {
                tempCrewCostScopeList = await this.VMService.DataService.AccountsServiceCoreAPI.GetCrewCostScope(true, null, token);
            }
            catch (OperationCanceledException)
            {
                // Cancelled.
            }
            finally
            {
                if (tempCrewCostScopeList != null)
                {
                    // A new collection replaces the scope list only when data arrived. Otherwise
                    // the previous list stays bound.
                    this.ScopeList = new SpecialisedObservableCollection<Lookup>(tempCrewCostScopeList);
                }
            }
        }

        #endregion Initialisation

        #region Commands Execution

        /// <summary>
        /// Cancel.
        /// </summary>
        private void Cancel()
        {
            // Cancel does nothing when nothing is dirty. Otherwise it asks for confirmation, and
            // only an explicit true answer, not null or false, discards the edits.
            if (this.NavigationContext != null && this.NavigationContext.IsDirty)
            {
                this.VMService.DialogService.Confirm(
                    "Are you sure you want to cancel the current operation? Unsaved data will be lost.",
                    (obj) =>
                    {
                        if (obj.HasValue && obj.Value)
                        {
                            this.ClearDirtyNavigationContext();
                        }
                    });
            }
        }

        /// <summary>
        /// ClearDirtyNavigationContext.
        /// </summary>
        private void ClearDirtyNavigationContext()
        {
            // The reload from the server starts without being awaited, and only when a grid
            // already exists.
            if (this.CrewTrainingList != null)
            {
                var temp = this.InitialiseAsync();
            }

            if (this.NavigationContext != null)
            {
                // The loop exits only once the context reports not dirty, so it relies on repeated
                // ClearIsDirty calls eventually resetting the flag.
                while (this.NavigationContext.IsDirty)
                {
                    this.NavigationContext.ClearIsDirty();
                }

                // The view model's own dirty state is cleared in addition to the context's.
                this.ClearIsDirty();
            }
        }

        /// <summary>
        /// CanSave.
        /// </summary>
        /// <returns> return.</returns>
        private bool CanSave()
        {
            // Saving needs all of these: a dirty context, an item not marked completed, a known
            // bid status other than BidRequestSuccessful, and a known budget status that is not
            // archived, deleted or pending approval. A null bid status or budget status gives
            // false.
            if (this.NavigationContext != null && this.NavigationContext.IsDirty && !this._isMarkedAsCompleted && this._bidStatus.HasValue && !this._bidStatus.Value.Equals(BidRequestStatus.BidRequestSuccessful)
                && this._budgetStatus != null && !this._budgetStatus.Equals(BudgetOptionStatus.ArchivedToFTP.GetDescription()) && !this._budgetStatus.Equals(BudgetOptionStatus.DeletedToFTP.GetDescription())
                && !this._budgetStatus.Equals(BudgetOptionStatus.PendingForApproval.GetDescription()))
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Save.
        /// </summary>
        private async Task Save()
        {
            // This re-entry guard makes a second save return immediately while one is still
            // running, whether it came from SaveCommand or from the tab's SaveAction.
            if (this._isExcecuting)
            {
                return;
            }

            // Both busy counts are released in the finally block even if SaveAsync throws. The
            // exception itself still propagates.
            this.AddIsBusy();
            this.CrewTrainingList.AddIsBusy();

            try
            {
                this._isExcecuting = true;
                await this.SaveAsync();
            }
            finally
            {
                this._isExcecuting = false;
                this.CrewTrainingList.RemoveIsBusy();
                this.RemoveIsBusy();
            }
        }

        /// <summary>
        /// SaveAsync.
        /// </summary>
        /// <returns>task.</returns>
        private async Task SaveAsync()
        {
            // Nothing is saved, and no message is shown, when the summary holder is missing or the
            // grid is empty.
            if (this.BudgetAdditionalDetail != null && this.CrewTrainingList != null && this.CrewTrainingList.Any())
            {
                var isValid = true;
                // Null rows are skipped. The method returns without saving at the first row whose
                // Validate returns false.
                foreach (var item in this.CrewTrainingList)
                {
                    if (item != null)
                    {
                        isValid = item.Validate();
                        if (!isValid)
                        {
                            return;
                        }
                    }
                }

                // Each cost must lie between 0 and 9,999,999,999.99 inclusive. For example,
                // 10,000,000,000 or -0.01 stops the save with an alert.
                if (this.CrewTrainingList.Any(x => (x.BtcCost < 0m) || (x.BtcCost > 9999999999.99m)))
                {
                    this.VMService.DialogService.AlertOnUI(MessageType.Critical, "The Cost value exceeds the maximum allowed limit.");
                    return;
                }

                // Each total must lie between 0 and 99,999,999,999,999.99 inclusive.
                if (this.CrewTrainingList.Any(x => (x.BtcTotalCost < 0m) || (x.BtcTotalCost > 99999999999999.99m)))
                {
                    this.VMService.DialogService.AlertOnUI(MessageType.Critical, "The Total value exceeds the maximum allowed limit.");
                    return;
                }

                var result = false;

                // A fresh token cancels any loads still running from this view model before the
                // save request starts.
                this.ReleaseCurrentCancelationToken();
                var cancelToken = this.CreateCurrentCancelationToken();

                BudgetCrewTrainingCostsRequest request = new BudgetCrewTrainingCostsRequest();
                request.BudgetYear = this._budgetYear;
                // The request carries the row entities. Operational costs are sent only when the
                // summary collection exists and has items, and are null otherwise.
                request.ListOfCrewTrainingCosts = this.CrewTrainingList.Select(x => x.Entity).ToList();
                request.ListOfOperationalCost = this.BudgetAdditionalDetail.BudgetOptionDetails.BudgetOptionsDetailsCollection != null && this.BudgetAdditionalDetail.BudgetOptionDetails.BudgetOptionsDetailsCollection.Any() ? this.BudgetAdditionalDetail.BudgetOptionDetails.BudgetOptionsDetailsCollection.Select(x => x.Entity).ToList() : null;

                // If any row lacks a ChhId, every row receives _chhId, including rows that already
                // had a value.
                if (request.ListOfCrewTrainingCosts != null && request.ListOfCrewTrainingCosts.Any(x => string.IsNullOrWhiteSpace(x.ChhId)))
                {
                    request.ListOfCrewTrainingCosts.ForEach(x => x.ChhId = this._chhId);
                }

                // In the same way, if any operational cost lacks a ChartHeaderId, all of them
                // receive _chhId.
                if (request.ListOfOperationalCost != null && request.ListOfOperationalCost.Any(x => string.IsNullOrWhiteSpace(x.ChartHeaderId)))
                {
                    request.ListOfOperationalCost.ForEach(x => x.ChartHeaderId = this._chhId);
                }
                if (this.BudgetAdditionalDetail.BudgetOptionDetails.BudgetOptionsDetailsCollection != null && this.BudgetAdditionalDetail.BudgetOptionDetails.BudgetOptionsDetailsCollection.Difference.HasValue)
                {
                    // The difference is floored before the zero test. Example: 0.75 floors to 0,
                    // giving false; -0.25 floors to -1 and 1.2 floors to 1, both giving true. When
                    // Difference has no value, the flag keeps its default.
                    request.HasCostDifference = Math.Floor(this.BudgetAdditionalDetail.BudgetOptionDetails.BudgetOptionsDetailsCollection.Difference.GetValueOrDefault()) != 0;
                }

                try
                {
                    // After the save call, the start view's header and option status are refreshed
                    // concurrently with the same token, whatever the result was. Exceptions other
                    // than cancellation leave this method.
                    result = await this.VMService.DataService.AccountsServiceCoreAPI.SaveBudgetCrewTrainingCosts(request, cancelToken);
                    if (this.BudgetOptionStartViewInstance != null)
                    {
                        await Task.WhenAll(this.BudgetOptionStartViewInstance.SetBudgetHeaderDetailsAsync(cancelToken), this.BudgetOptionStartViewInstance.BudgetDetail.SetBudgetOptionStatusAsync(this._budgetOptionId, cancelToken));
                    }
                }
                catch (OperationCanceledException)
                {
                   // Cancelled.
                }

                // On success, both this view model's and the context's dirty state are cleared,
                // and the commands are re-evaluated so that Save disables.
                if (result)
                {
                    this.VMService.DialogService.AlertOnUI(MessageType.Success, "Budget Crew Training Cost updated successfully.");
                    this.ClearIsDirty();
                    if (this.NavigationContext.IsDirty)
                    {
                        this.NavigationContext.ClearIsDirty();
                    }

                    this.RaiseCommandChanges();
                }
                else
                {
                    // A cancelled save also ends here, because result stays false.
                    this.VMService.DialogService.AlertOnUI(MessageType.Critical, "Budget Crew Training Cost update failed.");
                }

                // This reloads the grid from the server and clears dirty state after a successful
                // save. After a failed save the edits are kept.
                if (result)
                {
                    this.ClearDirtyNavigationContext();
                }
                // The budget refresh message is sent after both successful and failed saves.
                Messenger.Default.Send(RefreshSource.Budget);
            }
        }

        #endregion Commands Execution

        #endregion Private Methods

        /// <summary>
        /// Cleanup.
        /// </summary>
        public override void Cleanup()
        {
            // Cleanup reverses the constructor's messenger registration and InitialiseAsync's
            // dirty-changed subscription, using the same token and handler.
            if (this.NavigationContext != null)
            {
                Messenger.Default.Unregister<string>(this, "RefreshAndSelectBudgetOptionSideItem" + this.NavigationContext.ID, this.OnRefreshAndSelectBudgetOptionSideItem);
                this.NavigationContext.IsDirtyChanged -= this.OnNavigationContextIsDirtyChanged;
            }

            if (this.CrewTrainingList != null)
            {
                // The refresh handler is detached before the collection is cleaned up, so a late
                // RefreshCompleted does not reach this instance.
                this.CrewTrainingList.RefreshCompleted -= this.GetBudgetAdditionalDetails;
                this.CrewTrainingList.Cleanup();
                this.CrewTrainingList = null;
            }

            if (this.ScopeList != null)
            {
                this.ScopeList.Cleanup();
                this.ScopeList = null;
            }

            if (this.AccountCodeList != null)
            {
                this.AccountCodeList.Cleanup();
                this.AccountCodeList = null;
            }

            // The summary collection's refresh handler is detached before the details are cleaned
            // up and released.
            if (this.BudgetAdditionalDetail != null && this.BudgetAdditionalDetail.BudgetOptionDetails != null && this.BudgetAdditionalDetail.BudgetOptionDetails.BudgetOptionsDetailsCollection != null)
            {
               this.BudgetAdditionalDetail.BudgetOptionDetails.BudgetOptionsDetailsCollection.RefreshCompleted -= this.GetBudgetAdditionalDetails;
            }

            if (this.BudgetAdditionalDetail != null)
            {
                this.BudgetAdditionalDetail.Cleanup();
                this.BudgetAdditionalDetail = null;
            }

            if (this._budgetTabViewModel != null)
            {
                // Clearing the tab's delegates stops the tab from calling into this instance after
                // cleanup.
                this._budgetTabViewModel.SaveAction = null;
                this._budgetTabViewModel.CanSaveAction = null;
                this._budgetTabViewModel.CancelAction = null;
            }

            if (this.BudgetOptionStartViewInstance != null)
            {
                this.BudgetOptionStartViewInstance = null;
            }

            // Dropping the commands means a later read of CancelCommand or SaveCommand would
            // create new instances.
            this._cancelCommand = null;
            this._saveCommand = null;

            // The base cleanup runs last, after this instance has released everything it owns.
            base.Cleanup();
        }
    }
}
