/*
 * Runs an editable recruitment cost grid for one budget option view, backed by a
 * RecruitmentCostsCollectionViewModel that Refresh rebuilds and whose completion feeds
 * GetBudgetAdditionalDetails to create the account-level detail view model. Users change cells by
 * applying a signed percentage to rows and columns picked by rank, nationality and cost element
 * filters, by copying assumption data, by toggling column inclusion through an entity-changed
 * message, or by opening remarks on a selected cell. Save copies the grid's values back into the
 * loaded split-up records, adds account-level operational and assumption costs, and sends them to
 * SaveCrewTravelFixedInvoiceCost. Completion status, bid request status and the start view's
 * budget status are fetched or read into private flags, and RaiseCommandChanges re-evaluates every
 * command from them and then calls the owner's callback. The constructor registers messenger
 * handlers, and Cleanup removes them along with the child view models.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using EvraTo.Contracts.Custom.Budget;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Accounts;
using EvraTo.Framework.Budget.ViewModel.Start.Data;
using static EvraTo.Framework.Budget.ViewModel.Start.Data.Enumerations;
using EvraTo.Framework.Common.Extensions;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Resource.Controls;
using BidRequestStatus = EvraTo.DataServices.Shared.Enumerations.Accounts.BidRequestStatus;
using BudgetOptionStatus = EvraTo.DataServices.Shared.Enumerations.Accounts.BudgetOptionStatus;

namespace EvraTo.Framework.Budget.ViewModel.Start.BudgetOptionDetails.Budget.Crews
{
    public class RecruitmentCostsDetailViewModel : TabItemViewModel
    {
        /// <summary>
        /// Set from the constructor's refreshTabsAction; Save calls it after saving, and falls back
        /// to Initialise when it is null.
        /// </summary>
        private Action _refreshAfterSaveAction;

        /// <summary>
        /// Invoked with this instance at the end of every RaiseCommandChanges, so the owner can
        /// re-evaluate its own commands whenever this tab's do.
        /// </summary>
        private Action<RecruitmentCostsDetailViewModel> _raiseCommandChangesAction;

        /// <summary>
        /// Budget option id passed to the collection, to every service call and to the detail view
        /// model; Cancel also hands it to Refresh.
        /// </summary>
        private string _budgetId;

        /// <summary>
        /// Sent as BudgetCostElemetId and resolved to a BudgetMenuItemType in the completion status
        /// request, passed to the collection, and sent as SelectedBudgetMenuItemType when
        /// navigating to inclusion/exclusion.
        /// </summary>
        private string _viewId;

        private string _accountViewName;

        /// <summary>
        /// Set only by SetBudgetCompletionStatusAsync; while true, CanEditGrid, CanSave and
        /// CanExecuteInclusionExclusion all return false.
        /// </summary>
        private bool _isMarkedAsCompleted;

        /// <summary>
        /// Set from the header detail fetched by SetBudgetHeaderDetailsAsync; it gates only the
        /// inclusion/exclusion command.
        /// </summary>
        private bool _isBidRequestSubmitted;

        private string _parentViewId;

        /// <summary>
        /// Compared with the TravelInvoice key to choose the invoice type in the completion status
        /// request and to disable copying from assumption.
        /// </summary>
        private string _invoiceViewId;

        /// <summary>
        /// Set to true after a confirmed copy from assumption and reset by Refresh; it is saved
        /// with the payload, keeps footers rebuilding in GetBudgetAdditionalDetails, and lets
        /// unmatched split-ups be saved as zero.
        /// </summary>
        private bool _isCopyFromAssumption;

        /// <summary>
        /// Set at the end of Save and consumed once by the next GetBudgetAdditionalDetails, which
        /// rebuilds the footer data and clears it.
        /// </summary>
        private bool _isSaveOrCancelClicked;

        /// <summary>
        /// Read once in the constructor from the start view; CanSave needs it to have a value other
        /// than BidRequestSubmitted.
        /// </summary>
        private BidRequestStatus? _bidStatus;

        private bool _hasRights;

        /// <summary>
        /// Holds the percentage the user enters; Apply flips its sign for the Less action and sets
        /// it back to 0 after a successful apply.
        /// </summary>
        private decimal _discountPercentage;

        private BudgetInclusionExclusionViewModel _budgetInclusionExclusion;

        private BudgetOptionStartViewModel _budgetOptionStartViewInstance;

        private RecruitmentCostsCollectionViewModel _recruitmentCosts;

        private VGridViewGenericColumn _column;

        /// <summary>
        /// The grid row under the current cell, set only when exactly one cell is selected; remarks
        /// are opened on this row.
        /// </summary>
        public CrewFixedInvoiceSplitUpWrapperViewModel _selectedCrewItem;

        private BudgetOptionsDetailsViewModel _budgetAdditionalDetail;

        /// <summary>
        /// Snapshot of the collection's footer totals taken after a copy from assumption; Save
        /// parses each FooterValue into the AssumptionCost of the account with the same code.
        /// </summary>
        private List<FooterDataTemplate> _assumptionFooterDataList = new List<FooterDataTemplate>();

        private RelayCommand<object> _selectedCellsChangedCommand;

        private RelayCommand _saveCommand;

        private RelayCommand _cancelCommand;

        private RelayCommand _applyCommand;

        private RelayCommand _copyDataFromAssumptionCommand;

        private RelayCommand _inclusionExclusionCommand;

        private RelayCommand _addRemarksCommand;

        private bool _isSeparatorVisible = false;

        /// <summary>
        /// False only for the tab created with index 0, as set in the constructor.
        /// </summary>
        public bool IsSeparatorVisible
        {
            get
            {
                return _isSeparatorVisible;
            }

            set
            {
                base.Set(() => IsSeparatorVisible, ref _isSeparatorVisible, value);
            }
        }

        public bool HasRights
        {
            get
            {
                return _hasRights;
            }

            set
            {
                // CanEditGrid is derived from HasRights and has no setter, so its change is raised
                // here by hand.
                if (base.Set(() => HasRights, ref _hasRights, value))
                {
                    RaisePropertyChanged(() => CanEditGrid);
                }
            }
        }

        public decimal DiscountPercentage
        {
            get
            {
                return _discountPercentage;
            }

            set
            {
                // Re-evaluates the commands, so Apply becomes enabled as soon as the value is
                // nonzero and disabled when it returns to 0.
                if (base.Set(() => DiscountPercentage, ref _discountPercentage, value))
                {
                    RaiseCommandChanges();
                }
            }
        }

        public BudgetInclusionExclusionViewModel BudgetInclusionExclusion
        {
            get
            {
                return _budgetInclusionExclusion;
            }

            set
            {
                base.Set(() => BudgetInclusionExclusion, ref _budgetInclusionExclusion, value);
            }
        }

        public BudgetOptionStartViewModel BudgetOptionStartViewInstance
        {
            get
            {
                return _budgetOptionStartViewInstance;
            }

            set
            {
                base.Set(() => BudgetOptionStartViewInstance, ref _budgetOptionStartViewInstance, value);
            }
        }

        public RecruitmentCostsCollectionViewModel RecruitmentCosts
        {
            get
            {
                return _recruitmentCosts;
            }

            set
            {
                base.Set(() => RecruitmentCosts, ref _recruitmentCosts, value);
            }
        }

        public VGridViewGenericColumn Column
        {
            get
            {
                return _column;
            }

            set
            {
                base.Set(() => Column, ref _column, value);
                // CanAddRemarks depends on Column, so the remarks command is re-evaluated on every
                // assignment, including when RemarkChanged sets it back to null.
                SetCanAddComments();
            }
        }

        public CrewFixedInvoiceSplitUpWrapperViewModel SelectedCrewItem
        {
            get
            {
                return _selectedCrewItem;
            }

            set
            {
                base.Set(() => SelectedCrewItem, ref _selectedCrewItem, value);
            }
        }

        public BudgetOptionsDetailsViewModel BudgetAdditionalDetail
        {
            get
            {
                return _budgetAdditionalDetail;
            }

            set
            {
                base.Set(() => BudgetAdditionalDetail, ref _budgetAdditionalDetail, value);
            }
        }

        /// <summary>
        /// Computed on each read; both HasRights and SetBudgetCompletionStatusAsync raise its
        /// change notification because nothing else does.
        /// </summary>
        public bool CanEditGrid
        {
            get
            {
                return HasRights && !_isMarkedAsCompleted;
            }
        }

        /// <summary>
        /// Passed to BudgetOptionsDetailsViewModel when GetBudgetAdditionalDetails creates it.
        /// </summary>
        private BudgetCompletionStatus? _selectedBudgetStatus;

        public RelayCommand<object> SelectedCellsChangedCommand
        {
            get
            {
                // Each command is created on first read and cached; Cleanup nulls most of the
                // backing fields, so a later read builds a new command.
                return _selectedCellsChangedCommand ?? (_selectedCellsChangedCommand = new RelayCommand<object>(SelectedCellsChanged));
            }
        }

        public RelayCommand SaveCommand
        {
            get
            {
                return _saveCommand ?? (_saveCommand = new RelayCommand(Save, CanSave));
            }
        }

        public RelayCommand CancelCommand
        {
            get
            {
                return _cancelCommand ?? (_cancelCommand = new RelayCommand(Cancel));
            }
        }

        public RelayCommand ApplyCommand
        {
            get
            {
                return _applyCommand ?? (_applyCommand = new RelayCommand(Apply, CanApply));
            }
        }

        public RelayCommand CopyDataFromAssumptionCommand
        {
            get
            {
                return _copyDataFromAssumptionCommand ?? (_copyDataFromAssumptionCommand = new RelayCommand(CopyFromAssumption, CanCopyFromAssumption));
            }
        }

        public RelayCommand InclusionExclusionCommand
        {
            get
            {
                return _inclusionExclusionCommand ?? (_inclusionExclusionCommand = new RelayCommand(InclusionExclusion, CanExecuteInclusionExclusion));
            }
        }

        public RelayCommand AddRemarksCommand
        {
            get
            {
                return _addRemarksCommand ?? (_addRemarksCommand = new RelayCommand(AddRemarks, CanAddRemarks));
            }
        }

        /// <summary>
        /// The caller must pass a non-null budgetOptionStartViewInstance because its BidRequestType
        /// is read while HasRights is computed; the grid itself is only built later by Refresh.
        /// </summary>
        public RecruitmentCostsDetailViewModel(INavigationContext context, string accountViewName, string budgetId, string viewId, string parentViewId, BudgetOptionStartViewModel budgetOptionStartViewInstance, string invoiceViewId, Action refreshTabsAction, Action<RecruitmentCostsDetailViewModel> raiseCommandChangesAction, int index)
            : base(context, "DETAILS")
        {
            // Entity-changed messages for inclusion/exclusion are filtered by header inside
            // RefreshTravelInclusionExclusion, so messages for other menu items are ignored there.
            Messenger.Default.Register<EntityChangedMessage<BudgetInclusionExclusionViewModel>>(this, new Action<EntityChangedMessage<BudgetInclusionExclusionViewModel>>(RefreshTravelInclusionExclusion));
            if (NavigationContext != null)
            {
                // The token includes the navigation context's ID, so only refresh requests sent
                // for this context reach this handler; Cleanup unregisters with the same token.
                Messenger.Default.Register<string>(this, "RefreshAndSelectBudgetOptionSideItem" + NavigationContext.ID, new Action<string>(OnRefreshAndSelectBudgetOptionSideItem));
            }

            _budgetId = budgetId;
            _refreshAfterSaveAction = refreshTabsAction;
            _invoiceViewId = invoiceViewId;
            _budgetId = budgetId;
            _viewId = viewId;
            _accountViewName = accountViewName;
            IsSeparatorVisible = (index != 0);
            _parentViewId = parentViewId;
            _raiseCommandChangesAction = raiseCommandChangesAction;
            // The security key passed to GetSecurityKey depends on whether the bid request type is
            // BudgetSubmission; its Permission becomes HasRights, which also raises CanEditGrid.
            HasRights = VMService.ModuleService.GetSecurityKey("Budget", (budgetOptionStartViewInstance.BidRequestType == BudgetBidRequestType.BudgetSubmission) ? "E180ABA6-F79D-4F2C-BBE9-D7183BA5C7E7" : "C448EB41-6C8C-476E-8B73-4D2FD4107671").Permission;
            BudgetOptionStartViewInstance = budgetOptionStartViewInstance;
            BudgetOptionStartViewInstance.OnCostElementItemChange(null);
            BudgetOptionStartViewInstance.RaiseCommandChanges();
            if (BudgetOptionStartViewInstance != null && BudgetOptionStartViewInstance.BudgetOptionDetailWrapperObj != null)
            {
                // Captured only here; nothing else in this class updates it, so CanSave uses the
                // bid status as it was when the tab was built.
                _bidStatus = BudgetOptionStartViewInstance.BudgetOptionDetailWrapperObj.BidRequestStatus;
            }

            if (context != null)
            {
                // Removing the handler before adding it keeps this instance subscribed at most
                // once to the context's IsDirtyChanged event.
                context.IsDirtyChanged -= OnContextIsDirtyChanged;
                context.IsDirtyChanged += OnContextIsDirtyChanged;
            }
        }

        /// <summary>
        /// Design-time constructor; outside design mode it leaves RecruitmentCosts null, and in
        /// design mode it creates an empty collection without loading data.
        /// </summary>
        public RecruitmentCostsDetailViewModel()
            : base(EvraTo.Framework.Common.Services.Default.NavigationContext.DesignContext(), "DETAILS", true)
        {
            if (IsInDesignMode)
            {
                RecruitmentCosts = new RecruitmentCostsCollectionViewModel();
                RecruitmentCosts.HasRights = HasRights;
            }
        }

        /// <summary>
        /// The identifier is ignored; any refresh request for this context re-fetches completion
        /// and header status.
        /// </summary>
        private void OnRefreshAndSelectBudgetOptionSideItem(string identifier)
        {
            UpdateBudgetStatus();
        }

        private void OnContextIsDirtyChanged(object sender, EventArgs e)
        {
            RaiseCommandChanges();
        }

        /// <summary>
        /// SelectedCrewItem is cleared first, so a selection of several cells, a missing current
        /// cell or a sender that is not a VGridView all leave it null, which disables remarks.
        /// </summary>
        public void SelectedCellsChanged(object sender)
        {
            SelectedCrewItem = null;
            if (sender is VGridView)
            {
                VGridView s = sender as VGridView;
                if (s != null)
                {
                    Telerik.Windows.Controls.GridViewCellInfo ci = s.CurrentCellInfo;
                    if (ci != null)
                    {
                        // With a two-cell selection, for example, no row is picked even though a
                        // current cell exists.
                        if (s.SelectedCells.Count() == 1)
                        {
                            SelectedCrewItem = ci.Item as CrewFixedInvoiceSplitUpWrapperViewModel;
                        }
                    }
                }
            }

            RaiseCommandChanges();
        }

        /// <summary>
        /// Only an existing command is re-evaluated, so the remarks command is not created just
        /// because Column changed.
        /// </summary>
        private void SetCanAddComments()
        {
            if (_addRemarksCommand != null)
            {
                _addRemarksCommand.RaiseCanExecuteChanged();
            }
        }

        /// <summary>
        /// Both requests run concurrently on the same cancellation token; the combined task is not
        /// awaited, so this returns at once and each request updates its flag and the commands when
        /// it finishes.
        /// </summary>
        private void UpdateBudgetStatus()
        {
            var token = base.GetCurrentCancellationToken();
            var task = Task.WhenAll(SetBudgetCompletionStatusAsync(token), SetBudgetHeaderDetailsAsync(token));
        }

        /// <summary>
        /// Closes the remarks popup of every column in every row, then opens it only for the
        /// selected row's columns whose Header equals the selected column header's text.
        /// </summary>
        private void RemarkChanged()
        {
            if (RecruitmentCosts != null)
            {
                RecruitmentCosts.ToList().ForEach(x =>
                {
                    x.Columns.ToList().ForEach(y => y.IsOpen = false);
                });
            }

            if (Column != null && SelectedCrewItem != null && SelectedCrewItem.Columns != null)
            {
                // The header object is read through reflection and must expose a public property
                // named Text; a string that does not match any column header exactly opens
                // nothing.
                string Text = Column.Header.GetType().GetProperty("Text").GetValue(Column.Header) as string;

                SelectedCrewItem.Columns.Where(x => x.Header.Equals(Text)).ToList().ForEach(x => x.IsOpen = true);
                // Clearing Column through the setter disables the remarks command until another
                // column is chosen.
                Column = null;
            }
        }

        /// <summary>
        /// Needs a chosen column, a single selected row with columns, and edit rights that are not
        /// blocked by completion status.
        /// </summary>
        private bool CanAddRemarks()
        {
            return Column != null && SelectedCrewItem != null && SelectedCrewItem.Columns != null && CanEditGrid;
        }

        private void AddRemarks()
        {
            RemarkChanged();
        }

        /// <summary>
        /// Applies the signed percentage to the cells picked by the rank, nationality and cost
        /// element filters, where the Identifier "All" means no filter on that dimension; the eight
        /// branches cover every mix of "All" and a specific value.
        /// </summary>
        private void Apply()
        {
            if (Validation())
            {
                // The sign is flipped in place, so the bound property holds a negative number
                // while the loops run. It is reset to 0 only on the success path. If the warning
                // branch returns, the sign is restored first.
                DiscountPercentage = RecruitmentCosts.SelectedAction == AddLessCostAction.Add ? DiscountPercentage : -DiscountPercentage;
                // If any filter is unselected, nothing is applied and no message is shown.
                if (RecruitmentCosts != null && RecruitmentCosts.SelectedRank != null && RecruitmentCosts.SelectedNationality != null && RecruitmentCosts.SelectedCostElement != null)
                {
                    if (RecruitmentCosts.SelectedRank.Identifier == "All" && RecruitmentCosts.SelectedNationality.Identifier != "All" && RecruitmentCosts.SelectedCostElement.Identifier == "All" && RecruitmentCosts.Any(x => x.NationalityId.Equals(RecruitmentCosts.SelectedNationality.Identifier)))
                    {
                        // Rank "All", cost element "All", one nationality: every column of each
                        // row with that nationality. Each cell is computed from
                        // OriginalCostsValue, so applying 10% and then 5% to an original of 200
                        // gives 210, not 231.
                        RecruitmentCosts.Where(x => x.NationalityId.Equals(RecruitmentCosts.SelectedNationality.Identifier)).ToList().ForEach(x => x.Columns.ToList().ForEach(y =>
                        {
                            // The original value is read before the two setters and written back
                            // after them, so OriginalCostsValue ends unchanged whatever those
                            // setters do; a null original is treated as 0.
                            var originalValue = y.OriginalCostsValue.GetValueOrDefault();
                            y.CostValue = CalculateCost(y.OriginalCostsValue.GetValueOrDefault());
                            // Stores the signed percentage, for example -10 when the Less action
                            // was chosen with 10 entered.
                            y.ProjectedPercentage = DiscountPercentage;
                            y.OriginalCostsValue = originalValue;
                        }));
                    }
                    else if (RecruitmentCosts.SelectedRank.Identifier != "All" && RecruitmentCosts.SelectedNationality.Identifier == "All" && RecruitmentCosts.SelectedCostElement.Identifier == "All" && RecruitmentCosts.Any(x => x.RankType.Equals(RecruitmentCosts.SelectedRank.Identifier)))
                    {
                        // One rank, nationality "All", cost element "All": every column of each
                        // row with that rank.
                        RecruitmentCosts.Where(x => x.RankType.Equals(RecruitmentCosts.SelectedRank.Identifier)).ToList().ForEach(x => x.Columns.ToList().ForEach(y =>
                        {
                            var originalValue = y.OriginalCostsValue.GetValueOrDefault();
                            y.CostValue = CalculateCost(y.OriginalCostsValue.GetValueOrDefault());
                            y.ProjectedPercentage = DiscountPercentage;
                            y.OriginalCostsValue = originalValue;
                        }));
                    }
                    else if (RecruitmentCosts.SelectedRank.Identifier == "All" && RecruitmentCosts.SelectedNationality.Identifier == "All" && RecruitmentCosts.SelectedCostElement.Identifier != "All" && RecruitmentCosts.Any(x => x.Columns.Any(y => y.Identifier.Equals(RecruitmentCosts.SelectedCostElement.Identifier))))
                    {
                        // Rank and nationality "All", one cost element: in every row, only the
                        // columns whose Identifier matches that cost element.
                        RecruitmentCosts.ToList().ForEach(x => x.Columns.Where(y => y.Identifier.Equals(RecruitmentCosts.SelectedCostElement.Identifier)).ToList().ForEach(z =>
                        {
                            var originalValue = z.OriginalCostsValue.GetValueOrDefault();
                            z.CostValue = CalculateCost(z.OriginalCostsValue.GetValueOrDefault());
                            z.ProjectedPercentage = DiscountPercentage;
                            z.OriginalCostsValue = originalValue;
                        }));
                    }
                    else if (RecruitmentCosts.SelectedRank.Identifier != "All" && RecruitmentCosts.SelectedNationality.Identifier != "All" && RecruitmentCosts.SelectedCostElement.Identifier != "All" && RecruitmentCosts.Any(x => x.RankType.Equals(RecruitmentCosts.SelectedRank.Identifier) && x.NationalityId.Equals(RecruitmentCosts.SelectedNationality.Identifier)))
                    {
                        // All three specific: rows matching both rank and nationality, and only
                        // their columns for that cost element; the existence check above looks
                        // only at rank and nationality.
                        RecruitmentCosts.Where(x => x.RankType.Equals(RecruitmentCosts.SelectedRank.Identifier) && x.NationalityId.Equals(RecruitmentCosts.SelectedNationality.Identifier)).ToList().ForEach(x => x.Columns.Where(y => y.Identifier.Equals(RecruitmentCosts.SelectedCostElement.Identifier)).ToList().ForEach(z =>
                        {
                            var originalValue = z.OriginalCostsValue.GetValueOrDefault();
                            z.CostValue = CalculateCost(z.OriginalCostsValue.GetValueOrDefault());
                            z.ProjectedPercentage = DiscountPercentage;
                            z.OriginalCostsValue = originalValue;
                        }));
                    }
                    else if (RecruitmentCosts.SelectedRank.Identifier == "All" && RecruitmentCosts.SelectedNationality.Identifier == "All" && RecruitmentCosts.SelectedCostElement.Identifier == "All")
                    {
                        // All three "All": every column of every row, with no existence check, so
                        // this branch always reaches the success message.
                        RecruitmentCosts.ToList().ForEach(x => x.Columns.ToList().ForEach(y =>
                        {
                            var originalValue = y.OriginalCostsValue.GetValueOrDefault();
                            y.CostValue = CalculateCost(y.OriginalCostsValue.GetValueOrDefault());
                            y.ProjectedPercentage = DiscountPercentage;
                            y.OriginalCostsValue = originalValue;
                        }));
                    }
                    else if (RecruitmentCosts.SelectedRank.Identifier != "All" && RecruitmentCosts.SelectedNationality.Identifier != "All" && RecruitmentCosts.SelectedCostElement.Identifier == "All" && RecruitmentCosts.Any(x => x.RankType.Equals(RecruitmentCosts.SelectedRank.Identifier) && x.NationalityId.Equals(RecruitmentCosts.SelectedNationality.Identifier)))
                    {
                        // Specific rank and nationality, cost element "All": every column of the
                        // rows matching both.
                        RecruitmentCosts.Where(x => x.RankType.Equals(RecruitmentCosts.SelectedRank.Identifier) && x.NationalityId.Equals(RecruitmentCosts.SelectedNationality.Identifier)).ToList().ForEach(x => x.Columns.ToList().ForEach(y =>
                        {
                            var originalValue = y.OriginalCostsValue.GetValueOrDefault();
                            y.CostValue = CalculateCost(y.OriginalCostsValue.GetValueOrDefault());
                            y.ProjectedPercentage = DiscountPercentage;
                            y.OriginalCostsValue = originalValue;
                        }));
                    }
                    else if (RecruitmentCosts.SelectedRank.Identifier != "All" && RecruitmentCosts.SelectedNationality.Identifier == "All" && RecruitmentCosts.SelectedCostElement.Identifier != "All" && RecruitmentCosts.Any(x => x.RankType.Equals(RecruitmentCosts.SelectedRank.Identifier)))
                    {
                        // One rank, nationality "All", one cost element: the matching cost element
                        // column in each row with that rank.
                        RecruitmentCosts.Where(x => x.RankType.Equals(RecruitmentCosts.SelectedRank.Identifier)).ToList().ForEach(x => x.Columns.Where(y => y.Identifier.Equals(RecruitmentCosts.SelectedCostElement.Identifier)).ToList().ForEach(z =>
                        {
                            var originalValue = z.OriginalCostsValue.GetValueOrDefault();
                            z.CostValue = CalculateCost(z.OriginalCostsValue.GetValueOrDefault());
                            z.ProjectedPercentage = DiscountPercentage;
                            z.OriginalCostsValue = originalValue;
                        }));
                    }
                    else if (RecruitmentCosts.SelectedRank.Identifier == "All" && RecruitmentCosts.SelectedNationality.Identifier != "All" && RecruitmentCosts.SelectedCostElement.Identifier != "All" && RecruitmentCosts.Any(x => x.NationalityId.Equals(RecruitmentCosts.SelectedNationality.Identifier)))
                    {
                        // Rank "All", one nationality, one cost element: the matching cost element
                        // column in each row with that nationality.
                        RecruitmentCosts.Where(x => x.NationalityId.Equals(RecruitmentCosts.SelectedNationality.Identifier)).ToList().ForEach(x => x.Columns.Where(y => y.Identifier.Equals(RecruitmentCosts.SelectedCostElement.Identifier)).ToList().ForEach(z =>
                        {
                            var originalValue = z.OriginalCostsValue.GetValueOrDefault();
                            z.CostValue = CalculateCost(z.OriginalCostsValue.GetValueOrDefault());
                            z.ProjectedPercentage = DiscountPercentage;
                            z.OriginalCostsValue = originalValue;
                        }));
                    }
                    else
                    {
                        // This return skips ResetFilters and the reset of DiscountPercentage. The
                        // filters stay as they were and the percentage gets its original sign back.
                        DiscountPercentage = RecruitmentCosts.SelectedAction == AddLessCostAction.Add ? DiscountPercentage : -DiscountPercentage;
                        // Reached when a specific filter value matches no row; no cell has been
                        // changed at this point.
                        VMService.DialogService.AlertOnUI(MessageType.Warning, "The selected combination does not exists.");
                        return;
                    }

                    VMService.DialogService.AlertOnUI(MessageType.Success, "Percentage applied successfully.");
                    // The filters are reset only after a successful apply, so the next apply
                    // starts from the full selection.
                    RecruitmentCosts.ResetFilters();
                    // Setting the value to 0 through the property also refreshes the commands,
                    // which disables Apply until a new value is entered.
                    DiscountPercentage = 0;
                }
            }
        }

        /// <summary>
        /// Disables Apply while the percentage is exactly 0; the sign is not checked, so negative
        /// entries are allowed.
        /// </summary>
        private bool CanApply()
        {
            if (DiscountPercentage == 0)
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Repeats the zero check with an error message, because Apply runs it again before
        /// touching any cell.
        /// </summary>
        private bool Validation()
        {
            if (DiscountPercentage == 0)
            {
                VMService.DialogService.AlertOnUI(MessageType.Error, "Discount Value cannot be zero.");
                return false;
            }

            return true;
        }

        /// <summary>
        /// Uses the signed percentage: 200 with 10 gives 200 × 1.10 = 220, and 200 with -10 gives
        /// 200 × 0.90 = 180.
        /// </summary>
        private decimal CalculateCost(decimal costValue)
        {
            return costValue * (1 + (DiscountPercentage / 100));
        }

        /// <summary>
        /// Drops the detail view model and the assumption footer snapshot, then rebuilds the grid
        /// from the service through Refresh, which discards unsaved cell edits and resets the
        /// copy-from-assumption flag.
        /// </summary>
        private void Cancel()
        {
            if (BudgetAdditionalDetail != null)
            {
                BudgetAdditionalDetail.Cleanup();
                BudgetAdditionalDetail = null;
            }

            if (_assumptionFooterDataList != null)
            {
                _assumptionFooterDataList.Clear();
            }

            Refresh(_budgetId);
        }

        /// <summary>
        /// Subscribed to the navigation context by Refresh and removed by Cleanup; it keeps Save
        /// enabled or disabled as the dirty state changes.
        /// </summary>
        private void OnNavigationContextIsDirtyChanged(object sender, EventArgs e)
        {
            RaiseCommandChanges();
        }

        /// <summary>
        /// Runs when the collection finishes refreshing and, once the detail view model exists,
        /// again when its collection finishes. The detail view model is built only once, and only
        /// when the grid has rows and footer totals.
        /// </summary>
        private void GetBudgetAdditionalDetails()
        {
            if (RecruitmentCosts != null && RecruitmentCosts.Any() && RecruitmentCosts.TotalFooterList != null && RecruitmentCosts.TotalFooterList.Any())
            {
                if (BudgetAdditionalDetail == null)
                {
                    BudgetAdditionalDetail = new BudgetOptionsDetailsViewModel(NavigationContext,
                        BudgetOptionStartViewInstance != null ? BudgetOptionStartViewInstance.chartHeaderDescription : string.Empty, _budgetId, RecruitmentCosts.TotalFooterList, _invoiceViewId, _selectedBudgetStatus);

                    // The view name is the CrewTravelFixedInvoice description for every instance
                    // of this class.
                    BudgetAdditionalDetail.ViewName = BudgetMenuItemType.CrewTravelFixedInvoice.GetEnumDescription();

                    if (BudgetAdditionalDetail != null && BudgetAdditionalDetail.BudgetOptionsDetailsCollection != null)
                    {
                        BudgetAdditionalDetail.HasRights = HasRights;
                        // Subscribing here makes this method run again after every refresh of the
                        // detail collection, so the footer rebuild below also follows those
                        // refreshes.
                        BudgetAdditionalDetail.BudgetOptionsDetailsCollection.RefreshCompleted += GetBudgetAdditionalDetails;
                    }
                }

                // After a copy from assumption the footers are rebuilt on every call until Refresh
                // clears the flag; after a save they are rebuilt only once because the flag is
                // cleared here.
                if (_isCopyFromAssumption || _isSaveOrCancelClicked)
                {
                    _isSaveOrCancelClicked = false;
                    RecruitmentCosts.SetFooterData(true);
                }
            }
        }

        /// <summary>
        /// Save needs unsaved changes, a loaded grid, no completion block, a known bid status other
        /// than BidRequestSubmitted, and a known budget status that is none of Lost, Cancelled or
        /// Closed. The status is compared as enum description strings.
        /// </summary>
        private bool CanSave()
        {
            if (NavigationContext != null && NavigationContext.IsDirty && RecruitmentCosts != null && !_isMarkedAsCompleted && _bidStatus.HasValue && (!_bidStatus.Value.Equals(BidRequestStatus.BidRequestSubmitted) && BudgetOptionStartViewInstance != null && BudgetOptionStartViewInstance._budgetStatus != null && !BudgetOptionStartViewInstance._budgetStatus.Equals(BudgetOptionStatus.Lost.GetEnumDescription()) && !BudgetOptionStartViewInstance._budgetStatus.Equals(BudgetOptionStatus.Cancelled.GetEnumDescription()) && !BudgetOptionStartViewInstance._budgetStatus.Equals(BudgetOptionStatus.Closed.GetEnumDescription())))
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Async void, so the command does not wait for it. Any earlier operation on the shared
        /// token is cancelled first. After the service call, success or not, and even when
        /// cancelled, the tabs are refreshed and a budget refresh is broadcast.
        /// </summary>
        private async void Save()
        {
            if (RecruitmentCosts != null)
            {
                long masterChartCost = Convert.ToInt64(RecruitmentCosts.TotalAnnualRecruitmentCost);
                long operationalChartCost = (BudgetAdditionalDetail != null && BudgetAdditionalDetail.BudgetOptionsDetailsCollection != null) ? Convert.ToInt64(BudgetAdditionalDetail.BudgetOptionsDetailsCollection.Sum(x => x.OperationalCost).Value) : 0;

                AddIsBusy();
                // Releasing the current token before creating a new one ties this save to a fresh
                // token.
                ReleaseCurrentCancelationToken();
                CancellationToken cancelToken = CreateCurrentCancelationToken();

                try
                {
                    // The payload reuses the split-up objects held by the collection and writes
                    // the grid values into them.
                    var savingTask = GetRecruitmentCostDetails();
                    savingTask.OperationalCost = new List<AccountCodeMappingResponse>();
                    if (BudgetAdditionalDetail != null && BudgetAdditionalDetail.BudgetOptionsDetailsCollection != null && BudgetAdditionalDetail.BudgetOptionsDetailsCollection.Any())
                    {
                        // Only footer entries whose AccountCode equals a detail row's
                        // BudgetAccountId are used; a FooterValue that does not parse leaves the
                        // value at 0, which is still written.
                        _assumptionFooterDataList.ForEach(x =>
                        {
                            if (BudgetAdditionalDetail.BudgetOptionsDetailsCollection.Any(y => y.BudgetAccountId == x.AccountCode))
                            {
                                decimal value;
                                decimal.TryParse(x.FooterValue, out value);
                                // When several detail rows share the account id, only the first
                                // one receives the assumption cost.
                                BudgetAdditionalDetail.BudgetOptionsDetailsCollection.First(y => y.BudgetAccountId == x.AccountCode).AssumptionCost = value;
                            }
                        });
                        // Each detail row is copied into its own AccountCodeMappingResponse, so
                        // the saved operational costs mirror the detail collection after the
                        // assumption costs were written.
                        BudgetAdditionalDetail.BudgetOptionsDetailsCollection.ToList().ForEach(x =>
                        {
                            savingTask.OperationalCost.Add(new AccountCodeMappingResponse()
                            {
                                BudgetAccountId = x.BudgetAccountId,
                                OperationalCost = x.OperationalCost,
                                ChartHeaderId = x.ChartHeaderId,
                                BudgetChartHeaderId = x.BudgetChartHeaderId,
                                BudgetOptionId = x.BudgetOptionId,
                                InvoiceType = x.InvoiceType,
                                MappingAccountId = x.MappingAccountId,
                                OperationalAccountId = x.OperationalAccountId,
                                BudgetAccountDescription = x.BudgetAccountDescription,
                                OperationalAccountDescription = x.OperationalAccountDescription,
                                AssumptionCost = x.AssumptionCost,
                            });
                        });
                    }

                    if (BudgetAdditionalDetail != null && BudgetAdditionalDetail.BudgetOptionsDetailsCollection != null && BudgetAdditionalDetail.BudgetOptionsDetailsCollection.Difference.HasValue)
                    {
                        if (savingTask != null)
                        {
                            // Convert.ToInt64 rounds to the nearest integer with ties to even, so
                            // a difference of 0.4 or 0.5 counts as no difference, while 0.6 or 1.5
                            // counts as a difference.
                            savingTask.HasCostDifference = Convert.ToInt64(BudgetAdditionalDetail.BudgetOptionsDetailsCollection.Difference) != 0;
                        }
                    }

                    bool savingResponse = await VMService.DataService.AccountsServiceCoreAPI.SaveCrewTravelFixedInvoiceCost(savingTask, cancelToken);
                    if (BudgetOptionStartViewInstance != null)
                    {
                        // The start view's header and option status are refreshed concurrently
                        // even when the save returned false.
                        await Task.WhenAll(BudgetOptionStartViewInstance.SetBudgetHeaderDetailsAsync(cancelToken), BudgetOptionStartViewInstance.BudgetDetail != null ? BudgetOptionStartViewInstance.BudgetDetail.SetBudgetOptionStatusAsync(_budgetId, cancelToken) : Task.CompletedTask);
                    }

                    if (savingResponse)
                    {
                        VMService.DialogService.AlertOnUI(MessageType.Success, "Changes saved successfully.");
                    }
                    else
                    {
                        // A cancelled request skips both messages, because
                        // OperationCanceledException is caught below without an alert.
                        VMService.DialogService.AlertOnUI(MessageType.Error, "There is some problem saving your changes. Please try again later.");
                    }
                }
                catch (OperationCanceledException)
                {
                }
                finally
                {
                    RemoveIsBusy();
                }

                // Makes the next GetBudgetAdditionalDetails rebuild the footer data once.
                _isSaveOrCancelClicked = true;
                if (_refreshAfterSaveAction != null)
                {
                    _refreshAfterSaveAction();
                }
                else
                {
                    this.Initialise();
                }

                // Broadcast on the default messenger after every save attempt that had a loaded
                // grid.
                Messenger.Default.Send(RefreshSource.Budget);
            }
        }

        /// <summary>
        /// The property getters create any missing command before it is re-evaluated; the owner's
        /// callback is invoked last so it sees this tab's updated state.
        /// </summary>
        private void RaiseCommandChanges()
        {
            if (SaveCommand != null)
            {
                SaveCommand.RaiseCanExecuteChanged();
            }

            if (CancelCommand != null)
            {
                CancelCommand.RaiseCanExecuteChanged();
            }

            if (ApplyCommand != null)
            {
                ApplyCommand.RaiseCanExecuteChanged();
            }

            if (AddRemarksCommand != null)
            {
                AddRemarksCommand.RaiseCanExecuteChanged();
            }

            if (CopyDataFromAssumptionCommand != null)
            {
                CopyDataFromAssumptionCommand.RaiseCanExecuteChanged();
            }

            if (InclusionExclusionCommand != null)
            {
                InclusionExclusionCommand.RaiseCanExecuteChanged();
            }

            if (_raiseCommandChangesAction != null)
            {
                _raiseCommandChangesAction(this);
            }
        }

        /// <summary>
        /// A cancelled request or a null response leaves _isBidRequestSubmitted and the commands
        /// unchanged.
        /// </summary>
        private async Task SetBudgetHeaderDetailsAsync(CancellationToken token)
        {
            BudgetHeaderDetail tempBudgetHeaderDetail = null;

            AddIsBusy();
            try
            {
                tempBudgetHeaderDetail = await VMService.DataService.AccountsServiceCoreAPI.GetBudgetHeaderDetail(_budgetId, token);
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }

            if (tempBudgetHeaderDetail != null)
            {
                _isBidRequestSubmitted = (tempBudgetHeaderDetail.BidRequestStatus.HasValue && tempBudgetHeaderDetail.BidRequestStatus.Value == BidRequestStatus.BidRequestSubmitted);
                RaiseCommandChanges();
            }
        }

        /// <summary>
        /// The request resolves _viewId to a BudgetMenuItemType, using None when it is not a valid
        /// id, and asks for non-fixed invoices only when _invoiceViewId equals the TravelInvoice
        /// key; otherwise it asks for fixed invoices.
        /// </summary>
        private async Task SetBudgetCompletionStatusAsync(CancellationToken token)
        {
            BudgetCompletionStatusResquest resquest = new BudgetCompletionStatusResquest()
            {
                BudgetId = _budgetId,
                BudgetCostElemetId = _viewId,
                NodeType = BudgetNodeType.Folder,
                MenuItemType = EnumsHelper.HasValidEnumById<BudgetMenuItemType>(_viewId) ? EnumsHelper.GetEnumById<BudgetMenuItemType>(_viewId) : BudgetMenuItemType.None,
                InvoiceType = Equals(_invoiceViewId, BudgetMenuItemType.TravelInvoice.GetKeyValue()) ? (int?)InvoiceType.NonFixedInvoice : (int?)InvoiceType.FixedInvoice,
                IsFetchByAccountCode = true,
                IsFetchByBudgetCostElemetId = true
            };

            List<BudgetCompletionStatusResponse> response = null;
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

            // Completed, InProgress and Insufficient all count as marked; a cancelled request or
            // null response leaves response null and clears the flag.
            _isMarkedAsCompleted = (response != null && response.Any(status => status.BdgCompletionStatus == BudgetCompletionStatus.Completed || status.BdgCompletionStatus == BudgetCompletionStatus.InProgress || status.BdgCompletionStatus == BudgetCompletionStatus.Insufficient));

            RaisePropertyChanged(() => CanEditGrid);
            RaiseCommandChanges();
        }

        /// <summary>
        /// Copies the grid values back into the collection's loaded split-up records, matching each
        /// record to a row by rank and nationality and to a column by account code and split-up
        /// description. Records with no matching row are not saved.
        /// </summary>
        private CrewTravelFixedInvoiceCostDetail GetRecruitmentCostDetails()
        {
            CrewTravelFixedInvoiceCostDetail saveattingTask = new CrewTravelFixedInvoiceCostDetail();
            saveattingTask.BudgetOptionId = _budgetId;
            saveattingTask.IsCopyFromAssumption = _isCopyFromAssumption;
            saveattingTask.IsFixedOrNonFixedInvoice = true;
            saveattingTask.ViewId = _viewId;
            saveattingTask.ListOfCrewTravelFixedInvoiceCostSplitUp = new List<CrewTravelFixedInvoiceCostSplitUp>();

            CrewFixedInvoiceSplitUpWrapperViewModel crew;
            CostsGenericColumn column;

            if (RecruitmentCosts != null && RecruitmentCosts.CrewTravelFixedInvoiceCost != null && RecruitmentCosts.CrewTravelFixedInvoiceCost.ListOfCrewTravelFixedInvoiceCostSplitUp != null)
            {
                foreach (CrewTravelFixedInvoiceCostSplitUp crewTravelItem in RecruitmentCosts.CrewTravelFixedInvoiceCost.ListOfCrewTravelFixedInvoiceCostSplitUp)
                {
                    crew = this.RecruitmentCosts.FirstOrDefault(x => x.RankType == crewTravelItem.RankType && x.NationalityId == crewTravelItem.NationalityId);
                    if (crew != null)
                    {
                        // The record's account code and description are upper-cased before
                        // comparing, so only columns whose HeaderGroupName and Header are stored
                        // in upper case can match.
                        column = crew.Columns.FirstOrDefault(x => x.HeaderGroupName.Equals(crewTravelItem.AccountCodeId.ToUpper()) && x.Header.Equals(crewTravelItem.SplitUpDescription.ToUpper()));
                        if (column != null)
                        {
                            // A column with IsColumnVisible null or false is treated as excluded:
                            // cost 0, no remarks, not included, and the record keeps its own
                            // OriginalCost.
                            crewTravelItem.Cost = ((!column.IsColumnVisible.HasValue || !column.IsColumnVisible.Value) ? 0 : column.CostValue);
                            crewTravelItem.Remarks = ((!column.IsColumnVisible.HasValue || !column.IsColumnVisible.Value) ? string.Empty : column.Remarks);
                            crewTravelItem.IsTemplateIncluded = (column.IsColumnVisible.HasValue && column.IsColumnVisible.Value);
                            crewTravelItem.OriginalCost = ((!column.IsColumnVisible.HasValue || !column.IsColumnVisible.Value) ? crewTravelItem.OriginalCost : (column.OriginalCostsValue.GetValueOrDefault()));
                            // The percentage is copied whether or not the column is visible.
                            crewTravelItem.PercentageChange = column.ProjectedPercentage;
                            saveattingTask.ListOfCrewTravelFixedInvoiceCostSplitUp.Add(crewTravelItem);
                        }
                        else if (column == null && _isCopyFromAssumption && !crewTravelItem.IsSplitUpApplicableForCba)
                        {
                            // A record without a matching column is saved as zeroed only after a
                            // copy from assumption and when IsSplitUpApplicableForCba is false;
                            // any other record without a column is left out.
                            crewTravelItem.Cost = 0;
                            crewTravelItem.Remarks = string.Empty;
                            crewTravelItem.IsTemplateIncluded = false;
                            crewTravelItem.PercentageChange = null;
                            saveattingTask.ListOfCrewTravelFixedInvoiceCostSplitUp.Add(crewTravelItem);
                        }
                    }
                }
            }

            return saveattingTask;
        }

        /// <summary>
        /// Reacts only to messages whose entity header is the CrewTravelFixedInvoice,
        /// CrewTravelNonFixedInvoice or RecruitmentCost description, and applies the inclusion
        /// choices to the grid's columns by case-insensitive header text.
        /// </summary>
        private void RefreshTravelInclusionExclusion(EntityChangedMessage<BudgetInclusionExclusionViewModel> budgetInclusionExclusionViewModel)
        {
            if (budgetInclusionExclusionViewModel != null && budgetInclusionExclusionViewModel.Entity != null && (budgetInclusionExclusionViewModel.Entity.Header == BudgetMenuItemType.CrewTravelFixedInvoice.GetEnumDescription() || budgetInclusionExclusionViewModel.Entity.Header == BudgetMenuItemType.CrewTravelNonFixedInvoice.GetEnumDescription() || budgetInclusionExclusionViewModel.Entity.Header == BudgetMenuItemType.RecruitmentCost.GetEnumDescription()))
            {
                // The dirty flag is cleared first and set again by AddIsDirty after the update,
                // even when the grid was empty and nothing changed.
                this.ClearIsDirty();
                bool IsUpdated = false;
                AddIsBusy();
                if (RecruitmentCosts != null && RecruitmentCosts.Any())
                {
                    if (budgetInclusionExclusionViewModel != null && budgetInclusionExclusionViewModel.Entity != null && budgetInclusionExclusionViewModel.Entity.BudgetTemplateHierarchy != null)
                    {
                        // Only the children of each top-level hierarchy entry are matched against
                        // column headers; top-level entries are not.
                        List<BudgetTemplateHierarchyViewModel> hierarchies = budgetInclusionExclusionViewModel.Entity.BudgetTemplateHierarchy.SelectMany(x => x.ChildBudgetTemplateHierarchy.ToList()).ToList();
                        // Every column is first made visible; the loop below then sets each one
                        // again from its hierarchy entry.
                        RecruitmentCosts.Select(x => x.Columns).ToList().Select(x => x).ToList().SelectMany(x => x).ToList().ForEach(y => y.IsColumnVisible = true);
                        foreach (CrewFixedInvoiceSplitUpWrapperViewModel wrapper in RecruitmentCosts)
                        {
                            foreach (CostsGenericColumn column in wrapper.Columns)
                            {
                                // TemplateDescription and Header are compared in lower case, so
                                // "Medical" matches "MEDICAL"; when several entries match, the
                                // first wins.
                                BudgetTemplateHierarchyViewModel val = hierarchies.Where(x => x.TemplateDescription.ToLower() == column.Header.ToLower()).FirstOrDefault();
                                if (val != null)
                                {
                                    if (val.IsTemplateIncluded)
                                    {
                                        column.IsColumnVisible = true;
                                        // wrapper.IsTemplateIncluded is overwritten for each
                                        // column, so the row ends with the value decided by its
                                        // last column.
                                        wrapper.IsTemplateIncluded = true;
                                        RecruitmentCosts.ColumnList.Where(x => x.Header.ToLower() == column.Header.ToLower()).ToList().ForEach(y => y.IsColumnVisible = true);
                                    }
                                    else
                                    {
                                        // An entry marked excluded hides the column in this row
                                        // and every ColumnList entry with the same header.
                                        column.IsColumnVisible = false;
                                        wrapper.IsTemplateIncluded = false;
                                        RecruitmentCosts.ColumnList.Where(x => x.Header.ToLower() == column.Header.ToLower()).ToList().ForEach(y => y.IsColumnVisible = false);
                                    }
                                }
                                else
                                {
                                    // A column with no hierarchy entry is hidden just like an
                                    // excluded one.
                                    column.IsColumnVisible = false;
                                    wrapper.IsTemplateIncluded = false;
                                    RecruitmentCosts.ColumnList.Where(x => x.Header.ToLower() == column.Header.ToLower()).ToList().ForEach(y => y.IsColumnVisible = false);
                                }

                                RaiseCommandChanges();
                            }
                        }

                        // Rebuilds the filter lists from the current rows after visibility
                        // changed.
                        RecruitmentCosts.GetFilteringDataLists(RecruitmentCosts.ToList());
                        RaisePropertyChanged(() => RecruitmentCosts.ColumnList);
                        IsUpdated = true;
                    }
                }

                RemoveIsBusy();
                AddIsDirty();

                // Success handling runs only when a grid with rows and a hierarchy were present.
                if (IsUpdated)
                {
                    budgetInclusionExclusionViewModel.Entity.ClearIsDirty();
                    VMService.DialogService.AlertOnUI(MessageType.Success, "Inclusion/Exclusion updated successfully.");

                    if (RecruitmentCosts != null && RecruitmentCosts.Any())
                    {
                        // Footers are rebuilt because hidden columns change the totals.
                        RecruitmentCosts.SetFooterData(true);
                    }

                    // CloseAfterSave is called on the inclusion/exclusion entity only after a
                    // successful update.
                    budgetInclusionExclusionViewModel.Entity.CloseAfterSave();
                }
            }
        }

        /// <summary>
        /// Clears the copy-from-assumption flag, replaces the collection with a new one for the
        /// same budget and view, loads it, then fetches completion and header status.
        /// </summary>
        public override void Refresh(object parameter)
        {
            _isCopyFromAssumption = false;
            if (RecruitmentCosts != null)
            {
                // The completion handler is removed before cleanup so the discarded collection
                // cannot call GetBudgetAdditionalDetails.
                RecruitmentCosts.onCompleteRefresh -= GetBudgetAdditionalDetails;
                RecruitmentCosts.Cleanup();
                RecruitmentCosts = null;
            }

            RecruitmentCosts = new RecruitmentCostsCollectionViewModel(this.NavigationContext, _accountViewName, _budgetId, _viewId);
            RecruitmentCosts.HasRights = HasRights;
            // GetBudgetAdditionalDetails runs each time this collection finishes refreshing.
            RecruitmentCosts.onCompleteRefresh += GetBudgetAdditionalDetails;

            if (NavigationContext != null)
            {
                // Removing before adding keeps the handler attached at most once when Refresh runs
                // repeatedly.
                NavigationContext.IsDirtyChanged -= OnNavigationContextIsDirtyChanged;
                NavigationContext.IsDirtyChanged += OnNavigationContextIsDirtyChanged;
            }

            // The busy marker wraps only the call to RecruitmentCosts.Refresh itself.
            this.AddIsBusy();
            RecruitmentCosts.Refresh();
            this.RemoveIsBusy();

            UpdateBudgetStatus();
            RaiseCommandChanges();
            base.Refresh(parameter);
        }

        /// <summary>
        /// Copying from assumption is disabled only for the TravelInvoice view; _invoiceViewId must
        /// not be null here.
        /// </summary>
        private bool CanCopyFromAssumption()
        {
            return !_invoiceViewId.Equals(BudgetMenuItemType.TravelInvoice.GetKeyValue());
        }

        /// <summary>
        /// Acts only on an explicit true from the confirmation; a false or null answer leaves the
        /// grid untouched.
        /// </summary>
        private void CopyFromAssumption()
        {
            VMService.DialogService.Confirm("Do you want to copy assumption data?", (obj) =>
            {
                if (obj.HasValue && obj.Value)
                {
                    if (RecruitmentCosts != null)
                    {
                        RecruitmentCosts.Cleanup();
                        RecruitmentCosts = null;
                    }

                    // GetCopyFromAssumption is async void, so the flag below is set once it
                    // reaches its first incomplete await, not after the copy has finished.
                    GetCopyFromAssumption();

                    _isCopyFromAssumption = true;
                }
            });
        }

        /// <summary>
        /// Loads assumption data into the grid in place of its rows, passes the new footer totals
        /// to the detail collection, snapshots them for Save, and marks the context dirty so Save
        /// can enable.
        /// </summary>
        private async void GetCopyFromAssumption()
        {
            this.ClearIsDirty();
            // A new collection is created when the confirmation handler removed the previous one,
            // and it is wired to GetBudgetAdditionalDetails like the one Refresh creates.
            if (RecruitmentCosts == null)
            {
                RecruitmentCosts = new RecruitmentCostsCollectionViewModel(this.NavigationContext, _accountViewName, _budgetId, _viewId);
                RecruitmentCosts.HasRights = HasRights;
                RecruitmentCosts.onCompleteRefresh += GetBudgetAdditionalDetails;
            }

            RecruitmentCosts.Clear();

            // The current BudgetInclusionExclusion is passed along with the navigation context's
            // ID, which must not be null here.
            await RecruitmentCosts.GetRecruitmentCostFromAssumption(BudgetInclusionExclusion, NavigationContext.ID);

            if (BudgetAdditionalDetail != null && BudgetAdditionalDetail.BudgetOptionsDetailsCollection != null && RecruitmentCosts != null)
            {
                await BudgetAdditionalDetail.BudgetOptionsDetailsCollection.RefreshAfterCopyAsync(RecruitmentCosts.TotalFooterList);
            }

            if (_assumptionFooterDataList == null)
            {
                _assumptionFooterDataList = new List<FooterDataTemplate>();
            }

            _assumptionFooterDataList.Clear();
            // Save later writes these values as assumption costs; Cancel and Cleanup clear this
            // snapshot.
            _assumptionFooterDataList.AddRange(RecruitmentCosts.TotalFooterList);
            this.AddIsDirty();
        }

        /// <summary>
        /// Blocked while the budget is marked as completed or the bid request has been submitted.
        /// </summary>
        private bool CanExecuteInclusionExclusion()
        {
            return !_isMarkedAsCompleted && !_isBidRequestSubmitted;
        }

        /// <summary>
        /// Passes the budget, the view and the current columns with non-blank headers as template
        /// entries to the inclusion/exclusion navigation; a column whose visibility is null is sent
        /// as not included.
        /// </summary>
        private void InclusionExclusion()
        {
            Dictionary<string, object> param = new Dictionary<string, object>();
            param.Add("BudgetId", _budgetId);
            param.Add("SelectedBudgetMenuItemType", _viewId);

            List<BudgetTemplateHierarchy> budgetTemplateHierarchyList = new List<BudgetTemplateHierarchy>();
            if (RecruitmentCosts != null && RecruitmentCosts.ColumnList != null && RecruitmentCosts.ColumnList.Any())
            {
                budgetTemplateHierarchyList.AddRange(RecruitmentCosts.ColumnList.Where(y => !string.IsNullOrWhiteSpace(y.Header)).ToList().Select(x => new BudgetTemplateHierarchy() { TemplateId = x.Identifier, TemplateDescription = x.Header, IsTemplateIncluded = x.IsColumnVisible.GetValueOrDefault() }));
            }

            param.Add("BudgetTemplateHierarchyInclusionExclusion", budgetTemplateHierarchyList);

            param.Add("BudgetIsCopyFromAssumptions", _isCopyFromAssumption);

            // True only when the start view exists and its bid request type is BudgetSubmission.
            param.Add("IsBudget8", BudgetOptionStartViewInstance != null && (BudgetOptionStartViewInstance.BidRequestType == BudgetBidRequestType.BudgetSubmission));
            VMService.ModuleNavigationService.Budget.NavigateBudgetInclusionExclusion(NavigationContext, param);
        }

        /// <summary>
        /// Removes the messenger registrations and the navigation context handler, releases the
        /// collection, the selected row and the child view models, and drops cached commands before
        /// the base cleanup.
        /// </summary>
        public override void Cleanup()
        {
            // A new delegate for the same method and target compares equal to the registered one,
            // so this removes the registration made in the constructor.
            Messenger.Default.Unregister<EntityChangedMessage<BudgetInclusionExclusionViewModel>>(this, new Action<EntityChangedMessage<BudgetInclusionExclusionViewModel>>(RefreshTravelInclusionExclusion));
            if (NavigationContext != null)
            {
                Messenger.Default.Unregister<string>(this, "RefreshAndSelectBudgetOptionSideItem" + NavigationContext.ID, new Action<string>(OnRefreshAndSelectBudgetOptionSideItem));
                NavigationContext.IsDirtyChanged -= OnNavigationContextIsDirtyChanged;
            }

            if (RecruitmentCosts != null)
            {
                // The completion handler is removed before the collection is cleaned up, as in
                // Refresh.
                RecruitmentCosts.onCompleteRefresh -= GetBudgetAdditionalDetails;
                RecruitmentCosts.Cleanup();
                RecruitmentCosts = null;
            }

            if (SelectedCrewItem != null)
            {
                SelectedCrewItem.Cleanup();
                SelectedCrewItem = null;
            }

            if (_bidStatus.HasValue)
            {
                _bidStatus = null;
            }

            if (Column != null)
            {
                Column = null;
            }

            if (BudgetInclusionExclusion != null)
            {
                BudgetInclusionExclusion.Cleanup();
                BudgetInclusionExclusion = null;
            }

            if (_assumptionFooterDataList != null)
            {
                _assumptionFooterDataList.Clear();
                _assumptionFooterDataList = null;
            }

            _saveCommand = null;
            _cancelCommand = null;
            _applyCommand = null;
            BudgetOptionStartViewInstance = null;
            if (BudgetAdditionalDetail != null)
            {
                BudgetAdditionalDetail.Cleanup();
                BudgetAdditionalDetail = null;
            }

            _copyDataFromAssumptionCommand = null;
            _inclusionExclusionCommand = null;
            _addRemarksCommand = null;
            base.Cleanup();
        }
    }
}
