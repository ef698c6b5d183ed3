/*
 * Drives a dialog for editing the cost amounts of a copied budget. Refresh reads the selected
 * hierarchy item and a parent token from a navigation dictionary. It then loads the budget header
 * and the posted cost lines through the accounts service and arranges the lines into a
 * parent/child tree. Header edits and list selection changes call RaiseCommandChanges, which
 * re-queries CanSave for the Save command. Save flattens the tree's posting lines together with
 * the header dates, year and crew count into one request; on success it messages the parent token
 * and closes the dialog.
 */
using GalaSoft.MvvmLight.Command;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.Framework.Common;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ViewModel;
using static EvraTo.Framework.Budget.ViewModel.Start.Data.Enumerations;
using EvraTo.Contracts.Custom.Budget;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Model.Finance;
using EvraTo.DataServices.Shared.Enumerations.Common;
using GalaSoft.MvvmLight.Messaging;
using EvraTo.DataServices.Shared.Enumerations.Accounts;

namespace EvraTo.Framework.Budget.ViewModel.Start.ExistingBudgets
{
    /// <summary>
    /// Holds the loaded header in BudgetDetails and the root cost lines in PostedBudgetSummaryList;
    /// both must be present for Save to be enabled.
    /// </summary>
    public class EditBudgetDialogViewModel : BaseNavigationViewModel
    {
        #region Properties

        /// <summary>
        /// Messenger token taken from the "ParentId" entry; after a successful save an empty string
        /// is sent under this token.
        /// </summary>
        private string _parentId ;

        private ExistingBudgetHeaderDetailViewModel _budgetDetails;
        public ExistingBudgetHeaderDetailViewModel BudgetDetails
        {
            get { return _budgetDetails; }
            set
            {
                Set(() => BudgetDetails, ref _budgetDetails, value);
            }
        }

        private SpecialisedObservableCollection<PostedBudgetCostDetailViewModel> _postedBudgetSummaryList;
        public SpecialisedObservableCollection<PostedBudgetCostDetailViewModel> PostedBudgetSummaryList
        {
            get { return _postedBudgetSummaryList; }
            set { Set(() => PostedBudgetSummaryList, ref _postedBudgetSummaryList, value); }
        }

        private PostedBudgetCostDetailViewModel _selectedPostedBudgetSummaryDetail;

        public PostedBudgetCostDetailViewModel SelectedPostedBudgetSummaryDetail
        {
            get { return _selectedPostedBudgetSummaryDetail; }
            // Changing the selection re-evaluates Save's availability.
            set { Set(() => SelectedPostedBudgetSummaryDetail, ref _selectedPostedBudgetSummaryDetail, value); RaiseCommandChanges(); }
        }


        /// <summary>
        /// Request object rebuilt on every save attempt; ReadTree appends to its PostingAccDetails
        /// list, so that list must exist before the tree is read.
        /// </summary>
        private ExistingBudgetDetail _budgetDetailSave;

        public ExistingBudgetDetail BudgetDetailSave
        {
            get { return _budgetDetailSave; }
            set { Set(() => BudgetDetailSave, ref _budgetDetailSave, value); }
        }

        #endregion

        #region members

        /// <summary>
        /// Kept between refreshes: if a later parameter dictionary lacks a valid "Parameters"
        /// entry, the previously received item is reused.
        /// </summary>
        private ExistingBudgetHierarchyItemViewModel menuItem;
        /// <summary>
        /// Set while a save is awaiting, so a second Save invocation returns immediately instead of
        /// sending a duplicate request.
        /// </summary>
        private bool _isExcecuting;
        #endregion

        #region Commands
        RelayCommand _saveCommand;
        public RelayCommand SaveCommand
        {
            get
            {
                if (_saveCommand == null)
                {
                    // Created lazily on first read; until then RaiseCommandChanges has no command
                    // to notify.
                    _saveCommand = new RelayCommand(async () => await Save(), () => CanSave());
                }
                return _saveCommand;
            }
        }

        #endregion

        #region constructors. Usually it is one for the design mode and one of the actual scenarios
        /// <summary>
        /// Design-mode constructor
        /// </summary>
        public EditBudgetDialogViewModel() : base("", "", (BaseIconViewModel)null)
        {
            //Needed to set-up design-mode time data
            if (IsInDesignMode)
            {
            }
        }

        #endregion

        #region Event

        /// <inheritdoc/>
        protected override async void Refresh(object parameter)
        {
            if (parameter != null)
            {
                if (parameter is Dictionary<string, object>)
                {
                    var keyValuePairs = parameter as Dictionary<string, object>;

                    if (keyValuePairs != null && keyValuePairs.ContainsKey("Parameters"))
                    {
                        // The type check makes a null or differently typed entry leave menuItem
                        // unchanged.
                        if (keyValuePairs["Parameters"] != null && keyValuePairs["Parameters"] is ExistingBudgetHierarchyItemViewModel)
                        {
                            menuItem = keyValuePairs["Parameters"] as ExistingBudgetHierarchyItemViewModel;
                        }

                        if (menuItem != null && menuItem.Entity != null)
                        {
                            Title = "Edit Budget - " + menuItem.Entity.AccountingCompanyId;
                            // Releases the current cancellation token before the service calls
                            // below, which each fetch the current token.
                            ReleaseCurrentCancelationToken();

                            if (!string.IsNullOrWhiteSpace(menuItem.Entity.Identifier))
                            {
                                // Data is loaded only for a new-budget menu entry of the
                                // copied-budget item type with a non-blank identifier; any other
                                // item only sets the title.
                                if (menuItem.MenuType == BudgetTypeMenuTree.NewBudget)
                                {
                                    if (menuItem.Entity.MenuItemType == UserMenuItemType.CopiedBudgetExistingBudgets)
                                    {
                                        BudgetDetails = await GetBudgetDetails(menuItem.Entity.Identifier, BudgetSource.FinalBudget);

                                        // Starts dirty tracking on the freshly loaded header, so
                                        // later edits can mark the navigation context dirty that
                                        // CanSave checks.
                                        if (BudgetDetails != null)
                                            BudgetDetails.SetStartMarkDirty();


                                        // A new collection must exist before loading, because
                                        // GetPostedBudgetSummaryDetail adds into it; if no lines
                                        // come back it stays empty and Save stays disabled.
                                        PostedBudgetSummaryList = new SpecialisedObservableCollection<PostedBudgetCostDetailViewModel>();
                                        await GetPostedBudgetSummaryDetail(menuItem.Entity.Identifier);

                                        if (PostedBudgetSummaryList != null)
                                        {
                                            SelectedPostedBudgetSummaryDetail = PostedBudgetSummaryList.FirstOrDefault();
                                        }

                                    }
                                }
                            }

                        }
                    }

                    // Read independently of the "Parameters" branch, so the token is taken
                    // whenever the key is present.
                    if (keyValuePairs != null && keyValuePairs.ContainsKey("ParentId"))
                    {
                        _parentId = keyValuePairs["ParentId"] as string;
                    }

                    // Re-queries Save once the header and lines are in place, since CanSave
                    // depends on both.
                    RaiseCommandChanges();
                }
            }

            // Runs for every parameter, including null or non-dictionary values.
            base.Refresh(parameter);
        }

        /// <summary>
        /// Returns null for a blank id, a cancelled request or an empty response; otherwise wraps
        /// the response and subscribes to its changes so header edits refresh Save's state.
        /// </summary>
        private async Task<ExistingBudgetHeaderDetailViewModel> GetBudgetDetails(string budgetId, BudgetSource budgetSource)
        {
            ExistingBudgetHeaderDetail responseItem = null;
            ExistingBudgetHeaderDetailViewModel result = null;

            if (!string.IsNullOrWhiteSpace(budgetId))
            {
                AddIsBusy();

                try
                {
                    // The request is sent with the current cancellation token, so cancellation
                    // lands in the empty catch below and leaves responseItem null.
                    responseItem = await VMService.DataService.AccountsServiceCoreAPI.GetExistingBudgetHeaderDetails(new GetExistingBudgetHeaderDetailsRequest()
                    {
                        BudgetId = budgetId,
                        BudgetSource = budgetSource
                    }, GetCurrentCancellationToken());
                }
                catch (OperationCanceledException)
                {
                }
                finally
                {
                    RemoveIsBusy();
                }

                if (responseItem != null)
                {
                    result = new ExistingBudgetHeaderDetailViewModel(responseItem, NavigationContext, false);
                    result.PropertyChanged += BudgetDetails_PropertyChanged;
                }
            }

            return result;
        }

        private async Task GetPostedBudgetSummaryDetail(string budgetOptionId)
        {
            // Two separate view-model sets are built from the same lines: result serves as tree
            // nodes and children, while itemsWithParent is narrowed down to the lines shown at the
            // top level.
            List<PostedBudgetCostDetail> parentItems = null;
            List<PostedBudgetCostDetailViewModel> result = new List<PostedBudgetCostDetailViewModel>();

            List<PostedBudgetCostDetailViewModel> itemsWithParent = new List<PostedBudgetCostDetailViewModel>();

            AddIsBusy();

            try
            {
                parentItems = await VMService.DataService.AccountsServiceCoreAPI
                    .GetPostedBudgetCostDetails(budgetOptionId, GetCurrentCancellationToken());

                // Only posting lines are kept, so parents and children in the tree are all posting
                // lines.
                parentItems = parentItems.Where(x => x.IsPosting).ToList();
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }

            // On cancellation parentItems stays null and the list is left as it was.
            if (parentItems != null && parentItems.Any())
            {
                // Year, chart of accounts and vessel IMO come from the header loaded beforehand;
                // without a header they default to 0 and null.
                result.AddRange(parentItems.Select(x => new PostedBudgetCostDetailViewModel(x, NavigationContext)
                {
                    Year = BudgetDetails != null ? BudgetDetails.BudgetYear : 0,
                    CoaId = BudgetDetails != null ? BudgetDetails.ChartOfAccountId : null,
                    VesselImo = BudgetDetails != null ? BudgetDetails.VesselImoNumber : null
                }).ToList());

                itemsWithParent.AddRange(parentItems.Select(x => new PostedBudgetCostDetailViewModel(x, NavigationContext)
                {
                    Year = BudgetDetails != null ? BudgetDetails.BudgetYear : 0,
                    CoaId = BudgetDetails != null ? BudgetDetails.ChartOfAccountId : null,
                    VesselImo = BudgetDetails != null ? BudgetDetails.VesselImoNumber : null
                }).ToList());

                // Each line's children are the lines whose ParentAccountCodeId equals its
                // AccountCodeId, ordered by SortOrder. For lines A(id 1), B(id 2, parent 1) and
                // C(id 3, parent 2), A gets [B] and B gets [C].
                foreach (var item in result)
                {
                    item.Children = new List<PostedBudgetCostDetailViewModel>();
                    item.Children.AddRange(result.Where(x => x.ParentAccountCodeId == item.AccountCodeId).OrderBy(x => x.SortOrder).ToList());

                    if (item.Children.Any())
                    {
                        item.HasChildren = true;

                        // Any line that is some other line's child is dropped from the top level;
                        // in the A/B/C example only A remains.
                        itemsWithParent.RemoveAll(x => x.ParentAccountCodeId == item.AccountCodeId);
                    }
                }


                // The remaining top-level instances are distinct from the nodes in result, so they
                // borrow the matching node's Children and HasChildren by AccountCodeId; deeper
                // levels stay as result nodes.
                foreach (var item in itemsWithParent)
                {
                    var parent = result.Where(x => string.Equals(x.AccountCodeId, item.AccountCodeId)).FirstOrDefault();

                    if (parent != null)
                    {
                        item.Children = parent.Children;
                        item.HasChildren = parent.HasChildren;
                    }
                }

                if (PostedBudgetSummaryList != null && PostedBudgetSummaryList.Any())
                    PostedBudgetSummaryList.Clear();

                // Roots are added in SortOrder order, and the selection-change handler is attached
                // so selection updates Save's state.
                PostedBudgetSummaryList.AddRange(itemsWithParent.OrderBy(x => x.SortOrder).ToList());
                PostedBudgetSummaryList.OnSelectedItemsChanged += RaiseCommandChanges;
            }
        }

       

        /// <summary>
        /// Clears the dirty state and closes the view
        /// </summary>
        public override void Close()
        {
            // Clears the dirty flag on this context and on its parent, so neither is left marked
            // dirty once the dialog closes.
            if (NavigationContext != null)
            {
                NavigationContext.ClearIsDirty();
                if (NavigationContext.ParentNavigationContext != null)
                {
                    NavigationContext.ParentNavigationContext.ClearIsDirty();
                }
            }

            base.Close();
        }

        #endregion

        #region Functions

        public override void RaiseCommandChanges()
        {
            if (_saveCommand != null)
                _saveCommand.RaiseCanExecuteChanged();

            base.RaiseCommandChanges();
        }

        /// <summary>
        /// Attached in GetBudgetDetails; any property change on the header re-evaluates Save.
        /// </summary>
        private void BudgetDetails_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            RaiseCommandChanges();
        }

        /// <summary>
        /// Saving needs a loaded header, a dirty navigation context and at least one cost line.
        /// Empty data never enables Save.
        /// </summary>
        private bool CanSave()
        {
            return NavigationContext != null && NavigationContext.IsDirty && BudgetDetails != null
                && PostedBudgetSummaryList != null && PostedBudgetSummaryList.Any();
        }


        /// <summary>
        /// AddIsBusy and RemoveIsBusy bracket the whole save, and the finally block resets the
        /// re-entry flag even if SaveAsync throws.
        /// </summary>
        private async Task Save()
        {
            if (_isExcecuting)
            {
                return;
            }

            AddIsBusy();

            try
            {
                _isExcecuting = true;
                await SaveAsync();

            }
            finally
            {
                _isExcecuting = false;
                RemoveIsBusy();

            }
        }
        private async Task SaveAsync()
        {
            // CanSave is checked again here because the command may run after the data has
            // changed; a failed header validation skips the save without any alert.
            if (CanSave())
            {
                if (BudgetDetails.Validate())
                {
                    bool isSucess = false;


                    // Only start date, end date, header id, year and crew count are copied from
                    // the header; the amounts come from the cost tree.
                    _budgetDetailSave = new ExistingBudgetDetail();
                    _budgetDetailSave.PostingAccDetails = new List<PostingAccDetails>();

                    _budgetDetailSave.BudgetStartDate = BudgetDetails.BudgetStartDate;
                    _budgetDetailSave.BudgetEndDate = BudgetDetails.BudgetEndDate;
                    _budgetDetailSave.BudgetHeaderId = BudgetDetails.BudgetHeaderId;
                    _budgetDetailSave.BudgetYear = BudgetDetails.BudgetYear;
                    _budgetDetailSave.BudgetCrewCount = BudgetDetails.BudgetCrewCompCount;

                  
                  
                        // Walks from the root lines down through their children, filling
                        // PostingAccDetails.
                        ReadTree(PostedBudgetSummaryList.ToList());
                    

                    try
                    {
                        if (BudgetDetailSave != null)
                        {
                            // A cancelled call is swallowed and leaves isSucess false, so it ends
                            // in the error alert below.
                            isSucess = await VMService.DataService.AccountsServiceCoreAPI.SaveExistingBudgetDetails(BudgetDetailSave, GetCurrentCancellationToken());
                        }

                    }
                    catch (OperationCanceledException)
                    {
                    }
                    finally
                    {

                    }

                    if (isSucess)
                    {
                        VMService.DialogService.AlertOnUI(MessageType.Success, "Budget Cost Updated Successfully.");

                        // Notifies recipients registered under the parent token with an empty
                        // string message before the dialog closes.
                        Messenger.Default.Send(string.Empty, _parentId);

                        RemoveIsBusy();

                        CloseAfterSave();
                    }
                    else
                    {
                        VMService.DialogService.AlertOnUI(MessageType.Error, "Budget Cost could not be Updated.");
                    }

                }
            }
        }
        
        /// <summary>
        /// Depth-first walk that adds children before their parent: a root A with child B yields B,
        /// then A. Only posting lines with a non-blank AccountCodeId are added, each as its AccId
        /// with BudgetCost as BudAmount.
        /// </summary>
        private void ReadTree(List<PostedBudgetCostDetailViewModel> collection)
        {
            foreach (var item in collection)
            {
                // Recursion needs HasChildren set and a non-empty Children list; a line with
                // children but HasChildren false contributes only itself.
                if (item.HasChildren && item.Children != null && item.Children.Any())
                    ReadTree(item.Children);

                if (item.IsPosting)
                {
                    if (!string.IsNullOrWhiteSpace(item.AccountCodeId))
                    {
                        _budgetDetailSave.PostingAccDetails.Add(new PostingAccDetails() { AccId = item.AccountCodeId, BudAmount = item.BudgetCost });
                    }
                }
            }
        }

        /// <summary>
        /// Detaches the collection and header handlers attached during loading before releasing
        /// both objects; clearing _saveCommand makes the next SaveCommand read build a fresh
        /// command.
        /// </summary>
        public override void Cleanup()
        {
            if (PostedBudgetSummaryList != null)
            {
                PostedBudgetSummaryList.OnSelectedItemsChanged -= RaiseCommandChanges;
                PostedBudgetSummaryList.Cleanup();
                PostedBudgetSummaryList = null;
            }

            SelectedPostedBudgetSummaryDetail = null;

            if (_budgetDetails != null)
            {
                _budgetDetails.PropertyChanged -= BudgetDetails_PropertyChanged;
                _budgetDetails.Cleanup();
                _budgetDetails = null;
            }

            _saveCommand = null;

            base.Cleanup();
        }

        #endregion
    }
}
