/*
 * Searches existing crew records that match what the user types into CrewEntity and lets one match
 * be checked and carried forward as the wizard's shared data. The constructor builds CrewEntity
 * and a rank lookup and subscribes to their events. Edits to supply type or other values start
 * GetPotentialMatches, which sends a request to the onboard crew service under a fresh
 * cancellation token and fills PotentialMatches. Per-row selection callbacks keep the select-all
 * box and checkbox enablement in step, and CanGoNext allows navigation only after a search has
 * completed. Cleanup detaches the handlers before releasing CrewEntity.
 */
using GalaSoft.MvvmLight.Command;
using System;
using System.Collections.Generic;
using System.Linq;
using EvraTo.Contracts.Custom.WorkAndRest;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Contracts.Crew;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.Framework.Common.Module.Patterns.Wizard;
using EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations;
using EvraTo.Framework.Common.Module.ViewModel.Lookups;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ModuleNavigation.OnboardCrewing;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.OnboardCrewing.ViewModel.CrewManagement.AddCrewWizard
{
    public class PotentialSearchWizardStepViewModel : WizardStepViewModel<OBCrewListDetailViewModel>

    {
        #region Vars

        private string _vesselId;
        /// <summary>
        /// Set false when a search starts or Clear runs, and true only after a search finishes
        /// without cancellation; CanGoNext depends on it.
        /// </summary>
        private bool _isSearchDone = false;
        /// <summary>
        /// True only while Clear runs, so handlers fired by its field resets do not start new
        /// searches.
        /// </summary>
        private bool _isClearAllFields = false;
        /// <summary>
        /// Holds the crew id lists used to disable result rows when opened from manage crew; stays
        /// null with the parameterless constructor.
        /// </summary>
        private OnboardCrewingStartParameter _startParam;
        private bool _isPotentialAllEnable;
        private bool _isPotentialAllSelected;
        /// <summary>
        /// Changes both CanGoNext and whether matches are single-select or filtered by the start
        /// parameter's id lists.
        /// </summary>
        private bool _isFromManageCrew;
        private string _showNoItemsLabel;
        private SpecialisedObservableCollection<OBCrewListDetailViewModel> _potentialMatches;
        private List<Lookup> _supplierList;
        private List<string> _genderList;
        private RankLookupControlViewModel _rankLookup;
        /// <summary>
        /// The search form itself, separate from SharedData; a result reaches SharedData only
        /// through SetSharedData.
        /// </summary>
        private OBCrewListDetailViewModel _crewEntity;
        private bool _isCrewStructureApplicable;

        #endregion Vars

        #region Properties

        public bool IsPotentialAllEnable
        {
            get { return _isPotentialAllEnable; }
            set { if (Set(() => IsPotentialAllEnable, ref _isPotentialAllEnable, value)) { } }
        }

        public bool IsPotentialAllSelected
        {
            get { return _isPotentialAllSelected; }
            set
            {
                // Only on a real change is the new value pushed to each match whose checkbox is
                // enabled; disabled rows keep their check state.
                if (Set(() => IsPotentialAllSelected, ref _isPotentialAllSelected, value))
                {
                    bool isSelectAll = _isPotentialAllSelected;
                    if (PotentialMatches != null && PotentialMatches.Any(x => x.IsCheckBoxEnable))
                    {
                        PotentialMatches.Where(y => y.IsCheckBoxEnable).ToList().ForEach(x => x.IsChecked = isSelectAll);
                    }
                }
            }
        }

        public bool IsFromManageCrew
        {
            get { return _isFromManageCrew; }
            set { Set(() => IsFromManageCrew, ref _isFromManageCrew, value); }
        }

        public string ShowNoItemsLabel
        {
            get { return _showNoItemsLabel; }
            set { Set(() => ShowNoItemsLabel, ref _showNoItemsLabel, value); }
        }

        public SpecialisedObservableCollection<OBCrewListDetailViewModel> PotentialMatches
        {
            get { return _potentialMatches; }
            set { Set(() => PotentialMatches, ref _potentialMatches, value); }
        }

        public List<Lookup> SupplierList
        {
            get { return _supplierList; }
            set { Set(() => SupplierList, ref _supplierList, value); }
        }

        public List<string> GenderList
        {
            get { return _genderList; }
            set { Set(() => GenderList, ref _genderList, value); }
        }

        public RankLookupControlViewModel RankLookup
        {
            get { return _rankLookup; }
            set { Set(() => RankLookup, ref _rankLookup, value); }
        }

        public OBCrewListDetailViewModel CrewEntity
        {
            get { return _crewEntity; }
            set { Set(() => CrewEntity, ref _crewEntity, value); }
        }

        public bool IsCrewStructureApplicable
        {
            get { return _isCrewStructureApplicable; }
            set { Set(() => IsCrewStructureApplicable, ref _isCrewStructureApplicable, value); }
        }

        #endregion Properties

        #region Commands

        private RelayCommand _searchCommand = null;

        private RelayCommand _clearCommand = null;

        #region Public Commands

        /// <summary>
        /// Commands are created on first access and reused, so CanExecute refreshes reach the same
        /// instance the view binds to.
        /// </summary>
        public RelayCommand SearchCommand => _searchCommand ?? (_searchCommand = new RelayCommand(Search, CanSearch));

        public RelayCommand ClearCommand => _clearCommand ?? (_clearCommand = new RelayCommand(Clear));

        #endregion Public Commands

        #endregion Commands

        #region Constructor

        public PotentialSearchWizardStepViewModel(INavigationContext navigationContext, Action raiseCommandChanges, OBCrewListDetailViewModel sharedData, OnboardCrewingStartParameter startParam, int index)
            : base(navigationContext, "Search Crew", raiseCommandChanges, sharedData, index)
        {
            // With a null start parameter nothing is initialised: CrewEntity, RankLookup and
            // GenderList stay null, and CanSearch stays false.
            if (startParam != null)
            {
                _startParam = startParam;
                ShowNoItemsLabel = "No Items Found.";
                // _vesselId is assigned before InitCrewEntity because that method copies it onto
                // the new CrewEntity.
                _vesselId = startParam.VesselId;
                IsFromManageCrew = startParam.IsFromManageCrew;

                InitGenderList();
                InitLookupsAndDropdowns(startParam);
                InitCrewEntity();
            }
        }

        public PotentialSearchWizardStepViewModel() : base() { }

        #endregion Constructor

        #region Public Methods

        /// <summary>
        /// Copies the first checked match into SharedData for later steps; with nothing checked
        /// SharedData is left unchanged.
        /// </summary>
        public void SetSharedData()
        {
            if (PotentialMatches != null && PotentialMatches.Any(x => x.IsChecked))
            {
                SharedData = PotentialMatches.Where(x => x.IsChecked).FirstOrDefault();
            }
        }

        /// <summary>
        /// Outside manage crew a finished search is enough. From manage crew it also needs null
        /// matches or at most one checked row: 0 or 1 checked passes, 2 checked blocks Next.
        /// </summary>
        public override bool CanGoNext()
        {
            return (!IsFromManageCrew && _isSearchDone) || (IsFromManageCrew && _isSearchDone && (_potentialMatches == null || (_potentialMatches != null && _potentialMatches.Count(x => x.IsChecked) <= 1)));
        }

        /// <summary>
        /// Clears the child view models' dirty flags before the step's own.
        /// </summary>
        public override void ClearStepIsDirty()
        {
            if (CrewEntity != null)
            {
                CrewEntity.ClearIsDirty();
            }
            if (RankLookup != null)
            {
                RankLookup.ClearIsDirty();
            }
            base.ClearStepIsDirty();
        }

        #endregion Public Methods

        #region Private Methods

        /// <summary>
        /// Drops _isSearchDone and refreshes commands first so Next is disabled, then blanks the
        /// search fields under the _isClearAllFields guard; matches are cleaned only when
        /// CrewEntity exists.
        /// </summary>
        private void Clear()
        {
            _isClearAllFields = true;
            _isSearchDone = false;
            RaiseCommandChanges();
            ShowNoItemsLabel = "No Items Found.";
            if (CrewEntity != null)
            {
                CrewEntity.CrewFirstName = null;
                CrewEntity.CrewLastName = null;
                CrewEntity.OblIdSupplyType = null;
                CrewEntity.DateOfBirth = null;
                CrewEntity.Nationality = null;
                CrewEntity.PcnNumber = null;
                CrewEntity.EmailAddress = null;
                CrewEntity.CrewMiddleName = null;

                if (RankLookup != null && RankLookup.SelectedItem != null)
                {
                    RankLookup.SelectedItem = null;
                }
                if (PotentialMatches != null)
                {
                    PotentialMatches.Cleanup();
                }
            }
            // The guard is lowered after the resets so later user edits trigger searches again.
            _isClearAllFields = false;
        }

        /// <summary>
        /// Needs a dirty navigation context, a CrewEntity and a non-blank first or last name; a
        /// rank or email alone does not enable the button.
        /// </summary>
        private bool CanSearch()
        {
            return NavigationContext != null && NavigationContext.IsDirty && CrewEntity != null && (!string.IsNullOrWhiteSpace(CrewEntity.CrewLastName) || !string.IsNullOrWhiteSpace(CrewEntity.CrewFirstName));
        }

        private void Search()
        {
            if (CanSearch())
            {
                // The returned task is discarded, so the command returns at once and the search
                // completes in the background.
                var t = GetPotentialMatches();
            }
        }

        /// <summary>
        /// Marks the search not done and cleans the current matches before the request, so Next
        /// stays disabled while the call is pending.
        /// </summary>
        private async System.Threading.Tasks.Task GetPotentialMatches()
        {
            _isSearchDone = false;
            RaiseCommandChanges();
            if (PotentialMatches != null)
            {
                PotentialMatches.Cleanup();
            }

            // IsSeafarer is false for a blank supply type, null for Permanent, true for Relief,
            // and false for any other non-blank value.
            var request = new CrewServiceDetailRequest
            {
                FirstName = CrewEntity.CrewFirstName,
                LastName = CrewEntity.CrewLastName,
                IsSeafarer = !string.IsNullOrWhiteSpace(CrewEntity.OblIdSupplyType) ? (CrewEntity.OblIdSupplyType == EnumsHelper.GetKeyValue(COBSupplyTypeEnum.Permanent) ? (bool?)null : CrewEntity.OblIdSupplyType == EnumsHelper.GetKeyValue(COBSupplyTypeEnum.Relief)) : (false),
                DateOfBirth = CrewEntity.DateOfBirth,
                RnkId = CrewEntity.RankId,
                DepId = CrewEntity.DepId,
                PcnNumber = CrewEntity.PcnNumber,
                VesId = _vesselId,
                MiddleName = CrewEntity.CrewMiddleName,
                EmailAddress = CrewEntity.EmailAddress,
                IsCrewStructureApplicable = IsCrewStructureApplicable
            };

            List<EvraTo.Contracts.Custom.CrewOnBoard.OBCrewListDetail> result = null;

            // Each call releases the previous token and creates its own, which is passed to the
            // service and checked again after the await.
            ReleaseCurrentCancelationToken();
            var token = CreateCurrentCancelationToken();
            // The busy count is removed in finally, so the indicator drops whether the call
            // returns, is cancelled or throws.
            AddIsBusy();
            try
            {
                // A cancelled search returns without touching the results, label or search-done
                // state, leaving them to the search that replaced it.
                result = await this.VMService.DataService.VesselOnboardCrewService.SearchExistingCrewDetail(request, token);
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }

            // The service answers a cancelled search with null, so the token tells it apart.
            if (token.IsCancellationRequested)
            {
                return;
            }

            if (result != null && result.Any())
            {
                // Each match starts with an enabled checkbox and the select-all refresh callback;
                // under manage crew some rows are disabled just below.
                PotentialMatches = new SpecialisedObservableCollection<OBCrewListDetailViewModel>(result.Select(x => new OBCrewListDetailViewModel(x, NavigationContext) { IsCheckBoxEnable = true, SelectionChanged = new Action(RaisePotentialMatchChanges) }));
                if (!IsFromManageCrew)
                {
                    // Outside manage crew, selection changes go through RaisePotentialMatchChange,
                    // which leaves only one row checkable at a time.
                    PotentialMatches.OnSelectedItemChanged = new Action<OBCrewListDetailViewModel>(RaisePotentialMatchChange);
                }
                else
                {
                    PotentialMatches.ToList().ForEach(x =>
                        {
                            // A row is disabled if its CrewId is in CrewIds, its CrwIdTp is in
                            // CrewIdTps, or the crew is active or signed on; rows meeting none of
                            // these stay enabled.
                            if (_startParam != null && _startParam.CrewIds != null && _startParam.CrewIds.Any(y => y == x.CrewId))
                            {
                                x.IsCheckBoxEnable = false;
                            }
                            else if (_startParam != null && _startParam.CrewIdTps != null && _startParam.CrewIdTps.Any(y => y == x.CrwIdTp))
                            {
                                x.IsCheckBoxEnable = false;
                            }
                            else if (x.IsActive || x.IsCrewSignOn)
                            {
                                x.IsCheckBoxEnable = false;
                            }
                        }
                     );
                }
            }
            else
            {
                // Shown when the service returns null or an empty list; the earlier matches were
                // already cleaned at the start of the call.
                ShowNoItemsLabel = "Potential Matches Not Found, Please Click On \" Next \" to \" Add New Crew \".";
            }
            // Select-all is enabled whenever the collection has any rows, even if every row's
            // checkbox is disabled.
            IsPotentialAllEnable = PotentialMatches != null && PotentialMatches.Any();
            _isSearchDone = true;
            RaiseCommandChanges();
        }

        /// <summary>
        /// Writes the backing field and raises the notification directly, bypassing the setter so
        /// no row is re-checked. True needs at least one row and no enabled row unchecked: three
        /// rows with one disabled and two checked gives true.
        /// </summary>
        private void RaisePotentialMatchChanges()
        {
            if (PotentialMatches != null && PotentialMatches.Any() && !PotentialMatches.Any(x => !x.IsChecked && x.IsCheckBoxEnable))
            {
                _isPotentialAllSelected = true;
                RaisePropertyChanged(() => IsPotentialAllSelected);
            }
            else
            {
                _isPotentialAllSelected = false;
                RaisePropertyChanged(() => IsPotentialAllSelected);
            }
            RaiseCommandChanges();
        }

        /// <summary>
        /// When selectedItem is checked, every row is disabled and then selectedItem re-enabled, so
        /// only it stays selectable; unchecking it or a null item re-enables all rows, including
        /// ones disabled by other rules.
        /// </summary>
        private void RaisePotentialMatchChange(OBCrewListDetailViewModel selectedItem)
        {
            if (PotentialMatches != null && PotentialMatches.Any())
            {
                PotentialMatches.ToList().ForEach(x => x.IsCheckBoxEnable = selectedItem == null || !selectedItem.IsChecked);
            }
            if (selectedItem != null)
            {
                selectedItem.IsCheckBoxEnable = true;
            }

            RaiseCommandChanges();
        }

        /// <summary>
        /// The null check keeps a repeat call from adding a second set of subscriptions; Cleanup
        /// removes the ones made here.
        /// </summary>
        private void InitCrewEntity()
        {
            if (CrewEntity == null)
            {
                CrewEntity = new OBCrewListDetailViewModel(NavigationContext, false);
                CrewEntity.VesselId = _vesselId;
                CrewEntity.OnSupplyTypeChange += SupplyTypeChange;
                CrewEntity.PropertyChanged += CrewEntity_PropertyChanged;
                CrewEntity.OnValueUpdated += GetCrewSearchDetail;
                CrewEntity.SetStartMarkDirty();
            }
        }

        /// <summary>
        /// Cleans the matches instead of searching while Clear runs or when every search field is
        /// blank; otherwise it searches even where CanSearch is false, e.g. with only a rank
        /// chosen.
        /// </summary>
        private void GetCrewSearchDetail()
        {
            if (_isClearAllFields || (CrewEntity != null && string.IsNullOrWhiteSpace(CrewEntity.OblIdSupplyType)
                && string.IsNullOrWhiteSpace(CrewEntity.CrewFirstName)
                && string.IsNullOrWhiteSpace(CrewEntity.CrewLastName)
                && string.IsNullOrWhiteSpace(CrewEntity.CrewMiddleName)
                && !CrewEntity.DateOfBirth.HasValue
                && string.IsNullOrWhiteSpace(CrewEntity.PcnNumber)
                && string.IsNullOrWhiteSpace(CrewEntity.EmailAddress)
                && string.IsNullOrWhiteSpace(CrewEntity.RankId)))
            {
                if (PotentialMatches != null)
                {
                    PotentialMatches.Cleanup();
                }
            }
            else
            {
                var t = GetPotentialMatches();
            }
        }

        /// <summary>
        /// A supply type change clears the chosen rank and sets the rank filter: Permanent gives
        /// null, Relief true, blank or any other value false; a search then runs unless Clear is in
        /// progress.
        /// </summary>
        private void SupplyTypeChange()
        {
            if (RankLookup != null)
            {
                RankLookup.SelectedItem = null;
                if (!string.IsNullOrWhiteSpace(CrewEntity.OblIdSupplyType) && CrewEntity.OblIdSupplyType == EnumsHelper.GetKeyValue(COBSupplyTypeEnum.Permanent))
                {
                    RankLookup.SuperNumerariesRequired = null;
                }
                else if (!string.IsNullOrWhiteSpace(CrewEntity.OblIdSupplyType) && CrewEntity.OblIdSupplyType == EnumsHelper.GetKeyValue(COBSupplyTypeEnum.Relief))
                {
                    RankLookup.SuperNumerariesRequired = true;
                }
                else
                {
                    RankLookup.SuperNumerariesRequired = false;
                }
            }
            if (!_isClearAllFields)
            {
                var t = GetPotentialMatches();
            }
        }

        /// <summary>
        /// Any CrewEntity property change re-evaluates CanSearch, so the Search button follows name
        /// edits.
        /// </summary>
        private void CrewEntity_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            if (SearchCommand != null)
            {
                SearchCommand.RaiseCanExecuteChanged();
            }
        }

        private void InitGenderList()
        {
            GenderList = new List<string>();
            GenderList.Add("Male");
            GenderList.Add("Female");
        }

        private void InitLookupsAndDropdowns(OnboardCrewingStartParameter startParam)
        {
            SupplierList = startParam.SupplierList;
            RankLookup = new RankLookupControlViewModel(NavigationContext, SelectedRankChanged);
        }

        /// <summary>
        /// A missing rank or rank entity clears the four rank and department fields on CrewEntity.
        /// </summary>
        private void SelectedRankChanged(BaseScrollItem<SearchCrewRankResponse> selectedRank)
        {
            if (selectedRank != null && selectedRank.Entity != null && CrewEntity != null)
            {
                CrewEntity.RankId = selectedRank.Entity.RankId;
                CrewEntity.RankDescription = selectedRank.Entity.RankDescription;
                CrewEntity.DepId = selectedRank.Entity.DepartmentId;
                CrewEntity.DepartmentName = selectedRank.Entity.RankDepartment;
            }
            else
            {
                CrewEntity.RankId = null;
                CrewEntity.RankDescription = null;
                CrewEntity.DepId = null;
                CrewEntity.DepartmentName = null;
            }
        }

        /// <summary>
        /// Handlers are detached before CrewEntity is cleaned and dropped, so the step stops
        /// reacting to it; the base cleanup runs last.
        /// </summary>
        public override void Cleanup()
        {
            if (CrewEntity != null)
            {
                CrewEntity.OnSupplyTypeChange -= SupplyTypeChange;
                CrewEntity.PropertyChanged -= CrewEntity_PropertyChanged;
                CrewEntity.OnValueUpdated -= GetCrewSearchDetail;
                CrewEntity.Cleanup();
                CrewEntity = null;
            }
            if (RankLookup != null)
            {
                RankLookup.Cleanup();
                RankLookup = null;
            }
            if (PotentialMatches != null)
            {
                PotentialMatches.Cleanup();
                PotentialMatches = null;
            }
            base.Cleanup();
        }

        #endregion Private Methods
    }
}
