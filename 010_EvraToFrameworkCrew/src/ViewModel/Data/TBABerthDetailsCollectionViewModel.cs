/*
 * Lists a vessel's berth details, lets the user narrow them by department, rank category and rank,
 * and submits the selected berths to create TBA slots. Refresh builds a fresh request and empty
 * filter lists, loads the three lookup lists in parallel when a vessel id is set, then loads
 * berths and raises RefreshCompleted. The selection commands copy checked lookup identifiers into
 * the Selected lists and, when any are checked, onto BerthDetailsRequest, which SearchCommand
 * sends to reload the berths. Each loaded berth item reports property and selection changes back,
 * so IsAllSelected and SaveCommand's enabled state stay current. SaveCommand validates every item,
 * sends only the selected berths, then alerts the user, sets IsSlotsCreated and broadcasts a
 * BerthDetailsChanged message on success.
 */
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using System.Collections.Generic;
using System;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.Crew;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Contracts.Crew;
using EvraTo.DataServices.Shared.Enumerations.Crew;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Crew.Model;

namespace EvraTo.Framework.Crew.ViewModel.Data
{
    /// <summary>
    /// The collection's items are CreateTBASlotsResponseViewModel rows built from the service's
    /// berth details; the lookup lists and the request object are filter state kept beside them.
    /// </summary>
    public class TBABerthDetailsCollectionViewModel : BaseEditableCollection<CreateTBASlotsResponseViewModel>
    {
        /// <summary>
        /// Invoked with the current IsSlotsCreated value on every assignment to that property, even
        /// when the assigned value equals the old one.
        /// </summary>
        public Action<bool> OnTBASlotsCreationChange;
        /// <summary>
        /// Invoked once at the end of Refresh, after the lookup lists and berth rows have finished
        /// loading.
        /// </summary>
        public Action RefreshCompleted;
        private bool _isSlotsCreated;
        private string _vesselId;
        private CreateTBAType _tBAType;
        private CreateTBASlotsRequest _berthDetailsRequest;
        private SpecialisedObservableCollection<LookupViewModel> _departmentsList;
        private List<string> _selectedDepartmentList;
        private SpecialisedObservableCollection<LookupViewModel> _ranksList;
        private List<string> _selectedRankList;
        private SpecialisedObservableCollection<LookupViewModel> _rankCategorysList;
        private List<string> _selectedRankCategoryList;
        private bool _isAllSelected;
        private bool _isContiguous;
        private RelayCommand _departmentSelectionCommand;
        private RelayCommand _rankCategorySelectionCommand;
        private RelayCommand _rankSelectionCommand;
        private RelayCommand _clearFiltersCommand;
        private RelayCommand _searchCommand;
        private RelayCommand _saveCommand;
        private RelayCommand _isContiguousCommand;

        /// <summary>
        /// Copied into each row's OverlapGracePeriod when rows are built, so a later change only
        /// reaches rows created by the next berth load.
        /// </summary>
        public int OverlapDaysGracePeriod { get; set; }

        public bool IsSlotsCreated
        {
            get { return _isSlotsCreated; }
            set
            {
                Set(() => IsSlotsCreated, ref _isSlotsCreated, value);
                // Called outside the Set check, so listeners hear about every assignment, not only
                // real changes.
                RaiseOnTBASlotsCreationChange();
            }
        }

        public string VesselId
        {
            get { return _vesselId; }
            set { Set(() => VesselId, ref _vesselId, value); }
        }

        public CreateTBAType TBAType
        {
            get { return _tBAType; }
            set { Set(() => TBAType, ref _tBAType, value); }
        }

        public CreateTBASlotsRequest BerthDetailsRequest
        {
            get { return _berthDetailsRequest; }
            set { Set(() => BerthDetailsRequest, ref _berthDetailsRequest, value); }
        }

        public SpecialisedObservableCollection<LookupViewModel> DepartmentsList
        {
            get { return _departmentsList; }
            set { Set(() => DepartmentsList, ref _departmentsList, value); }
        }

        public List<string> SelectedDepartmentList
        {
            get { return _selectedDepartmentList; }
            set { Set(() => SelectedDepartmentList, ref _selectedDepartmentList, value); }
        }


        public SpecialisedObservableCollection<LookupViewModel> RanksList
        {
            get { return _ranksList; }
            set { Set(() => RanksList, ref _ranksList, value); }
        }

        public List<string> SelectedRankList
        {
            get { return _selectedRankList; }
            set { Set(() => SelectedRankList, ref _selectedRankList, value); }
        }

        public SpecialisedObservableCollection<LookupViewModel> RankCategorysList
        {
            get { return _rankCategorysList; }
            set { Set(() => RankCategorysList, ref _rankCategorysList, value); }
        }

        public List<string> SelectedRankCategoryList
        {
            get { return _selectedRankCategoryList; }
            set { Set(() => SelectedRankCategoryList, ref _selectedRankCategoryList, value); }
        }

        public bool IsAllSelected
        {
            get { return _isAllSelected; }
            set
            {
                // Set returns false when the value is unchanged, so re-assigning the same value
                // neither touches the rows nor recomputes the flag.
                if (Set(() => IsAllSelected, ref _isAllSelected, value))
                {
                    // Pushes the new state to every row, including rows that cannot be selected;
                    // each row decides whether to accept it.
                    this.ToList().ForEach(item => item.UpdateIsBerthDetailSelectedInternally(value));

                    // Recomputes the flag from the rows, so it can fall back to false, e.g.
                    // setting true when no row has CanBerthDetailSelected raises false again.
                    updateIsAllSelected();
                }
            }
        }

        /// <summary>
        /// Rows read this lazily through GetIsContiguous; changing it does not recompute start
        /// dates until IsContiguousCommand runs ApplyContiguous.
        /// </summary>
        public bool IsContiguous
        {
            get { return _isContiguous; }
            set { Set(() => IsContiguous, ref _isContiguous, value); }
        }

        public RelayCommand DepartmentSelectionCommand
        {
            get
            {
                // Commands are created on first access; Cleanup nulls most of the fields, so the
                // next access after cleanup builds a new instance.
                return _departmentSelectionCommand ??
                       (_departmentSelectionCommand = new RelayCommand(setNumberOfDepartmentSelected));
            }
        }

        public RelayCommand RankCategorySelectionCommand
        {
            get
            {
                return _rankCategorySelectionCommand ??
                       (_rankCategorySelectionCommand = new RelayCommand(setNumberOfRankCategorySelected));
            }
        }

        public RelayCommand RankSelectionCommand
        {
            get { return _rankSelectionCommand ?? (_rankSelectionCommand = new RelayCommand(setNumberOfRankSelected)); }
        }

        public RelayCommand ClearFiltersCommand
        {
            get { return _clearFiltersCommand ?? (_clearFiltersCommand = new RelayCommand(ClearFilters)); }
        }

        public RelayCommand SearchCommand
        {
            get { return _searchCommand ?? (_searchCommand = new RelayCommand(SetBerthDetailsThroughFilters)); }
        }

        public RelayCommand SaveCommand
        {
            // Enabled only while at least one row is selected; RaiseCommandChanges re-queries this
            // whenever a row's property or selection changes.
            get { return _saveCommand ?? (_saveCommand = new RelayCommand(SaveTBASlots, CanSaveTBASlotsForBerths)); }
        }

        public RelayCommand IsContiguousCommand
        {
            get
            {
                return _isContiguousCommand ??
                       (_isContiguousCommand = new RelayCommand(ApplyContiguous));
            }
        }

        /// <summary>
        /// Does not call Refresh, so the request, filter lists and rows stay unset until Refresh is
        /// invoked.
        /// </summary>
        public TBABerthDetailsCollectionViewModel(INavigationContext context) : base(context)
        {

        }

        public TBABerthDetailsCollectionViewModel(INavigationContext context, string vesselId) : base(context)
        {
            VesselId = vesselId;
            // Refresh is async void, so the constructor returns before any lookup or berth data
            // has arrived.
            Refresh();
        }

        private void ApplyContiguous()
        {
            // Re-runs each row's start-date calculation so rows pick up the current IsContiguous
            // value through their delegate.
            this.ToList().ForEach(item => item.CalculateStartDate());
        }

        #region Private Methods
        private void RaiseOnTBASlotsCreationChange()
        {
            if (OnTBASlotsCreationChange != null)
            {
                OnTBASlotsCreationChange(IsSlotsCreated);
            }
        }

        private async Task SetDepartmentListDetailsAsync(string vesselId, CancellationToken token)
        {
            var departmentListTemp = new List<Lookup>();

            // Busy is counted up here and always counted down in finally, so overlapping loads
            // from Refresh keep the view busy until the last one ends.
            AddIsBusy();

            try
            {
                // Only cancellation is caught; any other failure propagates to the awaiting
                // Task.WhenAll in Refresh.
                departmentListTemp = await VMService.DataService.CrewingDataserviceAPI.GetVesselDepartmentsByVeslId(vesselId, GetCurrentCancellationToken());
            }
            catch (OperationCanceledException)
            {
                //Cancelled
            }
            finally
            {
                RemoveIsBusy();
            }

            // Results are appended, so DepartmentsList must already exist; Refresh replaces it
            // with an empty collection before calling this.
            if (departmentListTemp != null && departmentListTemp.Any())
            {
                DepartmentsList.AddRange(departmentListTemp.Select(x => new LookupViewModel(x, NavigationContext, false)));
            }
        }

        /// <summary>
        /// Rebuilds SelectedDepartmentList in place from the checked lookups and recounts them,
        /// e.g. three departments with two checked give a count of 2 and two identifiers in the
        /// list.
        /// </summary>
        private void setNumberOfDepartmentSelected()
        {
            if (DepartmentsList != null)
            {
                this.DepartmentsList.SelectedItemCount = 0;
                if (SelectedDepartmentList != null)
                {
                    SelectedDepartmentList.Clear();
                    SelectedDepartmentList.AddRange(DepartmentsList.Where(x => x.IsSelected).Select(x => x.Identifier));
                }
                this.DepartmentsList.SelectedItemCount = DepartmentsList.Where(x => x.IsSelected).Count();
            }

            // The request only receives the list when at least one department is selected.
            if (BerthDetailsRequest != null && SelectedDepartmentList != null && SelectedDepartmentList.Any())
            {
                BerthDetailsRequest.DepartmentIdList = SelectedDepartmentList;
            }
        }

        /// <summary>
        /// Rank categories are fetched without a vessel id, unlike departments and ranks.
        /// </summary>
        private async Task SetRankCategoryListDetailsAsync(CancellationToken token)
        {
            List<Lookup> cantegories = null;
            AddIsBusy();

            try
            {
                // On cancellation the list stays null and nothing is added; busy is still released
                // in finally.
                cantegories = await VMService.DataService.CrewingDataserviceAPI.GetRankCategory(GetCurrentCancellationToken());
            }
            catch (OperationCanceledException)
            {
                //Cancelled

            }
            finally
            {
                RemoveIsBusy();
            }

            if (cantegories != null && cantegories.Any())
            {
                RankCategorysList.AddRange(cantegories.Select(x => new LookupViewModel(x, NavigationContext, false)));
            }
        }

        /// <summary>
        /// Same pattern as the department selection: the count is zeroed, the selected identifiers
        /// are rebuilt from checked items, then the count is set.
        /// </summary>
        private void setNumberOfRankCategorySelected()
        {
            if (RankCategorysList != null)
            {
                this.RankCategorysList.SelectedItemCount = 0;
                if (SelectedRankCategoryList != null)
                {
                    SelectedRankCategoryList.Clear();
                    SelectedRankCategoryList.AddRange(RankCategorysList.Where(x => x.IsSelected).Select(x => x.Identifier));
                }
                this.RankCategorysList.SelectedItemCount = RankCategorysList.Where(x => x.IsSelected).Count();
            }
            if (BerthDetailsRequest != null && SelectedRankCategoryList != null && SelectedRankCategoryList.Any())
            {
                BerthDetailsRequest.RankCategoryIdList = SelectedRankCategoryList;
            }
        }

        /// <summary>
        /// Ranks arrive as CrewRankSummary records and are wrapped as lookups so they share the
        /// same filter handling as the other lists.
        /// </summary>
        private async Task SetRankListDetailsAsync(string vesselId, CancellationToken token)
        {
            List<CrewRankSummary> ranks = null;
            AddIsBusy();

            try
            {
                ranks = await VMService.DataService.CrewingDataserviceAPI.GetVesselRanksByVeslId(vesselId, token);
            }
            catch (OperationCanceledException)
            {
                //Cancelled
            }
            finally
            {
                RemoveIsBusy();
            }

            if (ranks != null && ranks.Any())
            {
                // RankId becomes the lookup identifier, which is what setNumberOfRankSelected
                // later copies into RankIdList; the short code is shown as the description.
                RanksList.AddRange(ranks.Select(x => new LookupViewModel(new Lookup()
                {
                    Identifier = x.RankId,
                    Description = x.RankShortCode
                }, NavigationContext, false)));
            }
        }

        /// <summary>
        /// Same pattern as the other selection handlers, writing RankIdList on the request when any
        /// rank is selected.
        /// </summary>
        private void setNumberOfRankSelected()
        {
            if (RanksList != null)
            {
                this.RanksList.SelectedItemCount = 0;
                if (SelectedRankList != null)
                {
                    SelectedRankList.Clear();
                    SelectedRankList.AddRange(RanksList.Where(x => x.IsSelected).Select(x => x.Identifier));
                }
                this.RanksList.SelectedItemCount = RanksList.Where(x => x.IsSelected).Count();
            }
            if (BerthDetailsRequest != null && SelectedRankList != null && SelectedRankList.Any())
            {
                BerthDetailsRequest.RankIdList = SelectedRankList;
            }
        }

        /// <summary>
        /// Unchecks every lookup, empties the selected-id lists and zeroes the counts; it neither
        /// reloads berths nor changes what the request lists are assigned to.
        /// </summary>
        private void ClearFilters()
        {
            // An empty or null lookup list is skipped entirely, including its selected-id list.
            if (DepartmentsList != null && DepartmentsList.Any())
            {
                if (SelectedDepartmentList != null)
                {
                    SelectedDepartmentList.Clear();
                }
                DepartmentsList.SelectedItemCount = 0;
                DepartmentsList.ToList().ForEach(x => x.IsSelected = false);
            }
            if (RankCategorysList != null && RankCategorysList.Any())
            {
                if (SelectedRankCategoryList != null)
                {
                    SelectedRankCategoryList.Clear();
                }
                RankCategorysList.SelectedItemCount = 0;
                RankCategorysList.ToList().ForEach(x => x.IsSelected = false);
            }
            if (RanksList != null && RanksList.Any())
            {
                if (SelectedRankList != null)
                {
                    SelectedRankList.Clear();
                }
                RanksList.SelectedItemCount = 0;
                RanksList.ToList().ForEach(x => x.IsSelected = false);
            }
        }

        private void SetBerthDetailsThroughFilters()
        {
            // Fire-and-forget: the task is not awaited, so the command returns immediately and the
            // rows are replaced when the call finishes.
            var task = SetBerthDetailsAsync(GetCurrentCancellationToken());
        }

        /// <summary>
        /// Replaces all rows with berth details fetched for the current BerthDetailsRequest, then
        /// prepares each new row for editing and attaches this collection's handlers.
        /// </summary>
        private async Task SetBerthDetailsAsync(CancellationToken token)
        {
            List<CreateTBASlotsResponse> berthDetails = null;
            AddIsBusy();

            try
            {
                // Any exception, cancellation included, is swallowed and leaves berthDetails null.
                berthDetails = await VMService.DataService.CrewingDataserviceAPI.GetBerthDetailToCreateTBASlots(BerthDetailsRequest, token);
            }
            catch (Exception)
            {
            }
            finally
            {
                RemoveIsBusy();
            }
            // Reset runs even after a failed or empty fetch, so a failed search leaves the
            // collection empty.
            Reset();
            if (berthDetails != null && berthDetails.Any())
            {
                AddRange(berthDetails.Select((berth) =>
                    new CreateTBASlotsResponseViewModel(berth, NavigationContext, false, GetIsContiguous)
                    {
                        IsNumberOfRotationSelected = true,
                        OverlapGracePeriod = OverlapDaysGracePeriod
                    }));

                // Runs after AddRange, so every row is already in the collection when its start
                // date is calculated and its handlers are attached.
                this.ToList().ForEach((berth) =>
                {
                    berth.CalculateStartDate();
                    berth.AddValidationRulesForTbaStartDate();
                    berth.SetStartMarkDirty();
                    // Handlers are attached per load; CleanupItems detaches PropertyChanged from
                    // the current rows.
                    berth.PropertyChanged += OnPropertyChanged;
                    berth.IsBerthDetailSelectedChanged += OnIsBerthDetailSelectedChanged;
                });
            }
        }

        /// <summary>
        /// Any property change on any row re-evaluates command states, which keeps SaveCommand's
        /// enabled flag current.
        /// </summary>
        private void OnPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            RaiseCommandChanges();
        }

        private void SaveTBASlots()
        {
            var task = SaveTBASlotsForBerthsAsync();
        }

        /// <summary>
        /// Validates every row, then, if all pass and the collection is not empty, sends the
        /// selected rows to the service and reports the result to the user.
        /// </summary>
        private async Task SaveTBASlotsForBerthsAsync()
        {
            var isBerthDetailsValidated = true;
            foreach (var berthDetails in this.ToList())
            {
                // Validation rules are added and checked for all rows, selected or not, so an
                // invalid unselected row blocks the save.
                berthDetails.AddValidation();
                var isvalidRecord = berthDetails.Validate();

                // Validate has already run before the &=, so every row is validated and shows its
                // errors rather than stopping at the first failure.
                isBerthDetailsValidated &= isvalidRecord;
            }

            if (isBerthDetailsValidated)
            {
                if (this.Any())
                {
                    // Dirty flags are cleared before the service call, so they stay cleared even
                    // if the call fails.
                    this.ToList().ForEach((x) => x.ClearIsDirty());

                    bool result = false;
                    AddIsBusy();
                    try
                    {
                        // Only rows with IsBerthDetailSelected are sent, as their underlying
                        // entities.
                        var selctedBerths = this.ToList().Where(x => x.IsBerthDetailSelected).Select(x => x.Entity).ToList();
                        result = await VMService.DataService.CrewingDataserviceAPI.
                            CreateFuturePlanningBerthSlots(new Common.Model.Crew.CreateFuturePlanningBerthSlotsRequest()
                            {
                                CreateTBASlotDetails = selctedBerths,
                                CreateTBAType = TBAType,
                                IsContiguous= IsContiguous
                            }, GetCurrentCancellationToken());
                    }
                    catch (Exception)
                    {
                    }
                    finally
                    {
                        RemoveIsBusy();
                    }

                    if (result)
                    {
                        VMService.DialogService.AlertOnUI(MessageType.Message, "Success! Slot(s) created successfully.");
                        IsSlotsCreated = true;
                        // Uses the parent context's id when there is a parent, otherwise this
                        // context's id, otherwise null.
                        string messageContextId =
                            NavigationContext?.ParentNavigationContext != null ? NavigationContext.ParentNavigationContext.ID
                            : NavigationContext != null ? NavigationContext.ID : null;

                        // Sent with the "TBABerthDetailsUpdated" token, so only recipients
                        // registered for that token receive it.
                        Messenger.Default.Send(new BerthDetailsChanged(null,messageContextId), "TBABerthDetailsUpdated");
                    }
                    else
                    {
                        VMService.DialogService.AlertOnUI(MessageType.Error, "Sorry! Unable to create slot(s).");
                        IsSlotsCreated = false;
                    }
                }
            }
        }

        private bool CanSaveTBASlotsForBerths()
        {
            // False for an empty collection, which also keeps SaveCommand disabled before the
            // first load.
            return this.Any(x => x.IsBerthDetailSelected);
        }

        private void RaiseRefreshCompleted()
        {
            if (RefreshCompleted != null)
            {
                RefreshCompleted();
            }
        }

        /// <summary>
        /// Raised by a row when its selection changes; keeps IsAllSelected and SaveCommand in step
        /// with the rows.
        /// </summary>
        private void OnIsBerthDetailSelectedChanged(object sender, EventArgs e)
        {
            updateIsAllSelected();
            RaiseCommandChanges();
        }

        /// <summary>
        /// Writes the backing field directly so the IsAllSelected setter, which would push the
        /// value back to every row, is not re-entered.
        /// </summary>
        private void updateIsAllSelected()
        {
            // Only selectable rows count: with three rows, two selectable and both selected, the
            // flag is true; with no selectable rows it is false.
            _isAllSelected = this.Any(berth => berth.CanBerthDetailSelected) ?
                this.Where(berth => berth.CanBerthDetailSelected).All(berth => berth.IsBerthDetailSelected) : false;

            RaisePropertyChanged(() => IsAllSelected);
        }

        /// <summary>
        /// Handed to each row so it reads IsContiguous at call time instead of capturing the value
        /// when the row was built.
        /// </summary>
        private bool GetIsContiguous()
        {
            return IsContiguous;
        }
        #endregion

        #region Refresh & Cleanup
        /// <summary>
        /// async void: callers cannot await it, and an exception thrown here is not returned to
        /// them; RefreshCompleted is the signal that loading finished.
        /// </summary>
        public override async void Refresh()
        {
            // A new request and new lookup and selected-id lists are created on every refresh, so
            // earlier filter choices are discarded.
            BerthDetailsRequest = new CreateTBASlotsRequest()
            {
                VesselId = _vesselId
            };

            DepartmentsList = new SpecialisedObservableCollection<LookupViewModel>();
            RankCategorysList = new SpecialisedObservableCollection<LookupViewModel>();
            RanksList = new SpecialisedObservableCollection<LookupViewModel>();
            
            SelectedDepartmentList = new List<string>();
            SelectedRankCategoryList = new List<string>();
            SelectedRankList = new List<string>();

            // The previous cancellation token is released and a new one created before any loading
            // starts; all loads below use the new token.
            ReleaseCurrentCancelationToken();
            var token = CreateCurrentCancelationToken();

            // Lookup lists are only loaded when a vessel id is set, while berths are loaded either
            // way.
            if (!string.IsNullOrWhiteSpace(VesselId))
            {
                // The three lookup loads run in parallel, and berths are loaded only after all
                // three complete.
                await Task.WhenAll(SetDepartmentListDetailsAsync(VesselId, token),
                    SetRankCategoryListDetailsAsync(token), SetRankListDetailsAsync(VesselId,token));
            }
           
            await SetBerthDetailsAsync(token);
            RaiseRefreshCompleted();
        }

        public override Task RefreshItems(CancellationToken token)
        {
            // Loading is done by Refresh rather than through this override.
            return null;
        }

        protected override void RaiseCommandChanges()
        {
            // The save command is created lazily, so it is refreshed only if it has already been
            // requested.
            if (_saveCommand != null)
            {
                _saveCommand.RaiseCanExecuteChanged();
            }

            base.RaiseCommandChanges();
        }

        public override void CleanupItems()
        {
            if (this.Any())
            {
                // Detaches the PropertyChanged handler from each current row before the base class
                // cleans up the items.
                this.ToList().ForEach((berth) =>
                {
                    berth.PropertyChanged -= OnPropertyChanged;
                });
            }

            base.CleanupItems();
        }

        /// <summary>
        /// Cleans up and nulls the request, lookup lists, selected-id lists, most command fields
        /// and the two callbacks, then hands off to the base cleanup.
        /// </summary>
        public override void Cleanup()
        {
            if (BerthDetailsRequest != null)
            {
                BerthDetailsRequest = null;
            }
            if (DepartmentsList != null)
            {
                // Each lookup collection has its items cleaned up before the collection itself and
                // before the reference is dropped.
                DepartmentsList.CleanupItems();
                DepartmentsList.Cleanup();
                DepartmentsList = null;
            }
            if (SelectedDepartmentList != null)
            {
                SelectedDepartmentList.Clear();
                SelectedDepartmentList = null;
            }
            if (RanksList != null)
            {
                RanksList.CleanupItems();
                RanksList.Cleanup();
                RanksList = null;
            }
            if (SelectedRankList != null)
            {
                SelectedRankList.Clear();
                SelectedRankList = null;
            }
            if (RankCategorysList != null)
            {
                RankCategorysList.CleanupItems();
                RankCategorysList.Cleanup();
                RankCategorysList = null;
            }
            if (SelectedRankCategoryList != null)
            {
                SelectedRankCategoryList.Clear();
                SelectedRankCategoryList = null;
            }

            _departmentSelectionCommand = null;
            _rankCategorySelectionCommand = null;
            _rankSelectionCommand = null;
            _clearFiltersCommand = null;
            _searchCommand = null;
            _saveCommand = null;

            // Dropping the callbacks means later IsSlotsCreated changes or refresh completions
            // notify no one.
            OnTBASlotsCreationChange = null;
            RefreshCompleted = null;

            base.Cleanup();
        }
        #endregion


    }
}
