/*
 * Builds and manages a two-level tree of budget template lines in which the user ticks which lines
 * are included, with a Select All box and a save command. Refresh reads a parameter dictionary,
 * sets the header and permission, loads the tree from the accounts service, prunes it for crew
 * cost and other management cost views through GetSplitupApplicable, and restores earlier ticks by
 * matching descriptions. Tick changes arrive as messenger messages in OnTemplateIncludeExclude,
 * which pushes a parent's state down to its children, pulls it up from children, and keeps
 * IsSelectAll in step. Two one-shot suppress flags stop these cascades from echoing back: each is
 * set just before a change it should swallow and is cleared by the next pass that sees it. Save
 * broadcasts a Saved message carrying this instance so a listener can read the ticks.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using GalaSoft.MvvmLight.Command;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Contracts.Custom.Budget;
using EvraTo.Framework.Common.Model.Finance;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Accounts;
using GalaSoft.MvvmLight.Messaging;
using static EvraTo.Framework.Budget.ViewModel.Start.Data.Enumerations;

namespace EvraTo.Framework.Budget.ViewModel.Start.BudgetOptionDetails.Budget
{
    /// <summary>
    /// At runtime BudgetTemplateHierarchy stays null until Refresh has loaded data, so CanSave is
    /// false and OnTemplateIncludeExclude does nothing before then.
    /// </summary>
    public class BudgetInclusionExclusionViewModel : BaseNavigationViewModel
    {
        #region Fields

        /// <summary>
        /// The budget and menu item key both come from the Refresh parameter; the menu item key is
        /// also the ViewId sent to the service and selects the pruning mode.
        /// </summary>
        private string _budgetId;
        private string _budgetMenuItemSelected;
        /// <summary>
        /// One-shot: when true, the next real change of IsSelectAll skips SelectAllAction and
        /// clears this flag. It must only be set when the following assignment will change the
        /// value, otherwise it lingers and swallows the next user click.
        /// </summary>
        private bool _suppressSelectAllNotification;
        /// <summary>
        /// One-shot: when true, the next parent pass in OnTemplateIncludeExclude updates Select All
        /// but does not push the parent's state down to its children. It is set by the child branch
        /// just before it changes a parent, and is cleared only in the parent branch.
        /// </summary>
        private bool _suppressParentIncludeNotification;
        /// <summary>
        /// Holds the top-level lines, each of which may hold children in
        /// ChildBudgetTemplateHierarchy. Parent and child lookups search only this top level, so
        /// only two levels take part in syncing.
        /// </summary>
        private SpecialisedObservableCollection<BudgetTemplateHierarchyViewModel> _budgetTemplateHierarchy;
        private string _header;
        private bool _isSelectAll;
        private bool _hasRights;
        private RelayCommand _saveCommand;

        #endregion Fields

        #region Properties

        public SpecialisedObservableCollection<BudgetTemplateHierarchyViewModel> BudgetTemplateHierarchy
        {
            get
            {
                return _budgetTemplateHierarchy;
            }
            set
            {
                Set(() => BudgetTemplateHierarchy, ref _budgetTemplateHierarchy, value);
            }
        }

        public string Header
        {
            get
            {
                return _header;
            }
            set
            {
                Set(() => Header, ref _header, value);
            }
        }
       
        /// <summary>
        /// Setting this from the UI ticks or unticks every top-level line, while code that only
        /// wants to mirror the lines sets the suppress flag first. Set returns false when the value
        /// is unchanged, and then neither the action nor the flag reset happens.
        /// </summary>
        public bool IsSelectAll
        {
            get
            {
                return _isSelectAll;
            }
            set
            {
                if (Set(() => IsSelectAll, ref _isSelectAll, value))
                {
                    if (!_suppressSelectAllNotification)
                    {
                        SelectAllAction();
                    }
                    else
                    {
                        _suppressSelectAllNotification = false;
                    }
                }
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
                Set(() => HasRights, ref _hasRights, value);
            }
        }

        /// <summary>
        /// The command is created on first access; OnTemplateIncludeExclude and SelectAllAction
        /// raise CanExecuteChanged only once it exists.
        /// </summary>
        public RelayCommand SaveCommand
        {
            get
            {
                return _saveCommand ?? (_saveCommand = new RelayCommand(Save, CanSave));
            }
        }

        #endregion Properties

        #region Constructors

        /// <summary>
        /// Only the designer gets the header, sample data and messenger registration here; at
        /// runtime the tree and the registration come from Refresh.
        /// </summary>
        public BudgetInclusionExclusionViewModel()
            : base("Inclusion/Exclusion", "Inclusion/Exclusion", false, null)
        {

            if (IsInDesignMode)
            {
                Header = "CREW WAGES";
               
                this._suppressSelectAllNotification = false;
                this._suppressParentIncludeNotification = false;
                Messenger.Default.Register<EntityChangedMessage<BudgetTemplateHierarchyViewModel>>(this, this.BudgetTemplateChecked);
                GetDesignTimeData();
            }
        }

        #endregion Constructors

        #region Command Methods

        /// <summary>
        /// Expects a Dictionary&lt;string, object&gt;; anything else skips loading but still
        /// reaches base.Refresh. The keys SelectedBudgetMenuItemType, BudgetId and
        /// BudgetTemplateHierarchyInclusionExclusion are read by indexer and throw
        /// KeyNotFoundException if missing, while IsBudget8 and BudgetIsCopyFromAssumptions are
        /// optional.
        /// </summary>
        protected override async void Refresh(object parameter)
        {
            if (parameter != null)
            {
                var refreshParameter = parameter as Dictionary<string, object>;
                if (refreshParameter != null)
                {
                    this._budgetMenuItemSelected = refreshParameter["SelectedBudgetMenuItemType"] as string;
                    this._budgetId = refreshParameter["BudgetId"] as string;
                    object isbudget8 = false;
                    // A missing key leaves isbudget8 null, which Convert.ToBoolean turns into
                    // false, so the second security key is used.
                    refreshParameter.TryGetValue("IsBudget8", out isbudget8);
                    // Picks one of two Budget security keys by the IsBudget8 flag, and that key's
                    // Permission becomes HasRights.
                    HasRights = VMService.ModuleService.GetSecurityKey("Budget", Convert.ToBoolean(isbudget8) ? "0C6A5F40-6EC2-4756-8130-875660D0E453" : "C4664D4F-7D13-4126-972D-D489250AA89C").Permission;
                    // Holds the earlier ticks to restore after loading, or null when the entry is
                    // not such a list.
                    var refreshParameterBudgetTemplateHierarchy = refreshParameter["BudgetTemplateHierarchyInclusionExclusion"] as List<BudgetTemplateHierarchy>;

                    // IsCopyFromAssumptions
                    bool isCopyFromAssumptions = false;
                    object outIsCopyFromAssumptions;
                    refreshParameter.TryGetValue("BudgetIsCopyFromAssumptions", out outIsCopyFromAssumptions);
                    // Only a boxed bool counts; a missing key or a value of another type leaves
                    // the flag false.
                    if (outIsCopyFromAssumptions is bool)
                    {
                        isCopyFromAssumptions = (bool)outIsCopyFromAssumptions;
                    }

                    Header = EnumsHelper.GetEnumNameFromKeyValue(typeof(BudgetMenuItemType), this._budgetMenuItemSelected);
                    this._suppressSelectAllNotification = false;
                    this._suppressParentIncludeNotification = false;
                    // The handler is registered on every refresh. Each tick change on a line
                    // arrives through it. Any earlier registration is removed first so it runs once.
                    Messenger.Default.Unregister<EntityChangedMessage<BudgetTemplateHierarchyViewModel>>(this);
                    Messenger.Default.Register<EntityChangedMessage<BudgetTemplateHierarchyViewModel>>(this, this.BudgetTemplateChecked);
                    // AddIsBusy and RemoveIsBusy bracket the service call, and the finally block
                    // releases the busy state even on cancellation, so CanClose can turn true
                    // again.
                    AddIsBusy();
                    ReleaseCurrentCancelationToken();
                    var cancelToken = CreateCurrentCancelationToken();
                    List<BudgetTemplateHierarchy> resultBudgetTemplateHierarchy = null;
                    string viewID = this._budgetMenuItemSelected;
                    try
                    {
                        // A cancelled call is swallowed and leaves the result null, so the current
                        // tree, if any, stays as it was.
                        resultBudgetTemplateHierarchy = await VMService.DataService.AccountsServiceCoreAPI.GetTmpltHierarchyForInclusion(new GetTmpltHierarchyForInclusionRequest() { BudgetId = this._budgetId, ViewId = viewID }, CreateCurrentCancelationToken());
                    }
                    catch (OperationCanceledException) { }
                    finally
                    {
                        RemoveIsBusy();
                    }

                    if (resultBudgetTemplateHierarchy != null)
                    {
                        // The seven crew cost views and the other management cost view are pruned,
                        // while every other view shows the service tree unfiltered. When the
                        // budget is copied from assumptions only lines applicable for Cba are
                        // kept; otherwise lines that already exist in the matching cost data are
                        // kept as well. GetSplitupApplicable prunes below the top level, and the
                        // Where here filters the top level by the same rule.
                        if (viewID == EnumsHelper.GetKeyValue(BudgetMenuItemType.CrewCost) ||
                            viewID == EnumsHelper.GetKeyValue(BudgetMenuItemType.Assumptions_CrewCost) ||
                            viewID == EnumsHelper.GetKeyValue(BudgetMenuItemType.OurEstimates_CrewCost) ||
                            viewID == EnumsHelper.GetKeyValue(BudgetMenuItemType.LastYearFinalAccount_CrewCost) ||
                            viewID == EnumsHelper.GetKeyValue(BudgetMenuItemType.BudgetSNModelling_CrewCost) ||
                            viewID == EnumsHelper.GetKeyValue(BudgetMenuItemType.OtherSNModelling_CrewCost) ||
                            viewID == EnumsHelper.GetKeyValue(BudgetMenuItemType.DOCCrewCost))
                        {
                            if (isCopyFromAssumptions)
                                resultBudgetTemplateHierarchy = GetSplitupApplicable(resultBudgetTemplateHierarchy, BudgetSplitupType.ApplicableForCBA).Where(x => x.IsSplitUpApplicableForCba).ToList<BudgetTemplateHierarchy>();
                            else
                                resultBudgetTemplateHierarchy = GetSplitupApplicable(resultBudgetTemplateHierarchy, BudgetSplitupType.ApplicableForCBAnExistInData).Where(x => x.IsSplitUpApplicableForCba || x.IsExistInBudgetCrewCost).ToList<BudgetTemplateHierarchy>();
                        }
                        else if (viewID == EnumsHelper.GetKeyValue(BudgetMenuItemType.OtherManagementCost))
                        {
                            if (isCopyFromAssumptions)
                                resultBudgetTemplateHierarchy = GetSplitupApplicable(resultBudgetTemplateHierarchy, BudgetSplitupType.ApplicableForCBA).Where(x => x.IsSplitUpApplicableForCba).ToList<BudgetTemplateHierarchy>();
                            else
                                resultBudgetTemplateHierarchy = GetSplitupApplicable(resultBudgetTemplateHierarchy, BudgetSplitupType.ApplicableForCBAnExistInOtherCrewCost).Where(x => x.IsSplitUpApplicableForCba || x.IsExistInBudgetOtherCrewCost).ToList<BudgetTemplateHierarchy>();
                        }
                       
                        // Each loaded record is wrapped in a view model bound to this navigation
                        // context and added to a fresh collection that replaces the previous tree.
                        this.BudgetTemplateHierarchy = new SpecialisedObservableCollection<BudgetTemplateHierarchyViewModel>();
                        // Load from Received Data
                        this.BudgetTemplateHierarchy.AddRange(resultBudgetTemplateHierarchy.Select(x => new BudgetTemplateHierarchyViewModel(x, this.NavigationContext, true)));
                        // Restores earlier ticks on child lines only, matching each child's
                        // description case-insensitively against the top-level entries of the
                        // passed list, where the first match wins. Example: a passed entry
                        // "Pension Fund" with IsTemplateIncluded true ticks every child described
                        // "pension fund" under any parent. OnTemplateIncludeExclude is called
                        // directly for each restored child so that its parent and Select All
                        // follow.
                        if (refreshParameterBudgetTemplateHierarchy != null)
                        {
                            foreach (var itemParent in BudgetTemplateHierarchy)
                            {
                                // Children without a description are never matched, and the loop
                                // iterates a copy of the filtered children.
                                foreach (var item in itemParent.ChildBudgetTemplateHierarchy.Where(x => x.TemplateDescription != null).ToList())
                                {
                                    if (refreshParameterBudgetTemplateHierarchy.Any(y => y.TemplateDescription != null && y.TemplateDescription.ToLower() == item.TemplateDescription.ToLower()))
                                    {
                                        item.IsTemplateIncluded = refreshParameterBudgetTemplateHierarchy.Where(y => y.TemplateDescription != null && y.TemplateDescription.ToLower() == item.TemplateDescription.ToLower()).FirstOrDefault().IsTemplateIncluded;
                                        this.OnTemplateIncludeExclude(item);
                                    }
                                }
                            }
                        }

                        // When every top-level line is included, Select All is ticked without
                        // re-running SelectAllAction. The suppress flag is set only if the value
                        // will change, because an unchanged Set never clears it. An empty tree
                        // also counts as all included and ticks the box.
                        if (!this.BudgetTemplateHierarchy.Where(x => !x.IsTemplateIncluded).Any())
                        {
                            if (!this.IsSelectAll)
                            {
                                this._suppressSelectAllNotification = true;
                            }
                            this.IsSelectAll = true;
                        }
                    }                   
                }
            }

            // Runs after the await, and also when the parameter was null or not a dictionary.
            base.Refresh(parameter);
        }

        /// <summary>
        /// Closing is blocked without a navigation context or while it is busy, for example during
        /// the service call in Refresh.
        /// </summary>
        public override bool CanClose()
        {
            return this.NavigationContext != null && !this.NavigationContext.IsBusy;
        }

        /// <summary>
        /// Prunes the tree in place, depth first, and returns the same list. For each item with
        /// children, the children are first pruned recursively and then filtered by the mode's flag
        /// or flags, and the item's own flag or flags are overwritten with whether any child
        /// remains. Items without children keep their flags, and the top-level list itself is not
        /// filtered here. An unknown mode changes nothing, and null input returns null.
        /// </summary>
        List<BudgetTemplateHierarchy> GetSplitupApplicable(List<BudgetTemplateHierarchy> listBudgetTemplateHierarchy, BudgetSplitupType splitupType)
        {
            if (listBudgetTemplateHierarchy != null)
            {
                foreach (var item in listBudgetTemplateHierarchy)
                {
                    if (item.ChildBudgetTemplateHierarchy != null && item.ChildBudgetTemplateHierarchy.Any())
                    {
                        if (splitupType == BudgetSplitupType.ApplicableForCBA)
                        {
                            item.ChildBudgetTemplateHierarchy = GetSplitupApplicable(item.ChildBudgetTemplateHierarchy, splitupType).Where(x => x.IsSplitUpApplicableForCba).ToList();
                            if (item.ChildBudgetTemplateHierarchy != null && item.ChildBudgetTemplateHierarchy.Any())
                            {
                                item.IsSplitUpApplicableForCba = true;
                            }
                            else
                            {
                                item.IsSplitUpApplicableForCba = false;
                            }
                        }
                        else if (splitupType == BudgetSplitupType.ExistInData)
                        {
                            item.ChildBudgetTemplateHierarchy = GetSplitupApplicable(item.ChildBudgetTemplateHierarchy, splitupType).Where(x => x.IsExistInBudgetCrewCost).ToList();
                            if (item.ChildBudgetTemplateHierarchy != null && item.ChildBudgetTemplateHierarchy.Any())
                            {
                                item.IsExistInBudgetCrewCost = true;
                            }
                            else
                            {
                                item.IsExistInBudgetCrewCost = false;
                            }
                        }
                        else if (splitupType == BudgetSplitupType.ApplicableForCBAnExistInData)
                        {
                            // In the combined modes both flags are set together. Example: children
                            // A (Cba false, exists true) and B (both false) leave only A, and the
                            // parent gets both flags true; if no child remained, both would turn
                            // false and the caller's top-level filter would drop the parent even
                            // if its own flags were true before.
                            item.ChildBudgetTemplateHierarchy = GetSplitupApplicable(item.ChildBudgetTemplateHierarchy, splitupType).Where(x => (x.IsSplitUpApplicableForCba || x.IsExistInBudgetCrewCost)).ToList();
                            if (item.ChildBudgetTemplateHierarchy != null && item.ChildBudgetTemplateHierarchy.Any())
                            {
                                item.IsSplitUpApplicableForCba = true;
                                item.IsExistInBudgetCrewCost = true;
                            }
                            else
                            {
                                item.IsSplitUpApplicableForCba = false;
                                item.IsExistInBudgetCrewCost = false;
                            }
                        }
                        else if (splitupType == BudgetSplitupType.ApplicableForCBAnExistInOtherCrewCost)
                        {
                            item.ChildBudgetTemplateHierarchy = GetSplitupApplicable(item.ChildBudgetTemplateHierarchy, splitupType).Where(x => (x.IsSplitUpApplicableForCba || x.IsExistInBudgetOtherCrewCost)).ToList();
                            if (item.ChildBudgetTemplateHierarchy != null && item.ChildBudgetTemplateHierarchy.Any())
                            {
                                item.IsSplitUpApplicableForCba = true;
                                item.IsExistInBudgetOtherCrewCost = true;
                            }
                            else
                            {
                                item.IsSplitUpApplicableForCba = false;
                                item.IsExistInBudgetOtherCrewCost = false;
                            }
                        }
                    }
                }
            }

            return listBudgetTemplateHierarchy;
        }

        /// <summary>
        /// Builds three posting parents with two, four and three unticked children, then ticks the
        /// first parent's children.
        /// </summary>
        private void GetDesignTimeData()
        {
            var childs1 = new SpecialisedObservableCollection<BudgetTemplateHierarchyViewModel>();
            childs1.Add(new BudgetTemplateHierarchyViewModel
            {
                TemplateId = "101",
                ParentTemplateId = "100",
                AccountCode = "101101",
                TemplateDescription = "Basic pay",
                IsPosting = false,
                IsTemplateIncluded = false,
            });
            childs1.Add(new BudgetTemplateHierarchyViewModel
            {
                TemplateId = "102",
                ParentTemplateId = "100",
                AccountCode = "102102",
                TemplateDescription = "Seniority Bonus",
                IsTemplateIncluded = false,
            });

            var childs2 = new SpecialisedObservableCollection<BudgetTemplateHierarchyViewModel>();
            childs2.Add(new BudgetTemplateHierarchyViewModel
            {
                TemplateId = "201",
                ParentTemplateId = "200",
                AccountCode = "201201",
                TemplateDescription = "Subsistence Allowance",
                IsPosting = false,
                IsTemplateIncluded = false,
            });
            childs2.Add(new BudgetTemplateHierarchyViewModel
            {
                TemplateId = "202",
                ParentTemplateId = "200",
                AccountCode = "202202",
                TemplateDescription = "Uniform Allowance",
                IsPosting = false,
                IsTemplateIncluded = false,
            });
            childs2.Add(new BudgetTemplateHierarchyViewModel
            {
                TemplateId = "203",
                ParentTemplateId = "200",
                AccountCode = "203203",
                TemplateDescription = "Pension Fund",
                IsPosting = false,
                IsTemplateIncluded = false,
            });
            childs2.Add(new BudgetTemplateHierarchyViewModel
            {
                TemplateId = "204",
                ParentTemplateId = "200",
                AccountCode = "204204",
                TemplateDescription = "Trade Allowance",
                IsTemplateIncluded = false,
            });

            var childs3 = new SpecialisedObservableCollection<BudgetTemplateHierarchyViewModel>();
            childs3.Add(new BudgetTemplateHierarchyViewModel
            {
                TemplateId = "301",
                ParentTemplateId = "300",
                AccountCode = "301301",
                TemplateDescription = "Subsistence Allowance",
                IsPosting = false,
                IsTemplateIncluded = false,
            });
            childs3.Add(new BudgetTemplateHierarchyViewModel
            {
                TemplateId = "302",
                ParentTemplateId = "300",
                AccountCode = "302302",
                TemplateDescription = "Uniform Allowance",
                IsPosting = false,
                IsTemplateIncluded = false,
            });
            childs3.Add(new BudgetTemplateHierarchyViewModel
            {
                TemplateId = "303",
                ParentTemplateId = "300",
                AccountCode = "303303",
                TemplateDescription = "Pension Fund",
                IsPosting = false,
                IsTemplateIncluded = false,
            });

            this.BudgetTemplateHierarchy = new SpecialisedObservableCollection<BudgetTemplateHierarchyViewModel>();
            this.BudgetTemplateHierarchy.Add(new BudgetTemplateHierarchyViewModel
            {
                TemplateId = "100",
                AccountCode = "100100",
                TemplateDescription = "Wages",
                IsPosting = true,
                ChildBudgetTemplateHierarchy = childs1,
                IsTemplateIncluded = false,
            });
            this.BudgetTemplateHierarchy.Add(new BudgetTemplateHierarchyViewModel
            {
                TemplateId = "200",
                AccountCode = "200200",
                TemplateDescription = "Allowances",
                IsPosting = true,
                ChildBudgetTemplateHierarchy = childs2,
                IsTemplateIncluded = false,
            });
            this.BudgetTemplateHierarchy.Add(new BudgetTemplateHierarchyViewModel
            {
                TemplateId = "300",
                AccountCode = "300300",
                TemplateDescription = "Overtime / Bonus",
                IsPosting = true,
                ChildBudgetTemplateHierarchy = childs3,
                IsTemplateIncluded = false,
            });

            // Only the children of Wages are ticked here; the parent lines themselves are left
            // unticked.
            this.BudgetTemplateHierarchy.First().ChildBudgetTemplateHierarchy.ToList().ForEach(x => x.IsTemplateIncluded = true);
        }

        /// <summary>
        /// This messenger handler is registered in Refresh or in the designer constructor, and it
        /// forwards the changed line.
        /// </summary>
        private void BudgetTemplateChecked(EntityChangedMessage<BudgetTemplateHierarchyViewModel> obj)
        {
            this.OnTemplateIncludeExclude(obj.Entity);
        }

        /// <summary>
        /// A line is treated as a parent when a top-level posting line has its TemplateId,
        /// otherwise as a child whose parent is the top-level posting line with its
        /// ParentTemplateId. Parents without children, and children whose parent is not found at
        /// the top level, cause no syncing. The save command's can-execute state is refreshed at
        /// the end either way.
        /// </summary>
        private void OnTemplateIncludeExclude(BudgetTemplateHierarchyViewModel templateIncludeExclude)
        {
            if (this.BudgetTemplateHierarchy != null)
            {
                var budgetTemplateParent = this.BudgetTemplateHierarchy.Where(x => x.TemplateId == templateIncludeExclude.TemplateId && x.IsPosting).FirstOrDefault();
                if (budgetTemplateParent != null)
                {
                    // The item is a parent
                    if(budgetTemplateParent.ChildBudgetTemplateHierarchy!=null && budgetTemplateParent.ChildBudgetTemplateHierarchy.Any()
                        && budgetTemplateParent.IsPosting)
                    {
                        // Ticking a parent ticks all of its children, unless the change came up
                        // from a child, in which case only the flag is consumed. Select All is
                        // then ticked only if every top-level line is now included.
                        if (budgetTemplateParent.IsTemplateIncluded)
                        {
                            if(!this._suppressParentIncludeNotification)
                            { 
                                budgetTemplateParent.ChildBudgetTemplateHierarchy.ToList().ForEach(x => x.IsTemplateIncluded = true);
                            }
                            else
                            { 
                                this._suppressParentIncludeNotification = false;
                            }
                            if (!this.BudgetTemplateHierarchy.Where(x => !x.IsTemplateIncluded).Any())
                            {
                                if (!(this.IsSelectAll == budgetTemplateParent.IsTemplateIncluded))
                                {
                                    this._suppressSelectAllNotification = true; // to avoid check all check box having lock for 1 sec
                                    this.IsSelectAll = budgetTemplateParent.IsTemplateIncluded;
                                }
                            }
                        }
                        else
                        {
                            if (!this._suppressParentIncludeNotification)
                            { 
                                // When InclusionExclusion is sent from child to parent, this block is skipped
                                budgetTemplateParent.ChildBudgetTemplateHierarchy.ToList().ForEach(x => x.IsTemplateIncluded = false);
                            }  
                            else
                            { 
                                this._suppressParentIncludeNotification = false;
                            }
                            // An unticked parent always means Select All must be off, and the
                            // guard keeps the suppress flag from being set when nothing will
                            // change.
                            if (!(this.IsSelectAll == budgetTemplateParent.IsTemplateIncluded))
                            {
                                this._suppressSelectAllNotification = true; // to avoid check all check box having lock for 1 sec
                                this.IsSelectAll = budgetTemplateParent.IsTemplateIncluded;
                            }
                        }
                    }
                    
                }
                else
                {
                    // The item is a child
                    var budgetTemplateChild = this.BudgetTemplateHierarchy.Where(y => y.TemplateId == templateIncludeExclude.ParentTemplateId && y.IsPosting).FirstOrDefault();
                    if (budgetTemplateChild != null)
                    {
                        // A ticked child ticks its parent only once all of its siblings are
                        // ticked. Example: with three children, ticking the third while the other
                        // two are already ticked ticks the parent, and the suppress flag makes
                        // that parent pass skip re-ticking the children.
                        if (templateIncludeExclude.IsTemplateIncluded)
                        {
                            if (!budgetTemplateChild.ChildBudgetTemplateHierarchy.Where(x => !(x.IsTemplateIncluded == templateIncludeExclude.IsTemplateIncluded)).Any())
                            {
                                if (!(budgetTemplateChild.IsTemplateIncluded == templateIncludeExclude.IsTemplateIncluded))
                                {
                                    this._suppressParentIncludeNotification = true;
                                    budgetTemplateChild.IsTemplateIncluded = templateIncludeExclude.IsTemplateIncluded;
                                }
                            }
                        }
                        else
                        {
                            // if the parent is included then only sent the exclude for one child
                            if (budgetTemplateChild.IsTemplateIncluded)
                            {
                                // Unticking the parent with the flag set keeps the other children
                                // ticked, and the parent pass then unticks Select All. Example:
                                // with all four Allowances children ticked, unticking Pension Fund
                                // unticks Allowances but leaves the other three ticked.
                                this._suppressParentIncludeNotification = true;
                                budgetTemplateChild.IsTemplateIncluded = false;
                            }
                            
                        }
                    }
                }

                if (this._saveCommand != null)
                {
                    SaveCommand.RaiseCanExecuteChanged();
                }
            }
        }

        /// <summary>
        /// Sets only the top-level lines; their children follow only if each parent's change
        /// reaches OnTemplateIncludeExclude.
        /// </summary>
        private void SelectAllAction()
        {
            if (this.IsSelectAll)
            {
                this.BudgetTemplateHierarchy.ToList().ForEach(obj => obj.IsTemplateIncluded = true);
            }
            else
            {
                this.BudgetTemplateHierarchy.ToList().ForEach(obj => obj.IsTemplateIncluded = false);
            }

            if (this._saveCommand != null)
            {
                SaveCommand.RaiseCanExecuteChanged();
            }
        }

        /// <summary>
        /// Returns true once a tree is loaded, even an empty one.
        /// </summary>
        private bool CanSave()
        {
            return this.BudgetTemplateHierarchy != null;
        }

        /// <summary>
        /// Sends this instance with ChangeTypes.Saved and the navigation context ID, or an empty
        /// string when there is no context; the listener reads the ticks from the tree, and nothing
        /// is written here.
        /// </summary>
        private void Save()
        {
            if (this.CanSave())
            {
                Messenger.Default.Send(new EntityChangedMessage<BudgetInclusionExclusionViewModel>(this, ChangeTypes.Saved, (this.NavigationContext != null) ? this.NavigationContext.ID : string.Empty));
            }
        }

        /// <summary>
        /// Releases each line, empties and releases the collection, and drops the command so that a
        /// later SaveCommand access builds a new one, then clears the dirty state before the base
        /// cleanup.
        /// </summary>
        public override void Cleanup()
        {
            if (this.BudgetTemplateHierarchy != null)
            {
                // Cleanup Each Item
                this.BudgetTemplateHierarchy.CleanupItems();
                // Clear the Collection
                this.BudgetTemplateHierarchy.Clear();
                this.BudgetTemplateHierarchy.Cleanup();
                this.BudgetTemplateHierarchy = null;
            }

            if (this._saveCommand != null)
            {
                this._saveCommand = null;
            }
            this.ClearIsDirty();
            base.Cleanup();
        }

        #endregion Command Methods
    }
}
