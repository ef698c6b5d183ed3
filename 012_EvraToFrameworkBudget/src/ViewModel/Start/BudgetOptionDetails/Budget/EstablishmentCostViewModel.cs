/*
 * Hosts the establishment-cost screen of a budget option as a detail view with tabs. The
 * constructor builds an EstablishmentCostDetailViewModel as the first tab and exposes its remarks,
 * copy-from-assumption and inclusion/exclusion commands. It adds an EstablishmentCostLogViewModel
 * tab when the user holds the security permission for the bid stage. After Initialise, the tab
 * collection is refreshed with a dictionary carrying BudgetOptionId and ViewId. The detail tab
 * calls back through RefreshTabs to repeat that refresh, and through RaiseCommandChanges to update
 * the header count, the cost list and the commands' enabled state.
 */
using System;
using GalaSoft.MvvmLight.Command;
using EvraTo.DataServices.Shared.Enumerations.Accounts;
using EvraTo.Framework.Common.Module.Patterns;
using EvraTo.Framework.Common.Module.Patterns.ListDetailView;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using System.Collections.Generic;
using EvraTo.Framework.Budget.ViewModel.Start.BudgetOptionDetails.Budget.Crews;
using GalaSoft.MvvmLight;
using EvraTo.Framework.Budget.ViewModel.Start.BudgetOptionDetails.Budget;
using System.Collections;

namespace EvraTo.Framework.Budget.ViewModel.Start.BudgetOptionDetails.Budget
{
    /// <summary>
    /// Items is the tab collection handed back by InitialiseItems; the three commands are taken
    /// from the detail tab rather than created here.
    /// </summary>
    class EstablishmentCostViewModel : DetailViewModel
    {
        private string _viewName;
        /// <summary>
        /// _budgetId and _viewid feed the criteria dictionary built both in the constructor and in
        /// RefreshTabs.
        /// </summary>
        private string _budgetId;
        private string _viewid;
        /// <summary>
        /// Built in the constructor before Initialise and returned unchanged by InitialiseItems.
        /// </summary>
        private INavigationChildCollection _tabItems;
        private string _accountViewName;

        public string ViewName
        {
            get { return _viewName; }
            set { Set(() => ViewName, ref _viewName, value); }
        }

        public string AccountViewName
        {
            get { return _accountViewName; }
            set { Set(() => AccountViewName, ref _accountViewName, value); }
        }

        /// <summary>
        /// Filled only from the detail tab's list in RaiseCommandChanges; this class never
        /// populates it itself.
        /// </summary>
        private SpecialisedObservableCollection<EstablishmentCostsCollectionViewModel> _recruitementCostViewModelList;

        public SpecialisedObservableCollection<EstablishmentCostsCollectionViewModel> RecruitementCostViewModelList
        {
            get { return _recruitementCostViewModelList; }
            set { Set(() => RecruitementCostViewModelList, ref _recruitementCostViewModelList, value); }
        }

        public RelayCommand CopyDataFromAssumptionCommand { get; set; }
        public RelayCommand InclusionExclusionCommand { get; set; }

        public RelayCommand AddRemarksCommand { get; set; }

        private RelayCommand<object> _selectTabCommand;

        public RelayCommand<object> SelectTabCommand
        {
            // Created on first read and reused on every later read.
            get { return this._selectTabCommand ?? (this._selectTabCommand = new RelayCommand<object>(SelectTabCommandMethod)); }
        }

        public EstablishmentCostViewModel(INavigationContext context, string accountViewName, string budgetId, string viewId, string parentViewId, BudgetOptionStartViewModel budgetOptionStartViewInstance)
            : base(context)
        {
            // Cleans up any items already present on the base before this instance builds its own
            // tabs.
            if (Items != null)
            {
                ((ICleanup)Items).Cleanup();
            }

            ViewName = accountViewName;
            _budgetId = budgetId;
            _viewid = viewId;

            // RefreshTabs and RaiseCommandChanges are passed in as callbacks, so the detail tab
            // can trigger a tab refresh and push its count and command changes back to this view.
            var viewModel = new EstablishmentCostDetailViewModel(context, accountViewName, viewId, parentViewId, budgetId, budgetOptionStartViewInstance, RefreshTabs, RaiseCommandChanges, 0);

            // Copied now so the buttons bind to working commands immediately; RaiseCommandChanges
            // later refills only the ones that have become null.
            AddRemarksCommand = viewModel.AddRemarksCommand;
            CopyDataFromAssumptionCommand = viewModel.CopyDataFromAssumptionCommand;
            InclusionExclusionCommand = viewModel.InclusionExclusionCommand;

            _tabItems = new TabCollectionViewModel(NavigationContext, false, viewModel);

            // Which security key is looked up depends on whether the bid request type is
            // ContractStage; its Permission flag decides whether the log tab is added.
            bool hasButton = VMService.ModuleService.GetSecurityKey("Budget", budgetOptionStartViewInstance.BidRequestType == BudgetBidRequestType.ContractStage ? "366DF7EA-D7A8-4817-B453-9508906A0D9E" : "7FEA6D27-3A54-44D8-84BE-47426F6C6CC4").Permission;
            if (hasButton )
            {
                ((IList)_tabItems).Add(new EstablishmentCostLogViewModel(NavigationContext));
            }

            // Must follow the assignment of _tabItems, because InitialiseItems returns that field.
            Initialise();

            //Forcing Refresh on the Views that's required
            if (Items != null)
            {
                // The key names must match those EstablishmentCostLogViewModel.Refresh reads;
                // without BudgetOptionId the log tab builds no search.
                var criteria = new Dictionary<string, string>
            {
                {"BudgetOptionId", _budgetId},
                {"ViewId", _viewid},
            };
                Items.Refresh(criteria);
                // The selected tab also gets its own Refresh and is flagged selected, so it shows
                // data and appears selected once construction finishes.
                if (Items is TabCollectionViewModel && (Items as TabCollectionViewModel).SelectedItem != null)
                {
                    (Items as TabCollectionViewModel).SelectedItem.Refresh(criteria);
                    (Items as TabCollectionViewModel).SelectedItem.IsSelected = true;
                }
            }
        }

       


        public EstablishmentCostViewModel()
            : base(EvraTo.Framework.Common.Services.Default.NavigationContext.DesignContext())
        {

        }



        public void SelectTabCommandMethod(Object selectedTab)
        {

            // The click is ignored while NavigationContext reports unsaved changes, when there are
            // no tabs, or when the argument is not a tab item.
            if (selectedTab is TabItemViewModel && Items != null
                && ((ICollection)Items).Count > 0 && NavigationContext != null && NavigationContext.IsDirty == false)
            {
                foreach (object item in (IEnumerable)Items)
                {
                    // Compares references: the clicked tab is marked selected and becomes
                    // SelectedItem, and every other tab is deselected.
                    if (item == selectedTab)
                    {
                        (item as TabItemViewModel).IsSelected = true;
                        (Items as TabCollectionViewModel).SelectedItem = selectedTab as TabItemViewModel;
                    }
                    else
                    {
                        (item as TabItemViewModel).IsSelected = false;
                    }
                }
            }
        }

        /// <summary>
        /// Callback from the detail tab, passing itself so its commands, count and cost list can be
        /// picked up.
        /// </summary>
        private void RaiseCommandChanges(EstablishmentCostDetailViewModel recruitmentObj)
        {
            if (recruitmentObj != null)
            {
                // Fills only commands that are null, for example after Cleanup cleared them;
                // existing references are kept.
                if (AddRemarksCommand == null)
                {
                    AddRemarksCommand = recruitmentObj.AddRemarksCommand;
                }

                if (CopyDataFromAssumptionCommand == null)
                {
                    CopyDataFromAssumptionCommand = recruitmentObj.CopyDataFromAssumptionCommand;
                }

                if (InclusionExclusionCommand == null)
                {
                    InclusionExclusionCommand = recruitmentObj.InclusionExclusionCommand;
                }

                // The header shows the view name with the detail tab's count: ViewName
                // "Establishment Costs" and CollectionCount 4 give "Establishment Costs (4)".
                AccountViewName = string.Format("{0} ({1})", ViewName, recruitmentObj.CollectionCount);
                RecruitementCostViewModelList = recruitmentObj.RecruitementCostViewModelList;
            }

            // Runs even when recruitmentObj is null, so such a call still re-evaluates which
            // buttons are enabled.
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

        }



        void RefreshTabs()
        {
            if (Items != null)
            {
                var criteria = new Dictionary<string, string>
            {
                {"BudgetOptionId", _budgetId},
                {"ViewId", _viewid},
            };
                // Uses the same criteria as the constructor, so the tabs, including the log tab
                // when present, reload for the current option and view.
                Items.Refresh(criteria);
            }
        }


        protected override INavigationChildCollection InitialiseItems()
        {

            // Returns the collection prepared in the constructor rather than creating one.
            return _tabItems;
        }

        public override void Cleanup()
        {
            // Drops the command references taken from the detail tab before the base cleanup runs.
            AddRemarksCommand = null;
            CopyDataFromAssumptionCommand = null;
            InclusionExclusionCommand = null;

            base.Cleanup();
        }
    }
}
