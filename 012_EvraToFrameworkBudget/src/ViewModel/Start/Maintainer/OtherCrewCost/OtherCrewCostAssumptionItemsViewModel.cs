/*
 * Lists CBA wage agreement types in a side list and tracks which yearly other-crew-cost header is
 * selected, combining both choices into one shared grid request that is broadcast through the
 * default messenger. GetItems loads the headers when none are cached and, unless there are unsaved
 * edits, picks a year; it then reloads the agreement list, filters it by the side filter's search
 * text and selects its first entry. Choosing a year fills the request's header fields, and
 * choosing a list item fills its CBA fields. Each accepted change resends the whole request, but
 * only once a header has supplied an active flag. Add, Edit and Clone commands open a separate
 * year view. An entity-changed message for that year view, carrying this context's ID, clears and
 * reloads the headers and reselects the year it reports. Cleanup unregisters the message handler
 * and releases the cached lists, filter and request.
 */
using EvraTo.Framework.Budget.ViewModel.Data;
using EvraTo.Framework.Budget.ViewModel.Start.Data;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Module.Patterns.ListDetailView;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.ViewModel.Menu;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Resource;
using GalaSoft.MvvmLight.Command;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using static EvraTo.Framework.Budget.ViewModel.Start.Data.Enumerations;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.Contracts.Custom.Budget;
using EvraTo.Framework.Common.Module.ViewModelBase.Budget;
using System.Threading.Tasks;
using System.Windows;
using System;

namespace EvraTo.Framework.Budget.ViewModel.Start.Maintainer.OtherCrewCost
{
    using CommonActions = EvraTo.Framework.Budget.ViewModel.Data.CommonActions;
    /// <summary>
    /// OtherCrewCostAssumptionItemsViewModel.
    /// </summary>
    public class OtherCrewCostAssumptionItemsViewModel : SideListViewModel<CbaWageAgreementLookupWrapperViewModel>
    {
        #region Private Members
        /// <summary>
        /// Built lazily on first need, from SelectedYear or from a selection change, and then
        /// reused. Header fields set by a year choice therefore survive later CBA changes, and the
        /// reverse also holds. Every broadcast sends this one object.
        /// </summary>
        private MasterAssumptionRequestWrapperViewModel _gridRefreshRequest = null;
        /// <summary>
        /// Supplied by the owner and invoked at the end of GetItems so the owner can re-evaluate
        /// its own command states after the list reloads. It is null when the parameterless
        /// constructor is used or after Cleanup.
        /// </summary>
        private Action _parentRaiseCommandChanges;
        private SideFilterViewModel _sideListFilter;
        private bool _isSlidePanelOpen = true;
        /// <summary>
        /// Once loaded, the headers are ordered newest EffectiveFrom first. An empty or null list
        /// makes GetItems fetch again, and SelectedYear ignores any year not found here.
        /// </summary>
        private List<BudgetMaintainerHeaderDetailViewModel> _listOfOtherCrewCostHeaderDetails;
        /// <summary>
        /// Unfiltered cache of the last fetched agreements; RefreshDetails filters this in memory
        /// instead of fetching again.
        /// </summary>
        private List<CbaWageAgreementLookupWrapperViewModel> _sideCbaWageAgreementViewModelList = null;

        /// <summary>
        /// EffectiveFrom of the header reported by the last add, edit or clone message.
        /// GetComplementHeaderDetails prefers it over its default year, and it is not reset
        /// afterwards, so later loads keep choosing it.
        /// </summary>
        private DateTime? _addEditCloneResponse;
        /// <summary>
        /// Header whose EffectiveFrom year equals the selected year. Edit and Clone can execute
        /// only while it is set, and Edit passes its HeaderId.
        /// </summary>
        private BudgetMaintainerHeaderDetailViewModel _SelectedHeader;
        private DateTime? _selectedYear;
        private DateTime? _startDate;
        private DateTime? _endDate;

        private RelayCommand _addYearCommand;
        private RelayCommand _editYearCommand;
        private RelayCommand _cloneYearCommand;
        #endregion

        #region Public Properties
        public bool IsSlidePanelOpen
        {
            get => _isSlidePanelOpen;
            set => Set(() => IsSlidePanelOpen, ref _isSlidePanelOpen, value);
        }
        public SideFilterViewModel SideListFilter
        {
            get => _sideListFilter;
            set => Set(() => SideListFilter, ref _sideListFilter, value);
        }
        public List<BudgetMaintainerHeaderDetailViewModel> ListOfOtherCrewCostHeaderDetails
        {
            get => _listOfOtherCrewCostHeaderDetails;
            set => Set(() => ListOfOtherCrewCostHeaderDetails, ref _listOfOtherCrewCostHeaderDetails, value);
        }
        public DateTime? SelectedYear
        {
            get => _selectedYear;
            set
            {
                // A year is accepted only when some loaded header has a matching EffectiveFrom
                // year. Otherwise the value is dropped, _selectedYear keeps its old value, and
                // only the command states are re-evaluated below.
                if (ListOfOtherCrewCostHeaderDetails != null
                    && ListOfOtherCrewCostHeaderDetails.Any(x => x.EffectiveFrom.HasValue && value.HasValue && x.EffectiveFrom.Value.Year == value.Value.Year))
                {
                    #region Confirm Unsaved Changes
                    // With unsaved edits the field is not changed yet, because the user must first
                    // confirm discarding them in the dialog. Picking the same year again does
                    // nothing.
                    if (NavigationContext != null && NavigationContext.IsDirty)
                    {
                        // Copies captured for the dialog callback, which runs after the setter has
                        // returned.
                        DateTime? newValue = value, oldValue = _selectedYear;
                        if (newValue != oldValue)
                        {
                            DialogParameters parameters = new DialogParameters
                            {
                                Content = "Are you sure you want to navigate away from the tab?\nYou will lose any unsaved data",
                                Closed = (discard) =>
                                {
                                    // Only an explicit true result counts as discard; any other
                                    // result, including null, takes the revert branch.
                                    if (object.Equals(discard, true))
                                    {
                                        ClearIsDirty();
                                        NavigationContext.ClearIsDirty();

                                        // Stored before the lookup below because that lookup reads
                                        // SelectedYear, which must already return the new year.
                                        _selectedYear = newValue;

                                        #region Refresh Grid
                                        if (_gridRefreshRequest == null)
                                        {
                                            _gridRefreshRequest = new MasterAssumptionRequestWrapperViewModel(new MasterAssumptionRequest(), NavigationContext);
                                        }
                                        if (_gridRefreshRequest != null)
                                        {
                                            // Picks the first matching header in list order, which
                                            // after GetComplementHeaderDetails is the latest
                                            // EffectiveFrom within that year. The empty fallback
                                            // leaves HeaderId, Name and Description at their
                                            // defaults.
                                            _SelectedHeader = ListOfOtherCrewCostHeaderDetails?.Any(x => x.EffectiveFrom.GetValueOrDefault().Year == SelectedYear.GetValueOrDefault().Year) == true
                                                              ? ListOfOtherCrewCostHeaderDetails.FirstOrDefault(x => x.EffectiveFrom.GetValueOrDefault().Year == SelectedYear.GetValueOrDefault().Year)
                                                              : new BudgetMaintainerHeaderDetailViewModel();

                                            _gridRefreshRequest.HeaderId = _SelectedHeader.HeaderId;
                                            // Header carries only the year as text; a date in any
                                            // month of year Y becomes "Y".
                                            _gridRefreshRequest.Header = value.HasValue ? Convert.ToString(value.Value.Year) : null;
                                            _gridRefreshRequest.HeaderIsActive = _SelectedHeader.IsActive;
                                            _gridRefreshRequest.Name = _SelectedHeader.Name;
                                            _gridRefreshRequest.Description = _SelectedHeader.Description;

                                        }
                                        #endregion

                                        SendGridRefreshMessenger();
                                    }
                                    else
                                    {
                                        // Restoring the field and raising the change makes a bound
                                        // year picker show the previous year again after the user
                                        // cancels.
                                        _selectedYear = oldValue;
                                        RaisePropertyChanged(() => SelectedYear);
                                    }
                                }
                            };

                            VMService.DialogService.Confirm(parameters);
                        }
                    }
                    #endregion
                    else
                    {
                        #region Refresh Grid
                        // Set returns false when the value equals the current one, so reselecting
                        // the same year sends no refresh.
                        if (Set(() => SelectedYear, ref _selectedYear, value))
                        {
                            #region Refresh Grid Request
                            if (_gridRefreshRequest == null)
                            {
                                _gridRefreshRequest = new MasterAssumptionRequestWrapperViewModel(new MasterAssumptionRequest
                                {

                                }, NavigationContext);
                            }
                            if (_gridRefreshRequest != null)
                            {
                                _SelectedHeader = ListOfOtherCrewCostHeaderDetails?.Any(x => x.EffectiveFrom.GetValueOrDefault().Year == SelectedYear.GetValueOrDefault().Year) == true
                                                              ? ListOfOtherCrewCostHeaderDetails.FirstOrDefault(x => x.EffectiveFrom.GetValueOrDefault().Year == SelectedYear.GetValueOrDefault().Year)
                                                              : new BudgetMaintainerHeaderDetailViewModel();
                                _gridRefreshRequest.HeaderId = _SelectedHeader.HeaderId;
                                _gridRefreshRequest.Header = value.HasValue ? Convert.ToString(value.Value.Year) : null;
                                _gridRefreshRequest.HeaderIsActive = _SelectedHeader.IsActive;
                                _gridRefreshRequest.Name = _SelectedHeader.Name;
                                _gridRefreshRequest.Description = _SelectedHeader.Description;
                            }
                            #endregion

                            SendGridRefreshMessenger();
                        }
                        #endregion
                    }
                }
                // Runs on every assignment, accepted or not, because Edit and Clone depend on
                // _SelectedHeader, which the branches above may have changed.
                RaiseCommandChanges();
            }
        }
        public DateTime? StartDate
        {
            get => _startDate;
            set => Set(() => StartDate, ref _startDate, value);
        }
        public DateTime? EndDate
        {
            get => _endDate;
            set => Set(() => EndDate, ref _endDate, value);
        }
        #endregion

        #region Command
        public RelayCommand AddYearCommand
        {
            get
            {
                return _addYearCommand ?? (_addYearCommand = new RelayCommand(AddYear, CanAddYear));
            }
        }
        private bool CanAddYear()
        {
            return true;
        }
        private void AddYear()
        {
            if (CommonActions.CanPerformAction(NavigationContext))
            {
                // Add passes no header id, since there is no existing year to open.
                VMService.ModuleNavigationService.Budget.NavigateOtherCrewCostAddEditCloneYearView(NavigationContext, null, MaintainerHeaderActions.Add);
            }
        }

        public RelayCommand EditYearCommand
        {
            get
            {
                return _editYearCommand ?? (_editYearCommand = new RelayCommand(EditYear, CanEditYear));
            }
        }
        private bool CanEditYear()
        {
            return _SelectedHeader != null;
        }
        private void EditYear()
        {
            if (_SelectedHeader != null)
            {
                if (CommonActions.CanPerformAction(NavigationContext))
                {
                    // CommonActions.CanPerformAction is checked before each navigation, so a
                    // command may execute and still not navigate.
                    VMService.ModuleNavigationService.Budget.NavigateOtherCrewCostAddEditCloneYearView(NavigationContext, _SelectedHeader.HeaderId, MaintainerHeaderActions.Edit);
                }
            }
        }

        public RelayCommand CloneYearCommand
        {
            get
            {
                return _cloneYearCommand ?? (_cloneYearCommand = new RelayCommand(CloneYear, CanCloneYear));
            }
        }
        private bool CanCloneYear()
        {
            return _SelectedHeader != null;
        }
        private void CloneYear()
        {
            if (_SelectedHeader != null)
            {
                if (CommonActions.CanPerformAction(NavigationContext))
                {
                    // Clone needs a selected header to be enabled, but unlike Edit it passes no
                    // header id to the year view.
                    VMService.ModuleNavigationService.Budget.NavigateOtherCrewCostAddEditCloneYearView(NavigationContext, null, MaintainerHeaderActions.Clone);
                }
            }
        }
        #endregion

        #region Constructors
        public OtherCrewCostAssumptionItemsViewModel(INavigationContext navigationContext, Action parentRaiseCommandChanges)
            :
            base(navigationContext, "Side List")
        {
            // Registration ties this instance to the default messenger until Cleanup unregisters
            // it. Messages from other contexts are filtered out in RefreshSideList.
            GalaSoft.MvvmLight.Messaging.Messenger.Default.Register<EntityChangedMessage<OtherCrewCostAddEditCloneYearViewModel>>(this, RefreshSideList);
            _parentRaiseCommandChanges = parentRaiseCommandChanges;
        }
        /// <summary>
        /// Leaves the messenger unregistered and the parent callback unset.
        /// </summary>
        public OtherCrewCostAssumptionItemsViewModel()
        {
        }
        #endregion

        #region Command Methods
        /// <summary>
        /// Tells bound controls to query CanExecute again for the three year commands. Reading the
        /// properties creates any command not yet built.
        /// </summary>
        private void RaiseCommandChanges()
        {
            if (AddYearCommand != null)
            {
                AddYearCommand.RaiseCanExecuteChanged();
            }
            if (EditYearCommand != null)
            {
                EditYearCommand.RaiseCanExecuteChanged();
            }
            if (CloneYearCommand != null)
            {
                CloneYearCommand.RaiseCanExecuteChanged();
            }
        }
        #endregion

        #region Methods
        /// <summary>
        /// The header list is replaced with an empty list after the context check. A message from
        /// another context leaves it untouched.
        /// </summary>
        private async void RefreshSideList(EntityChangedMessage<OtherCrewCostAddEditCloneYearViewModel> response)
        {
            if (NavigationContext != null && response != null && string.Equals(response.ContextId, NavigationContext.ID))
            {
                ListOfOtherCrewCostHeaderDetails = new List<BudgetMaintainerHeaderDetailViewModel>();

                if (response.Entity != null)
                {
                    if (response.Entity.HeaderDetail != null)
                    {
                        // Remembered so the reload below selects the year just added, edited or
                        // cloned rather than the default one.
                        _addEditCloneResponse = response.Entity.HeaderDetail.EffectiveFrom;
                        // The reload must finish before the send so that the request already holds
                        // the reselected header.
                        await GetComplementHeaderDetails();
                        SendGridRefreshMessenger();
                    }
                }
            }
        }
        private async Task GetComplementHeaderDetails()
        {
            List<BudgetMaintainerHeaderDetail> complementHeaderDetails = null;
            // AddIsBusy and RemoveIsBusy are paired through finally, so the busy state is released
            // even when the call throws or is cancelled.
            AddIsBusy();
            try
            {
                var request = new BudgetMaintainerHeaderRequest();
                // A cancelled request is swallowed and leaves the result null, which skips
                // everything below and keeps the current list. Other exceptions reach the caller
                // after the busy state is released.
                complementHeaderDetails = await VMService.DataService.AccountsServiceCoreAPI.GetOtherCrewCostHeaderDetails(request, GetCurrentCancellationToken());
            }
            catch (OperationCanceledException) { }
            finally { RemoveIsBusy(); }

            if (complementHeaderDetails != null && complementHeaderDetails.Any())
            {
                // Newest first, so the lookups in SelectedYear find the latest header of a year
                // before older ones.
                ListOfOtherCrewCostHeaderDetails = complementHeaderDetails.Select(x => new BudgetMaintainerHeaderDetailViewModel(x, NavigationContext)).OrderByDescending(x => x.EffectiveFrom).ToList();

                // StartDate and EndDate span the earliest and latest EffectiveFrom among the
                // returned headers.
                StartDate = complementHeaderDetails.Select(x => x.EffectiveFrom).Min();
                EndDate = complementHeaderDetails.Select(x => x.EffectiveFrom).Max();

                // When the context is dirty, the list is replaced but the current year selection
                // is left alone so unsaved edits are kept.
                if (NavigationContext != null && !NavigationContext.IsDirty)
                {
                    DateTime? oldDate = _addEditCloneResponse;
                    // Clearing the field makes the following assignment count as a change even
                    // when the same year is chosen again, so the grid request is rebuilt and sent.
                    _selectedYear = null;
                    // Year choice order: the remembered add/edit/clone date, else today when the
                    // latest header is earlier than today, else the latest header date. Example:
                    // with headers effective at the start of years Y-1 and Y and today later in
                    // year Y, EndDate is before today, so today is chosen and matches the year-Y
                    // header. If no header exists for today's year, the setter rejects it and no
                    // year stays selected.
                    SelectedYear = oldDate != null ? oldDate : (EndDate < DateTime.Today) ? DateTime.Today : EndDate;
                }
            }
        }
        private async Task GetCbaWageAgreementList()
        {
            // The old list is dropped before fetching, so a cancelled or null result leaves no
            // cached agreements and RefreshDetails does nothing.
            if (_sideCbaWageAgreementViewModelList != null)
            {
                _sideCbaWageAgreementViewModelList.Clear();
                _sideCbaWageAgreementViewModelList = null;
            }

            AddIsBusy();
            try
            {
                var items = await VMService.DataService.CrewingDataserviceAPI.GetWageAgreementTypes(GetCurrentCancellationToken());

                if (items != null)
                {
                    // Each call builds new wrappers for every returned agreement rather than
                    // reusing earlier ones.
                    _sideCbaWageAgreementViewModelList = items.Select(x => new CbaWageAgreementLookupWrapperViewModel(x, NavigationContext)).ToList();
                }
            }
            catch (OperationCanceledException) { }
            finally { RemoveIsBusy(); }
        }
        private void SendGridRefreshMessenger()
        {
            #region Refresh FormView
            // No message goes out until a header has set HeaderIsActive. A CBA selection made
            // before any year is chosen therefore only updates the request.
            if (_gridRefreshRequest != null
                && _gridRefreshRequest.HeaderIsActive.HasValue)
            {
                _gridRefreshRequest.SetStatusDetails();
                // The message carries this context's ID, the same value RefreshSideList compares
                // against when filtering incoming messages.
                GalaSoft.MvvmLight.Messaging.Messenger.Default.Send(
                new EntityChangedMessage<MasterAssumptionRequestWrapperViewModel>(_gridRefreshRequest, ChangeTypes.Refresh, NavigationContext.ID));
            }
            #endregion
        }
        #endregion

        #region Overrides
        protected override MenuItem CreateActions()
        {
            MenuItem actions = new MenuItem();
            List<MenuItem> actionItems = new List<MenuItem>();

            actions = new MenuItem();

            // Each action appears only when its security key grants permission. Edit and Clone are
            // enabled only while a side item is selected; Add needs no selection.
            if (VMService.ModuleService.GetSecurityKey("Budget", "8B385845-0875-49B1-8D85-88ED6C6CD4C0").Permission)
            {
                actionItems.Add(new MenuItem("Add", "Add", "PlusGeometry", AddYearCommand)
                {
                    DisplaySize = EvraTo.Framework.Common.ViewModel.Menu.DisplaySize.Both,
                    IsEnabled = CanAddYear()
                });
            }
            if (VMService.ModuleService.GetSecurityKey("Budget", "35E071FF-F0B4-44F1-BB1E-132EE0BB564C").Permission)
            {
                actionItems.Add(new MenuItem("Edit", "Edit", "EditGeometry", EditYearCommand)
                {
                    DisplaySize = EvraTo.Framework.Common.ViewModel.Menu.DisplaySize.Both,
                    IsEnabled = SelectedItem != null
                });
            }
            if (VMService.ModuleService.GetSecurityKey("Budget", "4AF5DBDA-2023-4A71-A115-0AA5BDD9F4E7").Permission)
            {
                actionItems.Add(new MenuItem("Clone", "Clone", "CloneGeometry", CloneYearCommand)
                {
                    DisplaySize = EvraTo.Framework.Common.ViewModel.Menu.DisplaySize.Both,
                    IsEnabled = SelectedItem != null
                });
            }
            // Actions without permission are simply absent; with no permissions granted, the
            // returned menu has no items.
            actions.Items.AddRange(actionItems);

            return actions;
        }
        public override void Refresh(object parameter)
        {
            CbaWageAgreementLookupWrapperViewModel item = parameter as CbaWageAgreementLookupWrapperViewModel;
            // A null or differently typed parameter is replaced by an empty wrapper, so the base
            // always receives a non-null item.
            item = item ?? new CbaWageAgreementLookupWrapperViewModel();

            if (SideListFilter != null)
            {
                // Detaching before attaching keeps RefreshDetails subscribed exactly once, however
                // many times Refresh runs.
                SideListFilter.ApplyFilterAction -= RefreshDetails;
            }
            if (SideListFilter == null)
            {
                // The filter is created once and kept across refreshes, so its search text
                // persists.
                SideListFilter = new SideFilterViewModel(NavigationContext);
            }
            SideListFilter.ApplyFilterAction += RefreshDetails;

            base.Refresh(item);
        }
        private void RefreshDetails()
        {
            // Works only on the cached list and does not call the data service.
            if (SideListFilter != null && _sideCbaWageAgreementViewModelList != null)
            {
                AddIsBusy();

                #region Filter the Items
                // Case-insensitive substring match on Description; items with no entity or a blank
                // description are excluded while searching. Example: search text "ab" keeps a
                // description "Lab Rate" and drops "Crew".
                if (SideListFilter != null && !string.IsNullOrWhiteSpace(SideListFilter.SearchText))
                {
                    Filtered(
                        (IList)_sideCbaWageAgreementViewModelList
                        .Where(x => x.Entity != null
                               && !string.IsNullOrWhiteSpace(x.Entity.Description)
                               && x.Entity.Description.ToLower().Contains(SideListFilter.SearchText.ToLower()))
                               .ToList());

                }
                else
                {
                    // After a search is cleared, the selection saved in OnSelectedItemChanging is
                    // restored if nothing is selected.
                    if (SelectedItem == null)
                    {
                        SelectedItem = this.PreviousSelectedItem;
                    }
                    Filtered(_sideCbaWageAgreementViewModelList);
                }
                #endregion

                RemoveIsBusy();
            }
        }
        protected override async Task<ScrollResult<List<CbaWageAgreementLookupWrapperViewModel>>> GetItems(PagedRequest request, object parameter, System.Threading.CancellationToken token)
        {
            // Headers are fetched only when none are cached, whereas the agreement list below is
            // fetched again on every call.
            if (ListOfOtherCrewCostHeaderDetails == null || !ListOfOtherCrewCostHeaderDetails.Any())
            {
                await GetComplementHeaderDetails();
            }
            await GetCbaWageAgreementList();

            List<CbaWageAgreementLookupWrapperViewModel> items = _sideCbaWageAgreementViewModelList;

            #region Filter the Items
            if (_sideCbaWageAgreementViewModelList != null)
            {
                // This filter tests the search text with IsNullOrEmpty, so whitespace-only text
                // still filters here, while RefreshDetails treats it as no search. Items with a
                // null Description are excluded.
                if (SideListFilter != null && !string.IsNullOrEmpty(SideListFilter.SearchText))
                {
                    items = _sideCbaWageAgreementViewModelList.Where(x => SideListFilter != null && x.Entity != null && x.Entity.Description != null && x.Entity.Description.ToLower().Contains(SideListFilter.SearchText.ToLower())).ToList();
                }
            }
            #endregion

            if (items != null && items.Any())
            {
                #region Select First Item
                // Every load selects the first remaining item, replacing any earlier selection.
                // With no items, the selection is left as it was.
                SelectedItem = items.FirstOrDefault();//...First() will select the first item from the new Item Source.
                #endregion
            }

            if (_parentRaiseCommandChanges != null)
            {
                //Call Parer Raised Command Changes to allow the CanExecute verification of the Parent Commands to take place.
                _parentRaiseCommandChanges();
            }

            // The whole filtered list comes back as one result, and the paging values in request
            // are not used. A null list is reported with a count of 0.
            return new ScrollResult<List<CbaWageAgreementLookupWrapperViewModel>>(items, 1, items != null ? items.Count : 0, 1, 1);
        }
        protected override void OnSelectedItemChanged()
        {
            // A selection copies the agreement's Identifier and Description into the shared
            // request. No selection clears them, so the next broadcast carries no CBA.
            if (SelectedItem != null && SelectedItem != null)
            {
                #region Send Grid Refresh
                if (_gridRefreshRequest == null)
                {
                    _gridRefreshRequest = new MasterAssumptionRequestWrapperViewModel(new MasterAssumptionRequest(), NavigationContext);
                }
                if (_gridRefreshRequest != null)
                {
                    _gridRefreshRequest.CbaId = SelectedItem.Entity.Identifier;
                    _gridRefreshRequest.CbaDescripton = SelectedItem.Entity.Description;
                }
                #endregion
            }
            else
            {
                if (_gridRefreshRequest == null)
                {
                    _gridRefreshRequest = new MasterAssumptionRequestWrapperViewModel(new MasterAssumptionRequest(), NavigationContext);
                }
                if (_gridRefreshRequest != null)
                {
                    _gridRefreshRequest.CbaId = null;
                    _gridRefreshRequest.CbaDescripton = null;
                }
            }

            // Sends the request with the new CBA and the current year header together. The send is
            // skipped until a header has set HeaderIsActive.
            SendGridRefreshMessenger();
            RaiseCommandChanges();

            base.OnSelectedItemChanged();
        }
        protected override void OnSelectedItemChanging(ref CbaWageAgreementLookupWrapperViewModel value)
        {
            if (SelectedItem != null)
            {
                // Only a non-null outgoing item is saved, so clearing the selection keeps the last
                // real one for RefreshDetails to restore.
                this._previousSelectedItem = SelectedItem;
            }

            base.OnSelectedItemChanging(ref value);
        }
        public override void Cleanup()
        {
            // Unregistering stops the messenger from calling RefreshSideList on this instance once
            // it is discarded.
            GalaSoft.MvvmLight.Messaging.Messenger.Default.Unregister<EntityChangedMessage<OtherCrewCostAddEditCloneYearViewModel>>(this, RefreshSideList);

            #region Parent Commands
            _parentRaiseCommandChanges = null;
            #endregion
            #region RelayCommand
            // Because these fields are nulled, the command properties would build new commands if
            // read again after Cleanup.
            _addYearCommand = null;
            _editYearCommand = null;
            _cloneYearCommand = null;
            #endregion
            #region Other Properties
            if (_SelectedHeader != null)
            {
                _SelectedHeader.Cleanup();
                _SelectedHeader = null;
            }
            if (_gridRefreshRequest != null)
            {
                _gridRefreshRequest.Cleanup();
                _gridRefreshRequest = null;
            }
            if (_listOfOtherCrewCostHeaderDetails != null)
            {
                // Each header wrapper is cleaned up before the list is cleared; ToList makes the
                // loop run over a copy of the list.
                _listOfOtherCrewCostHeaderDetails.ToList().ForEach(x => x.Cleanup());
                _listOfOtherCrewCostHeaderDetails.Clear();
                _listOfOtherCrewCostHeaderDetails = null;
            }
            if (_sideCbaWageAgreementViewModelList != null)
            {
                _sideCbaWageAgreementViewModelList.Clear();
                _sideCbaWageAgreementViewModelList = null;
            }
            #endregion
            if (_sideListFilter != null)
            {
                _sideListFilter.Cleanup();
                // Detaching RefreshDetails stops the filter from calling back into this instance.
                _sideListFilter.ApplyFilterAction -= RefreshDetails;
                _sideListFilter = null;
            }


            base.Cleanup();
        }
        #endregion
    }
}
