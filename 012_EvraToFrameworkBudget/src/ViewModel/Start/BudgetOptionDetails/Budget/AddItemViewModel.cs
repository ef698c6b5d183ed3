// <summary>
// The add item view model. This is used try to create or to
// edit Account Split up
//</summary>
namespace EvraTo.Framework.Budget.ViewModel.Start.BudgetOptionDetails.Budget
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Windows;

    using GalaSoft.MvvmLight.Command;

    using EvraTo.Framework.Budget.ViewModel.Start.BudgetOptionDetails.Budget.Technical.Account;
    using EvraTo.Framework.Budget.ViewModel.Start.Data;
    using EvraTo.Framework.Common;
    using EvraTo.Framework.Common.Model;
    using EvraTo.Framework.Common.Module.ViewModelBase;
    using EvraTo.Framework.Common.Services;
    using EvraTo.Framework.Common.ViewModel;
    using EvraTo.Contracts.Custom.Budget;
    using EvraTo.Framework.Common.Model.Finance;

    using Telerik.Windows.Controls;
    using EvraTo.DataServices.Shared.Contracts.Common;
    using EvraTo.Framework.Resource;

    /// <summary>
    /// The add item view model.
    /// </summary>
    internal class AddItemViewModel : BaseNavigationViewModel
    {
        #region Fields

        /// <summary>
        /// The parameter.
        /// </summary>
        private BaseAccountCostViewModel _parameter;

        /// <summary>
        /// The technical split up items list.
        /// </summary>
        private SpecialisedObservableCollection<TechnicalCostSplitUpWrapperViewModel> _technicalSplitUpItemsList;

        /// <summary>
        /// The is already dirty.
        /// </summary>
        private bool _isAlreadyDirty;

        /// <summary>
        /// The chart header id.
        /// </summary>
        private object _chartHeaderId;

        #endregion

        #region Properties
        /// <summary>
        /// Gets or sets the current item.
        /// </summary>
        /// <value>The current item.</value>
        public TechnicalCostSplitUpWrapperViewModel CurrentItem
        {
            get
            {
                return this._currentItem;
            }

            set
            {
                this.Set(() => this.CurrentItem, ref this._currentItem, value);
            }
        }

        /// <summary>
        /// The _current item.
        /// </summary>
        private TechnicalCostSplitUpWrapperViewModel _currentItem;

        /// <summary>
        /// The _technical items list.
        /// </summary>
        private SpecialisedObservableCollection<TechnicalCostSplitUpWrapperViewModel> _technicalItemsList;

        /// <summary>
        /// The _stores sub list.
        /// </summary>
        private ChartTemplateCostSplitUpCollection _storesSubList;

        /// <summary>
        /// Gets or sets the technical items list.
        /// </summary>
        /// <value>The technical items list.</value>
        public SpecialisedObservableCollection<TechnicalCostSplitUpWrapperViewModel> TechnicalItemsList
        {
            get
            {
                return this._technicalItemsList;
            }

            set
            {
                this.Set(() => this.TechnicalItemsList, ref this._technicalItemsList, value);
            }
        }

        /// <summary>
        /// Gets or sets the stores sub list.
        /// </summary>
        /// <value>The stores sub list.</value>
        public ChartTemplateCostSplitUpCollection StoresSubList
        {
            get
            {
                return this._storesSubList;
            }

            set
            {
                this.Set(() => this.StoresSubList, ref this._storesSubList, value);
            }
        }

        /// <summary>
        /// The _header label.
        /// </summary>
        private string _headerLabel;

        /// <summary>
        /// Gets or sets the header label.
        /// </summary>
        /// <value>The header label.</value>
        public string HeaderLabel
        {
            get
            {
                return this._headerLabel;
            }

            set
            {
                this.Set(() => this.HeaderLabel, ref this._headerLabel, value);
            }
        }

        /// <summary>
        /// The _is select all.
        /// </summary>
        private bool _isSelectAll;

        /// <summary>
        /// Gets or sets a value indicating whether is select all.
        /// </summary>
        /// <value>The is select all.</value>
        public bool IsSelectAll
        {
            get
            {
                return this._isSelectAll;
            }

            set
            {
                this.Set(() => this.IsSelectAll, ref this._isSelectAll, value);
                // Runs after Set, so the rows are always brought in line with the new checkbox
                // state, even when the value did not change.
                this.SetAllItemsSelected(!value);
            }
        }

        /// <summary>
        /// Gets the save command.
        /// </summary>
        /// <value>The save command.</value>
        public RelayCommand SaveCommand
        {
            // Created on first access and then reused; CanSave is queried each time the command's
            // CanExecute is re-evaluated, for example through RaiseCommandChanges.
            get { return this._saveCommand ?? (this._saveCommand = new RelayCommand(this.Save, this.CanSave)); }
        }

        /// <summary>
        /// The _save command.
        /// </summary>
        private RelayCommand _saveCommand;

        /// <summary>
        /// Gets the close dialog command.
        /// </summary>
        /// <value>The close dialog command.</value>
        public RelayCommand CloseDialogCommand
        {
            get
            {
                return this._closeDialogCommand ?? (this._closeDialogCommand = new RelayCommand(this.CloseDialogCommandMethod, this.CanCloseDialog));
            }
        }

        /// <summary>
        /// The _close dialog command.
        /// </summary>
        private RelayCommand _closeDialogCommand;

        #endregion

        /// <summary>
        /// The is initial load.
        /// </summary>
        private bool _isInitialLoad = true;

        #region Constructors and Destructors
        /// <summary>
        /// Initializes a new instance of the <see cref="AddItemViewModel"/> class.
        /// </summary>
        public AddItemViewModel()
            : base("Add / Remove Item", "Add / Remove Item", null)
        {
            // Sample data is loaded only when the view model runs inside a designer; at run time
            // the lists are filled by Refresh instead.
            if (this.IsInDesignMode)
            {
                this.GetData();
            }

            // Any close of the dialog, not only through the close command, runs CloseDirty, so the
            // dirty mark that Refresh adds is dropped again unless the context was already dirty
            // before the dialog opened.
            this.Closed += this.CloseDirty;
        }
        #endregion

        #region Methods

        /// <summary>
        /// The close dialog.
        /// </summary>
        private void CloseDialog()
        {
            Close();
        }

        /// <summary>
        /// The get data.
        /// </summary>
        public void GetData()
        {
            // Builds a fixed tree for the designer: one top-level parent row with a single child
            // row, both with zero operational cost.
            this.TechnicalItemsList = new SpecialisedObservableCollection<TechnicalCostSplitUpWrapperViewModel>();
            var tempTechnicalItemsList = new TechnicalCostSplitUpWrapperViewModel();

            var tempBaseStores = new SpecialisedObservableCollection<TechnicalCostSplitUpWrapperViewModel>();
            tempBaseStores.Add(new TechnicalCostSplitUpWrapperViewModel { ChartTemplateId = "11", AccountCode = "5411100", OperationalCost = 0, Description = "Charts / Nautical Publications" });
            tempTechnicalItemsList.ChartTemplateId = "1";
            tempTechnicalItemsList.AccountCode = "5411";
            tempTechnicalItemsList.OperationalCost = 0;
            tempTechnicalItemsList.Description = "Deck Stores";
            tempTechnicalItemsList.ChildBaseTechnicalSplitUp = new SpecialisedObservableCollection<TechnicalCostSplitUpWrapperViewModel>();
            tempTechnicalItemsList.ChildBaseTechnicalSplitUp.AddRange(tempBaseStores);
            this.TechnicalItemsList.Add(tempTechnicalItemsList);
        }

        /// <summary>
        /// The set all items selected.
        /// </summary>
        /// <param name="isSelected">
        /// The is selected.
        /// </param>
        private void SetAllItemsSelected(bool isSelected)
        {
            // The null and empty checks let the select-all toggle be used before Refresh has built
            // the sub list.
            if (this.StoresSubList != null && this.StoresSubList.Any())
            {
                // IsDeleted works as the inverse of "selected": ticking select-all passes false
                // and keeps every row, unticking passes true and marks every row for removal.
                this.StoresSubList.ToList().ForEach(x => x.IsDeleted = isSelected);
            }
        }

        /// <summary>
        /// The close dirty.
        /// </summary>
        /// <param name="sender">
        /// The sender.
        /// </param>
        /// <param name="e">
        /// The e.
        /// </param>
        private void CloseDirty(object sender, EventArgs e)
        {
            // _isAlreadyDirty is captured in Refresh before AddIsDirty is called, so only a dirty
            // mark that this dialog itself added is cleared here.
            if (!this._isAlreadyDirty)
            {
                this._parameter.ClearIsDirty();
            }
        }

        /// <summary>
        /// The create parent list.
        /// </summary>
        /// <param name="item">
        /// The item.
        /// </param>
        private void CreateParentList(TechnicalCostSplitUpWrapperViewModel item)
        {
            // Builds the breadcrumb tree shown in TechnicalItemsList by first recursing up to the
            // row whose parent is the view's ParentViewId and then adding rows on the way back
            // down.
            if (item != null && this._parameter != null)
            {
                // Recursion only happens when the parent account code is found among the base
                // account rows; if the chain breaks, no top-level row is added and the child steps
                // below are skipped because the list stays empty.
                if (!item.ParentChartTemplateId.Equals(this._parameter.ParentViewId) && this._parameter.BaseAccountDetailsCollection.ToList().Where(x => x.AccountCode == item.ParentChartTemplateId).Any())
                {
                    this.CreateParentList(this._parameter.BaseAccountDetailsCollection.ToList().Where(x => x.AccountCode == item.ParentChartTemplateId).First());
                }

                // Example: selected C has parent B, B has parent A, and A's parent equals
                // ParentViewId. The call for A adds A, the return to B sets A's children to [B],
                // and the return to C replaces them with [C], so A ends with C as its only child.
                if (item.ParentChartTemplateId.Equals(this._parameter.ParentViewId))
                {
                    this._technicalSplitUpItemsList.Add(new TechnicalCostSplitUpWrapperViewModel { AccountCode = item.AccountCode, Description = item.Description });
                }
                else
                {
                    if (this._technicalSplitUpItemsList.Any())
                    {
                        // A new child collection is assigned on every deeper level, so each level
                        // overwrites the child set by the level above it.
                        this._technicalSplitUpItemsList.FirstOrDefault().ChildBaseTechnicalSplitUp = new SpecialisedObservableCollection<TechnicalCostSplitUpWrapperViewModel>();
                        this._technicalSplitUpItemsList.FirstOrDefault().ChildBaseTechnicalSplitUp.Add(new TechnicalCostSplitUpWrapperViewModel { AccountCode = item.AccountCode, Description = item.Description });
                    }
                }
            }
        }

        /// <summary>
        /// The refresh base account collection.
        /// </summary>
        private void RefreshBaseAccountCollection()
        {
            // Applies the dialog's checkbox state to the selected account's child split-up rows,
            // matching a sub-list row to a child row by CostSplitUpId equal to ChartTemplateId.
            foreach (var item in this.StoresSubList)
            {
                // First case: a kept sub-list row has no child row at all, so a new split-up row
                // is created under the selected account.
                if (!this._parameter.SelectedItem.ChildBaseTechnicalSplitUp.Where(x => x.ChartTemplateId == item.CostSplitUpId).Any() && !item.IsDeleted)
                {
                    // The new entity has no CostSplitUpId yet, a quantity of one, and the selected
                    // account's code as its parent, which links it into the account tree.
                    var tempTechnicalCostSplitUp = new TechnicalCostSplitUp()
                    {
                        ChartTemplateId = item.CostSplitUpId,
                        Description = item.Description,
                        IsNewlyAdded = true,
                        CostSplitUpId = null,
                        IsDeleted = false,
                        IsSplitUp = true,
                        Quantity = "1",
                        ParentChartTemplateId = this._parameter.SelectedItem.AccountCode,
                    };

                    // The wrapper takes its column layout from the selected account and its
                    // context from BaseAccountDetailsCollection; Identifier is passed as text here
                    // and incremented below, so the next row created in this loop gets a different
                    // identifier.
                    var tempTechnicalCostSplitUpVM = new TechnicalCostSplitUpWrapperViewModel(
                        tempTechnicalCostSplitUp,
                        this._parameter.NavigationContext,
                        this._parameter.SelectedItem.Columns,
                        this._parameter.BaseAccountDetailsCollection.Identifier.ToString(),
                        this._parameter.BaseAccountDetailsCollection.ChangeStatus,
                        this._parameter.BaseAccountDetailsCollection.TempTechnicalCostDetailViewModel.BidBudgetYear,
                        this._parameter.BaseAccountDetailsCollection.PercentageCostIncrease,
                        this._parameter.BaseAccountDetailsCollection.IsInitialLoad,
                        this._parameter.BaseAccountDetailsCollection.BudgetOptionId,
                        null,
                        this._parameter.BaseAccountDetailsCollection.HasRights,                        
                        this._parameter.BaseAccountDetailsCollection.TempTechnicalCostDetailViewModel.PrevBudgetStartDate,
                        this._parameter.BaseAccountDetailsCollection.TempTechnicalCostDetailViewModel.PrevBudgetEndDate, false);

                    // These handlers connect the new row to the collection's cost totals,
                    // duplicate check, total-cost check, validity update and part-size lookup, the
                    // same collection that owns the rows around it.
                    tempTechnicalCostSplitUpVM.ActionMethod += this._parameter.BaseAccountDetailsCollection.GetCostSumValue;
                    tempTechnicalCostSplitUpVM.CheckForDuplicateRequested += this._parameter.BaseAccountDetailsCollection.OnCheckForDuplicateRequested;
                    tempTechnicalCostSplitUpVM.CheckForValidTotalCostRequested += this._parameter.BaseAccountDetailsCollection.OnCheckForValidTotalCostRequested;
                    tempTechnicalCostSplitUpVM.UpdateIsValidItemRequested += this._parameter.BaseAccountDetailsCollection.OnUpdateIsValidItemSplitupRequested;
                    tempTechnicalCostSplitUpVM.TechnicalPartSizeLookupByIdRequested += this._parameter.BaseAccountDetailsCollection.OnTechnicalPartSizeLookupByIdRequested;
                    tempTechnicalCostSplitUpVM.Columns.ToList().ForEach(x => x.IsReadOnly = "S");
                    // After this add the third case below is skipped for this row, because it only
                    // runs when the sub-list row is marked deleted.
                    this._parameter.SelectedItem.ChildBaseTechnicalSplitUp.Add(tempTechnicalCostSplitUpVM);
                    // Every branch that changes a row also calls ChangeStatus(true), so the
                    // collection is marked as changed whenever the tree was touched.
                    this._parameter.BaseAccountDetailsCollection.ChangeStatus(true);
                    this._parameter.BaseAccountDetailsCollection.Identifier++;
                }
                else if (!this._parameter.SelectedItem.ChildBaseTechnicalSplitUp.Where(x => x.ChartTemplateId == item.CostSplitUpId && !x.IsDeleted).Any() && !item.IsDeleted)
                {
                    // Second case: child rows with this template exist but all of them are
                    // deleted, so only the first one is restored, while every matching split-up
                    // entity in the entity list is restored.
                    this._parameter.SelectedItem.ChildBaseTechnicalSplitUp.Where(x => x.ChartTemplateId == item.CostSplitUpId).First().IsDeleted = false;
                    this._parameter.BaseAccountDetailsCollection.TempTechnicalCostDetailViewModel.Entity.ListOfTechnicalCostSplitUp.Where(x => x.IsSplitUp && x.ChartTemplateId == item.CostSplitUpId).ToList().ForEach(x => x.IsDeleted = false);
                    this._parameter.BaseAccountDetailsCollection.ChangeStatus(true);
                }

                // Third case, checked independently of the two above: a sub-list row marked
                // deleted removes every matching child row and matching entity by flagging it
                // deleted rather than taking it out of the list.
                if (this._parameter.SelectedItem.ChildBaseTechnicalSplitUp.Where(x => x.ChartTemplateId == item.CostSplitUpId).Any() && item.IsDeleted)
                {
                    this._parameter.SelectedItem.ChildBaseTechnicalSplitUp.Where(x => x.ChartTemplateId == item.CostSplitUpId).ToList().ForEach(x => x.IsDeleted = true);
                    this._parameter.BaseAccountDetailsCollection.TempTechnicalCostDetailViewModel.Entity.ListOfTechnicalCostSplitUp.Where(x => x.IsSplitUp && x.ChartTemplateId == item.CostSplitUpId).ToList().ForEach(x => x.IsDeleted = true);
                    this._parameter.BaseAccountDetailsCollection.ChangeStatus(true);
                }
            }

            // An empty child list is turned back into null, undoing the empty collection Refresh
            // creates, so a parent without split-ups looks as it did before the dialog opened.
            if (!this._parameter.SelectedItem.ChildBaseTechnicalSplitUp.Any())
            {
                this._parameter.SelectedItem.ChildBaseTechnicalSplitUp = null;
            }

            // Recalculates the collection's cost sums after all rows are added, restored or
            // flagged.
            this._parameter.BaseAccountDetailsCollection.GetCostSumValue(null, null);
        }
        #region Command Methods

        /// <summary>
        /// The save.
        /// </summary>
        private async void Save()
        {
            // Sends every sub-list row, including rows marked deleted, so the server receives
            // removals together with additions.
            var tempList = this.GetChartTemplateSplitUp();

            if (tempList != null)
            {
                // An empty sub list stops the save with a warning and keeps the dialog open.
                if (!tempList.Any())
                {
                    VMService.DialogService.AlertOnUI(MessageType.Warning, "Please add an item before saving. Press cancel if you want to exit.");
                    return;
                }

                AddIsBusy();

                try
                {
                    // RefetchAfterSave asks the service to return the stored rows, which are then
                    // used to rebuild the sub list.
                    var response = await VMService.DataService.AccountsServiceCoreAPI.SaveChartTemplateCostSplitUp(
                        new SaveChartTemplateCostSplitUpRequest
                        {
                            ListChartTemplateCostSplitUp = tempList,
                            RefetchAfterSave = true
                        },
                        CreateCurrentCancelationToken());

                    if (response != null && response.Any())
                    {
                        VMService.DialogService.AlertOnUI(MessageType.Success, "Changes saved successfully.");

                        // A null or empty response leaves the edited rows in StoresSubList as they
                        // are.
                        this.AddResponseToStoresList(response);
                    }
                }
                catch (OperationCanceledException)
                {
                    // A cancelled save shows the message and leaves the tree and the dialog as
                    // they are.
                    VMService.DialogService.AlertOnUI(MessageType.Error, "There is some problem saving your changes. Please try again later.");
                    return;
                }
                finally
                {
                    // The busy mark added before the call is removed on success, on cancellation
                    // and when any other exception leaves the block.
                    RemoveIsBusy();
                }

                // Runs against whatever StoresSubList holds now, which is the refetched rows after
                // a non-empty response or the edited rows otherwise, and its IsDeleted flags
                // decide what is added or removed in the tree.
                this.RefreshBaseAccountCollection();               
                // Totals are recomputed bottom-up after the tree changes, and the sub list's dirty
                // state is cleared before the dialog closes.
                this.UpdateCostSumValue();
                this.StoresSubList.ClearIsDirty();
                this.CloseDialogCommandMethod();
            }
        }

        /// <summary>
        /// The update cost sum value.
        /// </summary>
        /// <param name="tempBaseAccountDetails">
        /// The temp base account details.
        /// </param>
        private void UpdateCostSumValue(List<TechnicalCostSplitUpWrapperViewModel> tempBaseAccountDetails = null)
        {
            // Called without an argument for the whole base account collection; recursive calls
            // pass one parent's child rows.
            if (tempBaseAccountDetails == null)
            {
                tempBaseAccountDetails = new List<TechnicalCostSplitUpWrapperViewModel>(this._parameter.BaseAccountDetailsCollection);
            }

            foreach (var account in tempBaseAccountDetails)
            {
                if (account.ChildBaseTechnicalSplitUp != null)
                {
                    if (account.ChildBaseTechnicalSplitUp.Any())
                    {
                        // Children are updated before their parent, so a parent sums values that
                        // already include its own grandchildren.
                        this.UpdateCostSumValue(account.ChildBaseTechnicalSplitUp.ToList());

                        // Rows with IsPosting keep their own operational cost; only their column
                        // values are rebuilt from the children.
                        if (!account.IsPosting)
                        {
                            // Deleted children are left out. Example: children of 100, 50 and a
                            // deleted 30 give the parent an operational cost of 150.
                            account.OperationalCost = this._parameter.BaseAccountDetailsCollection.GetSumAggregateListValue(account.ChildBaseTechnicalSplitUp.Where(x => !x.IsDeleted).Select(x => x.OperationalCost));
                        }

                        // Column i of the parent gets the sum of column i over the parent's
                        // non-deleted children, so parent and children are expected to share the
                        // same column order.
                        for (var i = 0; i < account.Columns.Count; i++)
                        {
                            account.Columns.ElementAt(i).CostValue = this._parameter.BaseAccountDetailsCollection.GetChildCostSumValue(account.ChildBaseTechnicalSplitUp.Where(x => !x.IsDeleted).ToList(), i);
                        }
                    }
                }
            }

            // Each recursive call also ends here, so the current-year total is refreshed once per
            // parent with children plus once at the top level.
            this._parameter.BaseAccountDetailsCollection.SetTotalOfCurrentYear();
        }
        
        /// <summary>
        /// The add response to stores list.
        /// </summary>
        /// <param name="response">
        /// The response.
        /// </param>
        private void AddResponseToStoresList(List<ChartTemplateCostSplitUp> response)
        {
            if (response != null && response.Any())
            {
                // The old rows are cleared only when the response holds rows, and each returned
                // entity is wrapped in a new row view model in response order.
                this.StoresSubList.Clear();

                foreach (var item in response)
                {
                    var tempStoresSub = new ChartTemplateCostSplitUpViewModel(item, this.NavigationContext);
                    this.StoresSubList.Add(tempStoresSub);
                }
            }
        }

        /// <summary>
        /// The get chart template split up.
        /// </summary>
        /// <returns>
        /// The <see cref="List"/>.
        /// </returns>
        private List<ChartTemplateCostSplitUp> GetChartTemplateSplitUp()
        {
            List<ChartTemplateCostSplitUp> tempList = new List<ChartTemplateCostSplitUp>();
            tempList.Clear();
            foreach (var x in this.StoresSubList)
            {
                // The entities are stamped in place with the selected account's code and the
                // header id taken from Refresh, so the rows in StoresSubList carry these values
                // after the call as well.
                x.Entity.AccountCode = this._parameter.SelectedItem.AccountCode;
                x.Entity.ChartHeaderId = Convert.ToString(this._chartHeaderId);
                tempList.Add(x.Entity);
            }

            return tempList;
        }

        /// <summary>
        /// The can save.
        /// </summary>
        /// <returns>
        /// The <see cref="bool"/>.
        /// </returns>
        private bool CanSave()
        {
            // Save stays unavailable until the first load in Refresh has finished, then becomes
            // available as soon as any row reports isChanged.
            var canSave = false;
            if (this.StoresSubList != null && !this._isInitialLoad)
            {
                // The loop does not stop early, and the result is true if at least one row has
                // changed.
                this.StoresSubList.ToList().ForEach(x => { if (x.isChanged) { canSave = true; } });
            }

            return canSave;
        }

        /// <summary>
        /// Determines whether this instance can close dialog.
        /// </summary>
        /// <returns>
        /// The <see cref="bool"/>.
        /// </returns>
        private bool CanCloseDialog()
        {
            return true;
        }
        
        /// <summary>
        /// The check is deleted.
        /// </summary>
        private void CheckIsDeleted()
        {
            // Every row starts as deleted, and the loop below keeps only the rows whose template
            // already has a non-deleted child row under the selected account.
            this.StoresSubList.ToList().ForEach(x => x.IsDeleted = true);
            foreach (var itemSub in this.StoresSubList)
            {
                foreach (var item in this._parameter.SelectedItem.ChildBaseTechnicalSplitUp)
                {
                    // The null check skips child rows without a template id, such as rows that are
                    // not split-ups of a template.
                    if (item.ChartTemplateId != null
                        && item.ChartTemplateId.Equals(itemSub.CostSplitUpId)
                        && !item.IsDeleted)
                    {
                        itemSub.IsDeleted = false;
                    }
                }
            }
        }
        #endregion

        #region Overrides

        /// <summary>
        /// The close dialog command method.
        /// </summary>
        protected void CloseDialogCommandMethod()
        {
            // Same rule as CloseDirty: a dirty mark is cleared only if the context was clean when
            // the dialog opened.
            if (!this._isAlreadyDirty)
            {
                this._parameter.ClearIsDirty();
            }

            Close();
        }

        /// <summary>
        /// The refresh.
        /// </summary>
        /// <param name="parameter">
        /// The parameter.
        /// </param>
        protected override async void Refresh(object parameter)
        {
            // The parameter is a dictionary that carries the account view model under "BaseItem"
            // and the header id under "ChartHeaderId"; a missing key leaves the matching value
            // null.
            this.CurrentItem = null;
            if (parameter != null)
            {
                var crewOwnerList = parameter as Dictionary<string, object>;
                object baseAccountCostItem;
                crewOwnerList.TryGetValue("BaseItem", out baseAccountCostItem);
                crewOwnerList.TryGetValue("ChartHeaderId", out this._chartHeaderId);

                this._parameter = baseAccountCostItem as BaseAccountCostViewModel;

                if (this._parameter != null)
                {
                    // The dirty state before AddIsDirty is stored so that closing without saving
                    // can put it back.
                    this._isAlreadyDirty = this._parameter.NavigationContext.IsDirty;
                    this._parameter.AddIsDirty();
                    // Set on the field without notification, because the label is published below
                    // only after the row count is known.
                    this._headerLabel = this._parameter.BaseAccountDetailsCollection.TempAccountViewName;
                    this._technicalSplitUpItemsList = new SpecialisedObservableCollection<TechnicalCostSplitUpWrapperViewModel>();
                    // Builds the breadcrumb tree before the empty child list is created, since
                    // CreateParentList reads only account codes and parents.
                    this.CreateParentList(this._parameter.SelectedItem);

                    // CheckIsDeleted and RefreshBaseAccountCollection both iterate over this list,
                    // so it must not be null while the dialog is open.
                    if (this._parameter.SelectedItem.ChildBaseTechnicalSplitUp == null)
                    {
                        this._parameter.SelectedItem.ChildBaseTechnicalSplitUp = new SpecialisedObservableCollection<TechnicalCostSplitUpWrapperViewModel>();
                    }

                    this.TechnicalItemsList = this._technicalSplitUpItemsList;
                    
                    this.StoresSubList = new ChartTemplateCostSplitUpCollection(this.NavigationContext, this._parameter.SelectedItem.AccountCode);
                    // Hands the collection RaiseCommandChanges as a callback, through which Save's
                    // availability can be re-evaluated when rows change.
                    this.StoresSubList.addCommandChanges = RaiseCommandChanges;

                    AddIsBusy();

                    try
                    {
                        // The old token is released and the list emptied before loading, and the
                        // new token from CreateCurrentCancelationToken is passed to this load.
                        ReleaseCurrentCancelationToken();
                        this.StoresSubList.CleanupItems();
                        this.StoresSubList.Clear();
                        await this.StoresSubList.RefreshItems(CreateCurrentCancelationToken());
                        // Ticks exactly the rows that already have a live split-up under the
                        // selected account, before the label shows the row count, for example
                        // "Stores (5)" for five rows.
                        this.CheckIsDeleted();
                        this.HeaderLabel = this._headerLabel + " (" + this.StoresSubList.Count.ToString() + ")";
                    }
                    catch (OperationCanceledException)
                    {
                        // We can safely ignore this exception because another event has triggered this method again and this calculation is no longer relevant
                    }
                    finally
                    {
                        RemoveIsBusy();
                    }

                    // Runs after the finally block, so CanSave is enabled even when the load was
                    // cancelled.
                    this._isInitialLoad = false;
                }
            }
        }

        #endregion

        /// <summary>
        /// The raise command changes.
        /// </summary>
        public override void RaiseCommandChanges()
        {
            // Re-queries CanSave so the save button follows changes in the rows, then lets the
            // base class refresh its own commands.
            if (this.SaveCommand != null)
            {
                this.SaveCommand.RaiseCanExecuteChanged();
            }

            base.RaiseCommandChanges();
        }

        /// <summary>
        /// The clean up.
        /// </summary>
        public override void Cleanup()
        {
        }

        #endregion
    }
}
