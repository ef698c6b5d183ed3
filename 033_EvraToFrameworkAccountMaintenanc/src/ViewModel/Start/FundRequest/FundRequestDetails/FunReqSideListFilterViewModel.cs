/*
 * Drives a side-list filter for fund requests. The user picks a fleet from a tree or a fleet
 * lookup, a date range aligned to whole months, and two groups of checkbox filters. Each change
 * becomes a FundReqPeriodListRequest that is passed to the callback given to the constructor. The
 * constructor stores the tree and lists, then OnInitialise builds the office-only lookup, the
 * default current-year range and the checkbox groups, in that order. Picking a leaf fleet starts
 * an asynchronous validation call whose response is kept in a field and decides whether later
 * filters carry the fleet id. Every filter goes out through RaiseFilterChange, which sends null
 * when no tree node is selected.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.Framework.Common.Services;

using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.ViewModel.Menu;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.Framework.Common.Module.ViewModel.Lookups;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.DataServices.Shared.Contracts.Accounts;
using EvraTo.Contracts.Custom.Accounts;
using EvraTo.Framework.Common.Model.Finance;
using EvraTo.Contracts.Custom.Common;

using EvraTo.DataServices.Shared.Enumerations.Accounts;

namespace EvraTo.Framework.AccountMaintenance.ViewModel.Start.FundRequest.FundRequestDetails
{
    public class FunReqSideListFilterViewModel : BaseFilterViewModel
    {
        #region Fields
        /// <summary>
        /// Checkbox groups for status and FR type; RaiseFilterChange reads the checked rows from
        /// both whenever a tree node is selected.
        /// </summary>
        private MenuItemMultiSelection _statuses;
        private MenuItemMultiSelection _fRStatuses;

        /// <summary>
        /// Lookup rows behind the status checkboxes, and also the entity of the status "All"
        /// checkbox, whose handler does nothing while this is null.
        /// </summary>
        private List<FNAttributeLookupCodeDetails> _statusList;
        /// <summary>
        /// Left null by the four-argument constructor, in which case the FR Type group gets no row
        /// checkboxes.
        /// </summary>
        private List<FNAttributeLookupCodeDetails> _fRStatusList;
        private SpecialisedObservableCollection<UserMenuItem> _fundRequestFleetTree;
        /// <summary>
        /// Receives each built filter, or null when no tree node is selected; Cleanup sets it to
        /// null.
        /// </summary>
        public Action<FundReqPeriodListRequest> _applyFilterAction;
        private MenuItemGroup _statusActions;
        private DateTime? _selectedYear;
        /// <summary>
        /// The setters and their cross-adjustments keep the start on the first day of a month and
        /// the end on the last day of a month.
        /// </summary>
        private DateTime _startDate;
        private DateTime _endDate;
        public FleetLookupControlViewModel _fleetLookup;
        private bool _isFilterOpen;
        #endregion
        #region Properties
        public SpecialisedObservableCollection<UserMenuItem> FundRequestFleetTree
        {
            get { return _fundRequestFleetTree; }
            set { Set(() => FundRequestFleetTree, ref _fundRequestFleetTree, value); }
        }
        public MenuItemGroup StatusActions
        {
            get { return _statusActions; }
            set { Set(() => StatusActions, ref _statusActions, value); }
        }
        public DateTime? SelectedYear
        {
            get
            {
                return _selectedYear;
            }
            set
            {
                if (Set(() => SelectedYear, ref _selectedYear, value))
                {
                    RaiseFilterChange();
                }
            }
        }
        public DateTime StartDate
        {
            get
            {
                return _startDate;
            }
            set
            {
                // Snaps to the first of the month before comparing, so 17 March 2024 becomes 1
                // March 2024 and Set reports a change only when the month differs.
                value = new DateTime(value.Year, value.Month, 1);
                if (Set(() => StartDate, ref _startDate, value))
                {
                    // A start past the end moves the end to 31 December of the start's year
                    // through the field, so the EndDate setter's logic and filter raise don't run;
                    // start 1 May 2024 with end 29 Feb 2024 gives end 31 Dec 2024.
                    if (value > this.EndDate)
                    {
                        this._endDate = new DateTime(value.Year, 12, DateTime.DaysInMonth(value.Year, 12));
                        this.RaisePropertyChanged(() => this.EndDate);
                    }
                    // The filter is raised only when a tree node is selected, the same condition
                    // RaiseFilterChange needs to build a request.
                    if(this.FundRequestFleetTree.SelectedItem != null)
                    RaiseFilterChange();
                }
            }
        }
        public DateTime EndDate
        {
            get
            {
                return _endDate;
            }
            set
            {
                // Snaps to the last day of the month, leap years included: 10 Feb 2024 becomes 29
                // Feb 2024 and 10 Feb 2023 becomes 28 Feb 2023.
                value = new DateTime(value.Year, value.Month, DateTime.DaysInMonth(value.Year, value.Month));

                if (Set(() => EndDate, ref _endDate, value))
                {
                    // An end before the start pulls the start back to 1 January of the end's year,
                    // set through the field as in the opposite case; end 30 Apr 2023 with start 1
                    // Jun 2024 gives start 1 Jan 2023.
                    if (value < this.StartDate)
                    {
                        this._startDate = new DateTime(value.Year, 1, 1);
                        this.RaisePropertyChanged(() => this.StartDate);
                    }

                    if (this.FundRequestFleetTree.SelectedItem != null)
                    RaiseFilterChange();
                    
                }
            }
        }
      
        public FleetLookupControlViewModel FleetLookup
        {
            get { return _fleetLookup; }
            set { Set(() => FleetLookup, ref _fleetLookup, value); }
        }
        /// <summary>
        /// Opened by OnInitialise and closed once a leaf fleet passes validation with a blank
        /// message.
        /// </summary>
        public bool IsFilterOpen
        {
            get
            {
                return this._isFilterOpen;
            }
            set
            {
                Set(() => IsFilterOpen, ref _isFilterOpen, value);
            }
        }

        /// <summary>
        /// Last fleet validation response; while its message is non-blank, RaiseFilterChange sends
        /// no fleet id. A failed call clears it, while a cancelled call or a skipped call leaves it
        /// unchanged.
        /// </summary>
        FundingReportResponse fundReqValidationResp = null;

        #endregion

        #region Constructor
        /// <summary>
        /// Four-argument form with no FR type list, so the FR Type group stays empty and its "All"
        /// checkbox handler has nothing to act on.
        /// </summary>
        public FunReqSideListFilterViewModel(INavigationContext navigationContext, Action<FundReqPeriodListRequest> filterAction,
            List<UserMenuItem> tree, List<FNAttributeLookupCodeDetails> statusList)
            : base(navigationContext)
        {
            _applyFilterAction = filterAction;
            // The tree must be assigned before OnInitialise, because the date setters it calls
            // read the tree's SelectedItem.
            FundRequestFleetTree = new SpecialisedObservableCollection<UserMenuItem>(tree);
            // Every tree selection change goes through SelectedValueChanged, which validates leaf
            // fleets and updates the tree's optimiser flags.
            FundRequestFleetTree.OnSelectedItemChanged = (item) => SelectedValueChanged(item);
            _statusList = statusList;
            OnInitialise();
        }
        public FunReqSideListFilterViewModel(INavigationContext navigationContext, Action<FundReqPeriodListRequest> filterAction,
            List<UserMenuItem> tree, List<FNAttributeLookupCodeDetails> statusList,List<FNAttributeLookupCodeDetails>fRStatusList)
            : base(navigationContext)
        {
            _applyFilterAction = filterAction;
            FundRequestFleetTree = new SpecialisedObservableCollection<UserMenuItem>(tree);
            FundRequestFleetTree.OnSelectedItemChanged = (item) => SelectedValueChanged(item);
            _statusList = statusList;
            _fRStatusList = fRStatusList;
            OnInitialise();
        }
        private void OnInitialise()
        {

            // The lookup searches office fleets only; FleetLookup_SelectedItemChanged maps its
            // picks onto tree nodes.
            FleetLookup = new FleetLookupControlViewModel(this.NavigationContext, FleetLookup_SelectedItemChanged,
                new SearchFleetRequest {FleetTypes = new List<FleetType> {FleetType.Office } });

            // The end still holds the default DateTime, so setting the start to 1 January moves
            // the end to 31 December of that year, and the next line finds no change and raises
            // nothing.
            StartDate = new DateTime(DateTime.Now.Year, 1, 1);
            EndDate = new DateTime(DateTime.Now.Year, 12, 31);
            // Built after the dates, so every RaiseFilterChange call after initialisation finds
            // both groups.
            SetupStatusFilter();
            IsFilterOpen = true;

        }
        protected override void RaiseFilterChange()
        {
            // Status and FR type ids come only from the row checkboxes. The "All" checkboxes hold
            // a list entity, so OfType skips them, and a group with nothing checked yields an
            // empty list.
            if (FundRequestFleetTree != null && FundRequestFleetTree.SelectedItem != null)
            {
                // When the last fleet check returned a non-blank message, the filter goes out with
                // no fleet id but still carries the fleet's display name. The response is kept
                // from the previous check, so it applies until the next check replaces it.
                FundReqPeriodListRequest filter = new FundReqPeriodListRequest
                {
                    FleetId = !string.IsNullOrWhiteSpace(fundReqValidationResp?.ValidationMsg) ? null : FundRequestFleetTree.SelectedItem.Identifier,
                    StausList = _statuses.Items.OfType<MenuItemCheckbox<FNAttributeLookupCodeDetails>>().Where(x => x.IsChecked).Select(x => x.Entity.FlnId).ToList(),
                    FundReqList = _fRStatuses.Items.OfType<MenuItemCheckbox<FNAttributeLookupCodeDetails>>().Where(x => x.IsChecked).Select(x => x.Entity.FlnId).ToList(),
                    FrdStartDate = StartDate,
                    FrdEndDate = EndDate,
                    FrdName = FundRequestFleetTree.SelectedItem.DisplayText
                    
            };
                if (_applyFilterAction != null)
                {
                    _applyFilterAction(filter);
                }
            }
            else
            {
               _applyFilterAction?.Invoke(null);
            }

        }

        /// <summary>
        /// Widens both dates to whole calendar years and uses the current year for a missing value:
        /// (15 Mar 2022, null) gives 1 Jan 2022 to 31 Dec of the current year. The setters may
        /// already raise the filter when a node is selected, so the callback can run up to three
        /// times here.
        /// </summary>
        public void SetStartDateEndDate(DateTime? startDate,DateTime? endDate)
        {
            StartDate = !startDate.HasValue? new DateTime(DateTime.Now.Year, 1, 1) : new DateTime(startDate.Value.Year, 1, 1);
            EndDate = !endDate.HasValue ? new DateTime(DateTime.Now.Year, 12, 31) : new DateTime(endDate.Value.Year, 12, 31);
            // Raised again so bindings refresh even when the setters saw no change.
            this.RaisePropertyChanged(() => this.StartDate);
            this.RaisePropertyChanged(() => this.EndDate);
            RaiseFilterChange();
        }
        #endregion


        #region Private Methods
        private void SetupStatusFilter()
        {

            // One group holds both multi-selections, status first and FR type second.
            StatusActions = new MenuItemGroup("FILTERS");
            // Any selection change in the group raises the filter; the "All" checkbox is built and
            // checked before the row items are added.
            _statuses = new MenuItemMultiSelection("Status", item => RaiseFilterChange(), CreateAllStatus())
            {
                DisplaySize = DisplaySize.Small,
                Icon = "FilterGeometry",
                EllipseSize = 17,

            };
            foreach (FNAttributeLookupCodeDetails item in _statusList)
            {
                // Each status row starts checked, is labelled with FlnDescription, and calls
                // UnSelectMulti on the status group when toggled.
                _statuses.Items.Add(new MenuItemCheckbox<FNAttributeLookupCodeDetails>(item.FlnDescription, null, (menuItem, value) =>
                {
                    if (_statuses != null)
                    {
                        _statuses.UnSelectMulti();

                    }


                }) { IsChecked = true, Entity = item });



            }
            StatusActions.Items.Add(_statuses);


           _fRStatuses = new MenuItemMultiSelection("FR Type", item => RaiseFilterChange(), CreateAllFRStatus())
            {
                DisplaySize = DisplaySize.Small,
                Icon = "FilterGeometry",
                EllipseSize = 17,

            };
            // A null FR type list yields no rows, so only the "All" checkbox appears.
            foreach (FNAttributeLookupCodeDetails item in _fRStatusList ?? new List<FNAttributeLookupCodeDetails>())
            {
                // FR type rows are labelled with FlnName rather than FlnDescription, and they also
                // start checked.
                _fRStatuses.Items.Add(new MenuItemCheckbox<FNAttributeLookupCodeDetails>(item.FlnName, null, (menuItem, value) =>
                {
                    if (_fRStatuses != null)
                    {
                        _fRStatuses.UnSelectMulti();
                    }


                }) { IsChecked = true, Entity = item });



            }
            StatusActions.Items.Add(_fRStatuses);


        }

        private void UpdateFilterFromStatuses()
        {
            if (_statuses != null)
            {
                var selected = _statuses.Items.OfType<MenuItemCheckbox<FNAttributeLookupCodeDetails>>().Where(x => x.IsChecked).Select(x => x.Entity).ToList();
            }
        }

        /// <summary>
        /// The checked "All" item carries the whole status list as its entity.
        /// </summary>
        private MenuItemCheckbox CreateAllStatus()
        {
            MenuItemCheckbox item = CreateMultiCheckBoxItem("All", _statusList);
            item.Check();
            return item;
        }

        /// <summary>
        /// The handler ignores statusList and always works on _statuses and _statusList, so it fits
        /// only the status group.
        /// </summary>
        private MenuItemCheckbox CreateMultiCheckBoxItem(string name, List<FNAttributeLookupCodeDetails> statusList)
        {
            var item = new MenuItemCheckbox<List<FNAttributeLookupCodeDetails>>(name, null,
                (menuItem, isChecked) =>
                {
                    if (_statusList != null)
                    {
                        var otherItems = _statuses.Items.OfType<MenuItemCheckbox<FNAttributeLookupCodeDetails>>().ToList();
                        var multis = _statuses.MultiSelectItems.Where(x => !object.Equals(x, menuItem)).ToList();
                        var selectedEntities = ((MenuItemCheckbox<List<FNAttributeLookupCodeDetails>>)menuItem).Entity;

                        // Checking "All" first unchecks the group's other multi-select items, then
                        // checks the rows whose entity is in the list and unchecks the rest; with
                        // the full list, every row ends up checked.
                        if (isChecked)
                        {
                            foreach (MenuItem otherItem in multis)
                            {
                                otherItem.UnCheck();
                            }

                            foreach (MenuItemCheckbox<FNAttributeLookupCodeDetails> otherItem in otherItems)
                            {
                                if (selectedEntities.Contains(otherItem.Entity))
                                {
                                    otherItem.Check();
                                }
                                else
                                {
                                    otherItem.UnCheck();
                                }
                            }
                        }
                        else
                        {
                            // Unchecking "All" leaves no status row checked.
                            foreach (var otherItem in otherItems)
                            {
                                otherItem.UnCheck();
                            }
                        }

                    }

                });
            item.Entity = statusList;
            return item;
        }

        private MenuItemCheckbox CreateAllFRStatus()
        {
            MenuItemCheckbox item = CreateMultiFRCheckBoxItem("All", _fRStatusList);
            item.Check();
            return item;
        }

        /// <summary>
        /// The parameter shares the field's name and hides it, so the null check and the entity
        /// below use the argument; with a null argument the handler does nothing.
        /// </summary>
        private MenuItemCheckbox CreateMultiFRCheckBoxItem(string name, List<FNAttributeLookupCodeDetails> _fRStatusList)
        {
            var item = new MenuItemCheckbox<List<FNAttributeLookupCodeDetails>>(name, null,
                (menuItem, isChecked) =>
                {
                    if (_fRStatusList != null)
                    {
                        var otherItems = _fRStatuses.Items.OfType<MenuItemCheckbox<FNAttributeLookupCodeDetails>>().ToList();
                        var multis = _fRStatuses.MultiSelectItems.Where(x => !object.Equals(x, menuItem)).ToList();
                        var selectedEntities = ((MenuItemCheckbox<List<FNAttributeLookupCodeDetails>>)menuItem).Entity;

                        if (isChecked)
                        {
                            foreach (MenuItem otherItem in multis)
                            {
                                otherItem.UnCheck();
                            }


                            foreach (MenuItemCheckbox<FNAttributeLookupCodeDetails> otherItem in otherItems)
                            {
                                if (selectedEntities.Contains(otherItem.Entity))
                                {
                                    otherItem.Check();
                                }
                                else
                                {
                                    otherItem.UnCheck();
                                }
                            }
                        }
                        else
                        {
                            foreach (var otherItem in otherItems)
                            {
                                otherItem.UnCheck();
                            }
                        }

                    }

                });
            item.Entity = _fRStatusList;
            return item;
        }

        /// <summary>
        /// A non-null selection starts validation and then finds the matching node, selects it and
        /// sets optimiser flags. A null selection raises the filter, which then sends null.
        /// </summary>
        private void SelectedValueChanged(UserMenuItem obj)
        {
            if (obj != null)
            {
                // Returns at the first await that doesn't complete at once, so for a leaf the tree
                // walk below usually runs before the filter is raised; for a node with children
                // the filter is raised here, before the walk.
                GetFundReqValidationMessage(obj);
                if (FundRequestFleetTree != null && FundRequestFleetTree.Any())
                {
                    foreach (UserMenuItem vfItem in FundRequestFleetTree)
                    {
                        if (vfItem != null && vfItem.Children != null && vfItem.Children.Any())
                        {
                            // Under the top-level node titled "All Offices", fleets sit one level
                            // deeper inside folders; other top-level nodes hold fleets directly.
                            if (vfItem.DisplayText == "All Offices")
                            {
                                foreach (UserMenuItem folder in vfItem.Children)
                                {
                                    // Folders before the match get their own flag and the root's
                                    // flag cleared, and the matching folder and root are flagged.
                                    // The break leaves only the folder loop, so later top-level
                                    // nodes are still visited.
                                    if (folder.Children.Any(x => x.Identifier == obj.Identifier))
                                    {
                                        FundRequestFleetTree.SelectedItem =
                                            folder.Children.FirstOrDefault(x => x.Identifier == obj.Identifier);
                                        vfItem.IsOptimiserEnabled = true;
                                        folder.IsOptimiserEnabled = true;
                                        break;
                                    }
                                    else
                                    {
                                        vfItem.IsOptimiserEnabled = false;
                                        folder.IsOptimiserEnabled = false;
                                    }
                                }

                            }
                            else
                            {
                                // Here the break also ends the walk over top-level nodes, so nodes
                                // after a match keep their flags.
                                if (vfItem.Children.Any(x => x.Identifier == obj.Identifier))
                                {
                                    FundRequestFleetTree.SelectedItem =
                                        vfItem.Children.FirstOrDefault(x => x.Identifier == obj.Identifier);
                                    vfItem.IsOptimiserEnabled = true;
                                    break;
                                }
                                else
                                {
                                    vfItem.IsOptimiserEnabled = false;
                                }
                            }
                        }
                    }
                }
            }
            else
            {
                RaiseFilterChange();
            }
        }
        private void GetFundReqValidationMessage(UserMenuItem obj)
        {
            // The task is discarded; its faults are caught and shown inside it, and the busy count
            // is released by its finally block.
            _=GetFundReqValidationMessageasync(obj);

        }
        private async Task GetFundReqValidationMessageasync(UserMenuItem obj)
        {
            // Only leaf nodes are validated; a node with children raises the filter at once, using
            // the response left from the last check.
            if (!obj.HasChildren)
            {
                FundingReportRequest fundRequest = new FundingReportRequest();
                fundRequest.FleetId = obj.Identifier;
                fundRequest.ValidationTypes = new List<string>
                {
                    DataServices.Shared.Enumerations.EnumsHelper.GetKeyValue(FundRequestValidationType.ValidateSelectedFleetWithOthers)

                };
                // The token is taken before the busy count goes up, and the finally block releases
                // the count on every path out of the try.
                var token = GetCurrentCancellationToken();

                AddIsBusy();

                try
                {

                    // An empty FleetId skips the call and keeps the previous response; a cancelled
                    // call also keeps it, since that catch does nothing.
                    if (fundRequest != null && !string.IsNullOrEmpty(fundRequest?.FleetId))
                    {
                        fundReqValidationResp = await VMService.DataService.AccountsServiceCoreAPI.GetFundReqValidationByFleet(fundRequest, token);
                    }
                }
                catch (OperationCanceledException)
                {


                }
                catch (Exception ex)
                {
                    // A failed call clears the response, so the next filter carries the fleet id,
                    // and the exception message is shown.
                    fundReqValidationResp = null;
                    VMService.DialogService.Alert(ex.Message);
                }
                finally
                {
                    
                    RemoveIsBusy();
                }

                // A non-blank message is shown and the filter goes out without a fleet id, leaving
                // the panel open; otherwise the filter carries the fleet id and the panel closes.
                if (fundReqValidationResp != null && !string.IsNullOrWhiteSpace(fundReqValidationResp.ValidationMsg))
                {                  
                    VMService.DialogService.Alert(fundReqValidationResp.ValidationMsg);
                    RaiseFilterChange();
                }
                else
                {
                    RaiseFilterChange();
                    IsFilterOpen = false;
                }
            }
            else
            {
                RaiseFilterChange();
            }
        }
        /// <summary>
        /// Maps a lookup pick onto the tree. The guard tests the lookup's own Identifier, while
        /// nodes are matched on its Entity's Identifier. Unlike SelectedValueChanged, it has no
        /// break and clears no flags, so with duplicate identifiers the last match is selected and
        /// flags set on earlier matches remain.
        /// </summary>
        private void FleetLookup_SelectedItemChanged(LookupViewModel obj)
        {
            if (obj != null && !string.IsNullOrWhiteSpace(obj.Identifier))
            {
                if (FundRequestFleetTree != null && FundRequestFleetTree.Any())
                {
                    foreach (UserMenuItem vfItem in FundRequestFleetTree)
                    {
                        if (vfItem != null && vfItem.Children != null && vfItem.Children.Any())
                        {
                            if (vfItem.DisplayText == "All Offices")
                            {
                                foreach (UserMenuItem folder in vfItem.Children)
                                {
                                    if (folder.Children.Any(x => x.Identifier == obj.Entity.Identifier))
                                    {
                                        FundRequestFleetTree.SelectedItem =
                                            folder.Children.FirstOrDefault(x => x.Identifier == obj.Entity.Identifier);
                                        vfItem.IsOptimiserEnabled = true;
                                        folder.IsOptimiserEnabled = true;
                                    }
                                }

                            }
                            else
                            {
                                if (vfItem.Children.Any(x => x.Identifier == obj.Entity.Identifier))
                                {
                                    FundRequestFleetTree.SelectedItem =
                                        vfItem.Children.FirstOrDefault(x => x.Identifier == obj.Entity.Identifier);
                                    vfItem.IsOptimiserEnabled = true;
                                }
                            }
                        }
                    }
                }
            }
        }
        #endregion

        /// <summary>
        /// Drops the callback and status state, runs Cleanup on the tree and the lookup before
        /// dropping them, and then lets the base class clean up.
        /// </summary>
        public override void Cleanup()
        {
            _statuses = null;
            _statusList = null;
            _applyFilterAction = null;
            _statusActions = null;
            if (_fundRequestFleetTree != null)
            {
                _fundRequestFleetTree.Cleanup();
                _fundRequestFleetTree = null;
            }
             
            if (_fleetLookup != null)
            {              
                _fleetLookup.Cleanup();
                _fleetLookup = null;
            }
            base.Cleanup();
        }
    }
}
