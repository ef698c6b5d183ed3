/*
 * Keeps a purchase-order search filter in step with a side-list menu of stage, status, urgency,
 * tracking and company choices, and hands a new filter object to the caller's callback whenever a
 * choice is reported. The constructor stores the starting filter, the stage and status lists and
 * the callback. It then builds the company selectors, the FILTERS group and the STAGE group, in
 * that order. Most menu callbacks write their part into Filter.Filter (EosId, PsoIds,
 * OrderPriorityIds, IsTrackedOrder, AccountingCompanyId) and then call RaiseFilterChange.
 * RaiseFilterChange replaces _filter, sets the result on the current view and invokes the
 * callback. Refresh pushes an outside filter back into the menu, and Cleanup releases everything.
 */
#region Using Statements 

using System;
using System.Collections.Generic;
using System.Linq;

using EvraTo.Contracts.Custom.EntityPurchasing;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.DataServices.Shared.Enumerations.Purchasing;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Module.ViewModel.EntityFilters;
using EvraTo.Framework.Common.Module.ViewModel.Lookups;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ModuleNavigation;
using EvraTo.Framework.Common.ModuleNavigation.Common;
using EvraTo.Framework.Common.ModuleNavigation.Purchasing;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.ViewModel.Menu;

#endregion


namespace EvraTo.Framework.Purchasing.ViewModel.EntityPO
{
    /// <summary>
    /// Represents a class for handling filters and search functionality in procurement.
    /// </summary>
    public class EntityProcurementSideListFilter : BaseFilterViewModel
    {
        /// <summary>
        /// Receives the rebuilt start parameter at the end of RaiseFilterChange; while it is null,
        /// as after Cleanup, filter changes are neither set on the view nor reported.
        /// </summary>
        private Action<EntityPurchasingStartParameter> _applyFilterAction;

        /// <summary>
        /// Delegate used to update sort and group definition.
        /// </summary>
        public UpdateSortAndGroupDefinition UpdateSortAndGroupDefinitions;

        /// <summary>
        /// Caller-supplied stage and status lists; statuses belong to a stage through a matching
        /// EosId and are ordered by SortOrder wherever they are shown.
        /// </summary>
        private List<EntityPurchaseOrderStageDetail> _stageList;
        private List<EntityPurchaseOrderStatusDetail> _statusList;

        /// <summary>
        /// Status multi-selection menu: its Items hold one checkbox per status of the checked
        /// stage, and its MultiSelectItems hold the All Active, Outstanding and In Progress group
        /// checkboxes. UpdateStatuses and UpdateFilterFromStatuses skip all menu work while it is
        /// null.
        /// </summary>
        private MenuItemMultiSelection _statuses;

        /// <summary>
        /// Gets the filter for purchasing.
        /// </summary>
        public EntityPurchasingStartParameter Filter
        {
            get
            {
                // The object returned here is replaced on every stage click and every
                // RaiseFilterChange call, so a reference kept from an earlier read does not follow
                // later menu changes.
                return _filter;
            }
        }

        /// <summary>
        /// Group list item for the stages filter
        /// </summary>
        public MenuItemGroup Stages
        {
            get
            {
                return _stages;

            }
        }

        /// <summary>
        /// Group list item for the addition filter items. 
        /// </summary>
        public MenuItemGroup AdditionalFilters
        {
            get
            {
                return _additionalFilters;

            }
        }


        /// <summary>
        /// Backing field for Filter; replaced by a new EntityPurchasingStartParameter, holding the
        /// result of CloneFilter, each time a change is reported.
        /// </summary>
        private EntityPurchasingStartParameter _filter;

        public EntityProcurementSideListFilter(EntityPurchasingStartParameter filter, Action<EntityPurchasingStartParameter> applyFilterAction, List<EntityPurchaseOrderStageDetail> stageList, List<EntityPurchaseOrderStatusDetail> statusList, INavigationContext context) : base(context)
        {
            _filter = filter;
            _applyFilterAction = applyFilterAction;
            _stageList = stageList;
            _statusList = statusList;

            // Runs after the fields are set because building the stages reads _stageList,
            // _statusList and the starting filter's EosId.
            Initialise();

        }

        private String _orderNumber;
        private string _coyId;
        private EntityCompanyFilters _entityCompany;
        private bool _isQuickSearch;
        private MenuItemGroup _stages;
        private MenuItemGroup _additionalFilters;
        private MenuItemToggleButton _tracked;
        private MenuItemToggleButton _urgent;


        /// <summary>
        /// Gets or sets a value indicating whether the search is quick.
        /// </summary>
        public bool IsQuickSearch
        {
            get
            {
                return _isQuickSearch;
            }
            set
            {
                Set(() => IsQuickSearch, ref _isQuickSearch, value);
            }
        }

        private bool _isClearVisible;
        /// <summary>
        /// Gets or sets a value indicating whether the clear search option is visible.
        /// </summary>
        public bool IsClearVisible
        {
            get
            {
                return _isClearVisible;
            }
            set
            {
                Set(() => IsClearVisible, ref _isClearVisible, value);
            }
        }

        /// <summary>
        /// Gets or sets the order number.
        /// </summary>
        public String OrderNumber
        {
            get
            {
                return _orderNumber;
            }
            set
            {
                // A real change re-queries CanSearch, so the search command is enabled as soon as
                // either OrderNumber or CoyId is non-blank.
                if (Set(() => OrderNumber, ref _orderNumber, value))
                {
                    SearchCommand?.RaiseCanExecuteChanged();
                }
            }
        }

        /// <summary>
        /// The string property selected when clear search is executed
        /// </summary>
        public String CoyId
        {
            get
            {
                return _coyId;
            }
            set
            {
                // Same re-query as OrderNumber; CoyId is also filled by both company selectors, so
                // picking a company alone makes search available.
                if (Set(() => CoyId, ref _coyId, value))
                {
                    SearchCommand?.RaiseCanExecuteChanged();
                }
            }
        }

        /// <summary>
        /// Gets the entity company filters.
        /// </summary>
        public EntityCompanyFilters EntityCompany
        {
            get
            {
                return _entityCompany;
            }
        }


        /// <summary>
        /// Gets or sets the accounting lookup viewmodel
        /// </summary>
        public AccountingCompanyLookupControlViewModel AccountingCompanyLookup
        {
            get
            {
                return _accountingCompanyLookup;
            }
            set
            {
                Set(() => AccountingCompanyLookup, ref _accountingCompanyLookup, value);
            }
        }



        private bool _isEntityCompanyOpen;
        /// <summary>
        /// Gets or sets a value indicating whether the entity company is open.
        /// </summary>
        public bool IsEntityCompanyOpen
        {
            get
            {
                return _isEntityCompanyOpen;
            }
            set
            {
                // Only a real change in the open state reaches OnIsEntityCompanyOpenChanged, which
                // loads the company list if it is not yet initialised.
                if (Set(() => IsEntityCompanyOpen, ref _isEntityCompanyOpen, value))
                {
                    OnIsEntityCompanyOpenChanged();
                }
            }
        }


        /// <summary>
        /// Resets the quick search: OrderNumber and CoyId become empty strings, which makes
        /// CanSearch false, while the filter's AccountingCompanyId and OrderNumber become null.
        /// Turning IsClearVisible off also stops RaiseFilterChange from copying CoyId into
        /// AccountingCompanyId. No change is reported here.
        /// </summary>
        public void ClearSearch()
        {
            IsQuickSearch = false;
            IsClearVisible = false;
            OrderNumber = "";
            CoyId = "";
            if (Filter != null && Filter.Filter != null)
            {
                Filter.Filter.AccountingCompanyId = null;
                Filter.Filter.OrderNumber = null;
            }
        }


        public AccountingCompanyLookupControlViewModel _accountingCompanyLookup;
        /// <summary>
        /// CreateAdditionalFilters must precede CreateStages: CreateStages ends by calling
        /// UpdateStatuses on the chosen stage, and that fills _statuses only if it already exists.
        /// </summary>
        private void Initialise()
        {

            #region Entity Company
            // The handlers below leave only one of the entity company selector and the accounting
            // company lookup as the source of AccountingCompanyId.
            _entityCompany = new EntityCompanyFilters(NavigationContext);
            EntityCompany.ValueChanged += CompanyOnValueChanged;
            #endregion

            #region Accounting Company
            AccountingCompanyLookup = new AccountingCompanyLookupControlViewModel(NavigationContext, AccountingCompanyLookup_SelectedItemChanged);
            #endregion

            CreateAdditionalFilters();
            CreateStages();
        }

        /// <summary>
        /// Applies a picked entity company: its Identifier goes to both the filter and CoyId, and
        /// the accounting company lookup selection is cleared. The change is reported even when no
        /// entity company item is selected.
        /// </summary>
        private void CompanyOnValueChanged(object sender, EvraTo.Framework.Common.Events.EventArgs<IFilterItem> e)
        {
            if (Filter != null && Filter.Filter != null)
                if (EntityCompany != null && EntityCompany.SelectedItem != null)
                {
                    Filter.Filter.AccountingCompanyId = EntityCompany.SelectedItem.Entity.Identifier;
                    CoyId = EntityCompany.SelectedItem.Entity.Identifier;
                }

            if (AccountingCompanyLookup != null)
            {
                AccountingCompanyLookup.SelectedItem = null;
            }
            RaiseFilterChange();
        }

        private void OnCollectionRangedChanged(object sender, NotifyCollectionRangeChangedEventArgs<FilterItemTree<UserMenuItem>> eventArgs)
        {
            if (_entityCompany != null && _entityCompany.SelectedItem != null)
                if (_entityCompany.SelectedItem.Entity != null)
                {
                    AccountingCompanyLookup.SelectedItem = null;

                }

            RaiseFilterChange();
        }
        /// <summary>
        /// A lookup selection replaces an entity company selection: the entity company item is
        /// deselected, and obj.AccountingCompanyId becomes both the filter's company and CoyId. If
        /// no entity company item was selected, the id is not copied, but the change is still
        /// reported.
        /// </summary>
        private void AccountingCompanyLookup_SelectedItemChanged(AccountingCompanyPreviewViewModel obj)
        {

            if (AccountingCompanyLookup != null && AccountingCompanyLookup.SelectedItem != null && AccountingCompanyLookup.SelectedItem.Entity != null)
            {
                if (AccountingCompanyLookup != null && AccountingCompanyLookup.SelectedItem != null && EntityCompany != null && EntityCompany.SelectedItem != null)
                {
                    EntityCompany.SelectedItem.IsSelected = false;
                    Filter.Filter.AccountingCompanyId = obj.AccountingCompanyId;
                    CoyId = obj.AccountingCompanyId;
                }

                RaiseFilterChange();
            }
            else if (AccountingCompanyLookup != null && EntityCompany != null)
            {

                // Lookup was cleared: if the entity company item is present but deselected, as the
                // branch above leaves it, the company restriction is dropped, the Companies menu
                // item is selected again and CoyId is nulled before reporting.
                if (EntityCompany.SelectedItem != null && EntityCompany.SelectedItem.IsSelected == false)
                {
                    Filter.Filter.AccountingCompanyId = null;

                    EntityCompany.SelectFilterByMenuItem(new UserMenuItem
                    {
                        UserMenuItemType = UserMenuItemType.Companies
                    });
                    CoyId = null;

                    RaiseFilterChange();
                }
            }
        }

        /// <summary>
        /// Builds the STAGE group with one half-size toggle per stage. Each toggle is labelled with
        /// StageShortCode or, when that is null, StageDescription, and carries that stage's
        /// statuses sorted by SortOrder. With no stages the group stays empty and UpdateStatuses is
        /// not called.
        /// </summary>
        private void CreateStages()
        {
            _stages = new MenuItemGroup("STAGE");
            if (_stageList != null && _stageList.Any())
            {

                foreach (EntityPurchaseOrderStageDetail orderStage in _stageList)
                {
                    List<EntityPurchaseOrderStatusDetail> orderStatuses = new List<EntityPurchaseOrderStatusDetail>();

                    if (_statusList != null && _statusList.Any(x => x.EosId == orderStage.EosId))
                    {
                        orderStatuses.AddRange(_statusList.Where(x => x.EosId == orderStage.EosId).OrderBy(y => y.SortOrder).ToList());
                    }

                    EntityStageFilter menuItem = new EntityStageFilter(
                         orderStage.StageShortCode ?? orderStage.StageDescription, 
                         orderStage, orderStatuses, (o, isChecked) =>
                    {
                        // Only a check acts; unchecking a stage does nothing. Stages behave as a
                        // single choice, so every other stage item is unchecked.
                        if (isChecked)
                        {
                            foreach (MenuItem item in ((MenuItem)Stages).Items.Where(x => !Equals(x, o)))
                            {
                                item.UnCheck();
                            }

                            // A new EntityPurchasingStartParameter receives the result of
                            // CloneFilter, and EosId is set on that, not on the object Filter
                            // returned before. If Filter was null, the new parameter keeps its own
                            // inner filter, and EosId is set only if that is not null.
                            EntityPurchasingFilter currentFilter = null;
                            if (Filter != null)
                            {
                                currentFilter = Filter.CloneFilter();
                            }

                            _filter = new EntityPurchasingStartParameter();

                            if (currentFilter != null)
                            {
                                Filter.Filter = currentFilter;
                            }

                            RaisePropertyChanged(() => Filter);

                            if (_filter.Filter != null)
                            {
                                Filter.Filter.EosId = orderStage.EosId;
                            }

                            // Rebuilds the status menu for this stage, then copies its checked
                            // statuses into PsoIds before the change is reported.
                            UpdateStatuses((EntityStageFilter)o);
                            UpdateFilterFromStatuses();

                            RaiseFilterChange();

                            if (NavigationContext != null && NavigationContext.CurrentView != null)
                            {
                                NavigationContext.CurrentView.SetParameter(Filter);
                            }
                        }
                    }
                         )
                    { DisplaySize = DisplaySize.Half };

                    ((MenuItem)Stages).Items.Add(menuItem);
                }

                // Initial stage choice. Example: with stages whose EosIds are A, B and C, a
                // starting EosId of B checks B, while an empty EosId or X checks A.
                EntityStageFilter foundItem = ((MenuItem)Stages).Items.OfType<EntityStageFilter>().FirstOrDefault(x => x.OrderStageDetail != null && Filter != null && Filter.Filter != null && x.OrderStageDetail.EosId == Filter.Filter.EosId);
                if (foundItem == null)
                {
                    foundItem = ((MenuItem)Stages).Items.OfType<EntityStageFilter>().FirstOrDefault();
                }

                if (foundItem != null)
                {
                    foundItem.IsChecked = true;

                    UpdateStatuses(foundItem);
                }

                RaisePropertyChanged(() => Stages);
            }
        }

        /// <summary>
        /// Group entries draw on the whole status list. All Active holds every active status of any
        /// stage and appears only if the chosen stage has an active status. Outstanding and In
        /// Progress likewise hold such statuses of all stages and appear only if one belongs to the
        /// chosen stage. UpdateSortAndGroupDefinitions is invoked even when _statuses is null.
        /// </summary>
        private void UpdateStatuses(EntityStageFilter selectedStage)
        { 
            if (_statuses != null)
            {
                ((MenuItem)_statuses).Items.Clear();
                _statuses.MultiSelectItems.Clear();

                if (selectedStage != null)
                {
                    List<EntityPurchaseOrderStatusDetail> activeStatus = new List<EntityPurchaseOrderStatusDetail>();
                    List<EntityPurchaseOrderStatusDetail> outstandingStatus = new List<EntityPurchaseOrderStatusDetail>();
                    List<EntityPurchaseOrderStatusDetail> inProgressStatus = new List<EntityPurchaseOrderStatusDetail>();

                    // A blank EosId becomes null, so it then matches only statuses whose EosId is
                    // null.
                    string selectedStageEosId = selectedStage.OrderStageDetail != null && !string.IsNullOrEmpty(selectedStage.OrderStageDetail.EosId) ? selectedStage.OrderStageDetail.EosId : null;
                    if (_statusList != null && _statusList.Any())
                    {
                        if (_statusList.Any(x => x.EosId == selectedStageEosId && x.IsActive))
                        {
                            activeStatus.AddRange(_statusList.Where(x => x.IsActive).OrderBy(y => y.SortOrder).ToList());
                        }

                        if (_statusList.Any(x => x.IsOutstanding))
                        {
                            outstandingStatus.AddRange(_statusList.Where(x => x.IsOutstanding).OrderBy(y => y.SortOrder).ToList());
                        }

                        if (_statusList.Any(x => x.IsInProgress))
                        {
                            inProgressStatus.AddRange(_statusList.Where(x => x.IsInProgress).OrderBy(y => y.SortOrder).ToList());
                        }
                    }

                    if (activeStatus != null && activeStatus.Any())
                    {
                        _statuses.MultiSelectItems.Add(CreateAllStatus(activeStatus));
                    }

                    if (outstandingStatus != null && outstandingStatus.Any(x => x.EosId == selectedStageEosId))
                    {
                        _statuses.MultiSelectItems.Add(CreateOutstandingStatus(outstandingStatus));
                    }

                    if (inProgressStatus != null && inProgressStatus.Any(x => x.EosId == selectedStageEosId))
                    {
                        _statuses.MultiSelectItems.Add(CreateInProgressStatus(inProgressStatus));
                    }

                    if (selectedStage.Statuses != null && selectedStage.Statuses.Any()) 
                    {
                        foreach (EntityPurchaseOrderStatusDetail status in selectedStage.Statuses)
                        {
                            // Statuses whose EosId equals the PurchaseOrderStatus.Cancelled key
                            // get no checkbox.
                            if (status.EosId != EnumsHelper.GetKeyValue(PurchaseOrderStatus.Cancelled))
                            {
                                List<string> nonSelectionStatus = new List<string>();

                                // A PsoId shared with any inactive status starts unchecked.
                                // Example: if P1 appears on one active and one inactive status,
                                // the stage's P1 checkbox starts unchecked, while a P2 that is
                                // only active starts checked.
                                if (_statusList != null && _statusList.Any(x => !x.IsActive))
                                {
                                    nonSelectionStatus.AddRange(_statusList.Where(x => !x.IsActive).Select(y => y.PsoId).Distinct().ToList());
                                }

                                ((MenuItem)_statuses).Items.Add(new MenuItemCheckbox<EntityPurchaseOrderStatusDetail>(status.PsoDescription, null, (item, b) =>
                                {
                                    // Ticking a single status drops any group selection and
                                    // rewrites PsoIds; it does not call RaiseFilterChange itself.
                                    _statuses?.UnSelectMulti();
                                    UpdateFilterFromStatuses();
                                })
                                {
                                    Entity = status,
                                    IsChecked = !nonSelectionStatus.Contains(status.PsoId)

                                });
                            }
                        }
                    }
                }
            }

            UpdateSortAndGroupDefinitions?.Invoke(); 
        }

        /// <summary>
        /// Creates the All Active group entry, already checked. A null list, as passed from
        /// CreateAdditionalFilters, means every status whose PsoId is not shared by an inactive
        /// status. Example: with A(PsoId 1, active), B(PsoId 1, inactive) and C(PsoId 2, active),
        /// only C is kept. A null list with no statuses at all gives an empty entry.
        /// </summary>
        private MenuItemCheckbox CreateAllStatus(List<EntityPurchaseOrderStatusDetail> statusList)
        {
            if (statusList == null && _statusList != null && _statusList.Any())
            {
                List<string> nonSelectionStatus = new List<string>();

                if (_statusList != null && _statusList.Any(x => !x.IsActive))
                {
                    nonSelectionStatus.AddRange(_statusList.Where(x => !x.IsActive).Select(y => y.PsoId).Distinct().ToList());
                }

                statusList = _statusList.Where(x => !nonSelectionStatus.Contains(x.PsoId)).ToList();

            }
            else if (statusList == null)
            {
                statusList = new List<EntityPurchaseOrderStatusDetail>();
            }
            // When called from CreateAdditionalFilters, this runs before _statuses is assigned, so
            // any callback fired by Check finds _statuses null and does nothing.
            MenuItemCheckbox item = CreateMultiCheckBoxItem("All Active", statusList.ToArray());
            item.Check();
            return item;
        }

        /// <summary>
        /// Unlike All Active, the Outstanding and In Progress entries are not checked on creation.
        /// </summary>
        private MenuItemCheckbox CreateOutstandingStatus(List<EntityPurchaseOrderStatusDetail> statusList)
        {
            return CreateMultiCheckBoxItem("Outstanding", statusList.ToArray());
        }

        private MenuItemCheckbox CreateInProgressStatus(List<EntityPurchaseOrderStatusDetail> statusList)
        {
            return CreateMultiCheckBoxItem("In Progress", statusList.ToArray());
        }

        /// <summary>
        /// Group checkbox whose Entity is the list of statuses it stands for. Checking it unchecks
        /// the other group entries and sets each single status checkbox to whether its status is in
        /// the list, by List.Contains. Unchecking it unchecks every single status. It changes only
        /// checkbox states and does not write PsoIds itself.
        /// </summary>
        private MenuItemCheckbox CreateMultiCheckBoxItem(string name, params EntityPurchaseOrderStatusDetail[] statuses)
        {
            MenuItemCheckbox<List<EntityPurchaseOrderStatusDetail>> item = new MenuItemCheckbox<List<EntityPurchaseOrderStatusDetail>>(name, null, (menuItem, isChecked) =>
            {
                if (_statuses != null)
                {
                    List<MenuItemCheckbox<EntityPurchaseOrderStatusDetail>> statusItems = ((MenuItem)_statuses).Items.OfType<MenuItemCheckbox<EntityPurchaseOrderStatusDetail>>().ToList();
                    List<MenuItem> multiStatusItems = _statuses.MultiSelectItems.Where(x => !Equals(x, menuItem)).ToList();
                    List<EntityPurchaseOrderStatusDetail> list = ((MenuItemCheckbox<List<EntityPurchaseOrderStatusDetail>>)menuItem).Entity;
                    if (isChecked)
                    {
                        foreach (MenuItem multiStatus in multiStatusItems)
                        {
                            multiStatus.UnCheck();
                        }

                        foreach (MenuItemCheckbox<EntityPurchaseOrderStatusDetail> statusItem in statusItems)
                        {
                            if (list.Contains(statusItem.Entity))
                            {
                                statusItem.Check();
                            }
                            else
                            {
                                statusItem.UnCheck();
                            }
                        }
                    }
                    else
                    {
                        foreach (MenuItemCheckbox<EntityPurchaseOrderStatusDetail> statusItem in statusItems)
                        {
                            statusItem.UnCheck();
                        }
                    }
                }


            })
            { Entity = statuses.ToList() };
            return item;
        }

        /// <summary>
        /// Copies the PsoIds of the checked single status checkboxes into the filter. When none is
        /// checked, PsoIds is left as it was.
        /// </summary>
        private void UpdateFilterFromStatuses()
        {

            if (Filter != null && _statuses != null)
            {
                List<EntityPurchaseOrderStatusDetail> statuses = ((MenuItem)_statuses).Items.OfType<MenuItemCheckbox<EntityPurchaseOrderStatusDetail>>().Where(x => x.IsChecked).Select(x => x.Entity).ToList();

                if (statuses != null && statuses.Any())
                {
                    if (Filter != null && Filter.Filter != null)
                        Filter.Filter.PsoIds = statuses.Select(x => x.PsoId).ToList();

                }
            }
        }

        /// <summary>
        /// Builds the FILTERS group in the order statuses, urgent, tracked. The status
        /// multi-selection starts with only the checked All Active entry; its callback writes
        /// PsoIds and reports the change.
        /// </summary>
        private void CreateAdditionalFilters()
        {

            _additionalFilters = new MenuItemGroup("FILTERS");

            _statuses = new MenuItemMultiSelection("Statuses", item =>
            {
                UpdateFilterFromStatuses();
                RaiseFilterChange();
            }, CreateAllStatus(null)) { DisplaySize = DisplaySize.Half, Icon = "FilterGeometry", EllipseSize = 17 };




            _urgent = new MenuItemToggleButton("Show Urgent", "ExclamationGeometry", (item, isChecked) =>
            {
                if (Filter != null && Filter.Filter != null)
                {

                    // Urgent on restricts priorities to the single Urgent key; urgent off sets an
                    // empty list rather than null.
                    Filter.Filter.OrderPriorityIds = isChecked ? new List<string> { EnumsHelper.GetKeyValue(EntityPurchaseOrderPriority.Urgent) } : new List<string>();
                }

                RaiseFilterChange();
            });



            // The tracked toggle reports nothing when Filter or its inner filter is null, whereas
            // the urgent toggle reports regardless.
            _tracked = new MenuItemToggleButton("Show Tracked", "ShowTrackedGeometry", (o, isChecked) =>
            {
                if (Filter != null && Filter.Filter != null)
                {
                    Filter.Filter.IsTrackedOrder = isChecked;

                    if (_stages != null)
                    {
                        // While tracked orders are shown, the stage group is disabled; the
                        // filter's EosId is left as it was.
                        _stages.IsEnabled = !isChecked;
                    }

                    // Reload Data
                    if (Filter.Filter != null)
                    {
                        RaiseFilterChange();
                    }
                }
            });

            //Add the items to the group

            ((MenuItem)_additionalFilters).Items.Add(_statuses);
            ((MenuItem)_additionalFilters).Items.Add(_urgent);
            ((MenuItem)_additionalFilters).Items.Add(_tracked);
        }


        /// <summary>
        /// Refreshes the procurement filter
        /// </summary>
        public void Refresh(EntityPurchasingStartParameter filter)
        {
            // Stores the caller's parameter object itself, then re-checks the matching stage and
            // rewrites PsoIds from the rebuilt status checkboxes. A null filter is stored, but
            // nothing else is updated.
            _filter = filter;

            if (_filter != null)
            {
                RefreshStages();
                UpdateFilterFromStatuses();
            }
        }

        /// <summary>
        /// Acts only when the filter has a non-blank EosId: the stage with that EosId is checked
        /// and its statuses are rebuilt, and every other stage is unchecked. If none matches, all
        /// stages end up unchecked. With a blank EosId the current stage checks stay as they are.
        /// </summary>
        private void RefreshStages()
        {
            if (Stages != null)
            {
                List<EntityStageFilter> menuItems = ((MenuItem)Stages).Items.OfType<EntityStageFilter>().ToList();

                foreach (EntityStageFilter menuItem in menuItems)
                {
                    string orderStage =
                        menuItem.OrderStageDetail != null && !string.IsNullOrWhiteSpace(menuItem.OrderStageDetail.EosId)
                            ? menuItem.OrderStageDetail.EosId
                            : null;

                    if (Filter != null && Filter.Filter != null && !string.IsNullOrWhiteSpace(Filter.Filter.EosId))
                    {
                        if (Equals(orderStage, Filter.Filter.EosId)) 
                        {
                            menuItem.Check(); 
                            UpdateStatuses(menuItem);
                        }
                        else
                        {
                            menuItem.UnCheck();
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Loads the entity company list lazily, on a change of the open state while it is not yet
        /// initialised.
        /// </summary>
        private void OnIsEntityCompanyOpenChanged()
        {
            if (_entityCompany != null && !_entityCompany.IsInitialised)
            {
                EntityCompany.Initialise();
            }
        }

    
        #region Overrides
        /// <summary>
        /// With a quick search active, CoyId overrides AccountingCompanyId first. The result of
        /// CloneFilter is then placed in a new start parameter, which is set on the current view
        /// and passed to the callback. Each report therefore hands consumers a different parameter
        /// object.
        /// </summary>
        protected override void RaiseFilterChange()
        {
            if (IsClearVisible)
            {
                Filter.Filter.AccountingCompanyId = CoyId;
            }

            if (_applyFilterAction != null)
            {
                if (Filter != null)
                {
                    EntityPurchasingFilter currentFilter = Filter.CloneFilter();

                    _filter = new EntityPurchasingStartParameter();

                    Filter.Filter = currentFilter;

                }

                if (NavigationContext != null && NavigationContext.CurrentView != null)
                {

                    NavigationContext.CurrentView.SetParameter(Filter);
                }
                _applyFilterAction.Invoke(Filter);
            }
        }

        /// <summary>
        /// Applies the quick search values to the filter and shows the clear option. While
        /// IsClearVisible stays true, each RaiseFilterChange reapplies CoyId. The change itself is
        /// not reported here.
        /// </summary>
        protected override void OnSearch(string searchText)
        {

            IsClearVisible = true;
            IsQuickSearch = true;
            if (Filter != null && Filter.Filter != null)
            {
                Filter.Filter.AccountingCompanyId = CoyId;
                Filter.Filter.OrderNumber = OrderNumber;
            }
        }

        /// <summary>
        /// Example: CoyId "" with OrderNumber "  " cannot search; a non-blank value in either one
        /// can.
        /// </summary>
        protected override bool CanSearch()
        {
            return !string.IsNullOrWhiteSpace(CoyId) || !string.IsNullOrWhiteSpace(OrderNumber);
        }



        /// <summary>
        /// Clearing is always allowed, even when nothing was searched.
        /// </summary>
        protected override bool CanClearSearch()
        {
            return true;
        }

        protected override void OnClearSearch()
        {
            ClearSearch();
        }



        /// <summary>
        /// Releases the children and ends with base.Cleanup. Afterwards _applyFilterAction is null,
        /// so RaiseFilterChange reports nothing. _statuses and _stages are null too, so
        /// UpdateStatuses and UpdateFilterFromStatuses skip their menu work.
        /// </summary>
        public override void Cleanup()
        {

            if (_stageList != null)
            {
                // Clear empties the caller's list instances as well, since these fields hold the
                // same references passed to the constructor.
                _stageList.Clear();
                _stageList = null;
            }

            if (_statusList != null)
            {
                _statusList.Clear();
                _statusList = null;
            }

            if (_applyFilterAction != null)
            {
                _applyFilterAction = null;
            }

            if (_statuses != null)
            {
                _statuses.Cleanup();
                _statuses = null;
            }
            if (_filter != null)
            {
                _filter.Cleanup();
                _filter = null;

            }
            if (_stages != null)
            {
                _stages.Cleanup();
                _stages = null;

            }

            if (_urgent != null)
            {
                _urgent.Cleanup();
                _urgent = null;
            }

            if (_tracked != null)
            {
                _tracked.Cleanup();
                _tracked = null;
            }

            if (_additionalFilters != null)
            {
                _additionalFilters.Cleanup();
                _additionalFilters = null;
            }

            if (_accountingCompanyLookup != null)
            {
                _accountingCompanyLookup.Cleanup();
                _accountingCompanyLookup = null;
            }

            if (_entityCompany != null)
            {
                _entityCompany.Cleanup();
                _entityCompany = null;
            }

            base.Cleanup();
        }

        #endregion

        /// <summary>
        /// Updates the sort and group definition.
        /// </summary>
        public delegate void UpdateSortAndGroupDefinition();
    }

}
