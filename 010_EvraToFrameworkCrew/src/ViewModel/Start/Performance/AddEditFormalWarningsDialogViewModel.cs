/*
 * Drives a dialog for adding, editing or viewing one crew formal warning, holding the record in
 * SelectedFormalWarning and filling it from rank, witness and master-crew lookups. Each runtime
 * constructor builds the rank lookups and calls Initialise, which loads the stored record, the
 * vessel's masters and, for a null warning id, the seafarer's current rank, then builds the
 * witness lookup and marks loading finished. Lookup callbacks write chosen ids back onto the
 * record, and its PropertyChanged re-evaluates the commands, so Save is enabled only while the
 * record is dirty. Choosing an on-board service changes the vessel and dates both crew searches
 * filter on, so those searches rerun and earlier witness and master choices are cleared.
 */
using CrewSearchRequest = EvraTo.Framework.Common.Model.Crew.CrewSearchRequest;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Contracts.Crew;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Vessel;
using EvraTo.Framework.Common.Events;
using EvraTo.Framework.Common.Model.Common;
using EvraTo.Framework.Common.Module.ViewModel.Lookups;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Common.ViewModel;
using System.Threading;
using EvraTo.Framework.Common.Model.Icons;
using GalaSoft.MvvmLight.Command;
using EvraTo.Contracts.DtoClasses;

namespace EvraTo.Framework.Crew.ViewModel.Start.Performance
{
    /// <summary>
    /// Formal Warnings Dialog View Model
    /// </summary>
    public class AddEditFormalWarningsDialogViewModel : BaseNavigationViewModel
    {
        #region Global Declaration 

        /// <summary>
        /// Crew the warning belongs to; used for the rank fetch in add mode, for the on-board
        /// service picker, and stamped onto the record when a service is chosen.
        /// </summary>
        private string _crewId;
        /// <summary>
        /// Stays null in add mode. A non-blank value makes GetCrewFormalWarningDetail load the
        /// stored record, and only a null value makes GetDropDownData fetch the seafarer's current
        /// rank.
        /// </summary>
        private string _formalWarningId;
        /// <summary>
        /// Vessel both crew searches filter on; while it is blank, GetMasterCrewList and
        /// GetWitnessLookup return without searching. Set by the edit constructor or by the service
        /// chosen in SetOnBoardDetails.
        /// </summary>
        private string _vesselId;
        private bool _isExpanded;
        /// <summary>
        /// The record being edited. It is replaced whenever a stored warning is loaded, so the
        /// PropertyChanged handler has to be reattached to each new instance.
        /// </summary>
        private CrewFormalWarningMainViewModel _selectedFormalWarning;

        private RankLookupControlViewModel _seafarerRankLookup;
        private RankLookupControlViewModel _witnessRankLookup;
        /// <summary>
        /// Masters found on the vessel for the record's service period, as Identifier/Description
        /// pairs; set to null when the search yields no result.
        /// </summary>
        private List<Lookup> _masterCrewList;
        /// <summary>
        /// Witness picker; rebuilt by GetWitnessLookup each time the vessel or service dates
        /// change, and left null until a vessel and a record exist.
        /// </summary>
        private CrewLookupControlViewModel _crewWitnessLookup;
        private bool _canViewFormalWarnings;

        #endregion

        #region Public

        /// <summary>
        /// Sets and gets the IsExpanded
        /// </summary>
        public bool IsExpanded
        {
            get { return _isExpanded; }
            // MvvmLight's Set raises PropertyChanged only when the value actually changes; Cancel
            // sets this to false as its last step.
            set { Set(() => this.IsExpanded, ref _isExpanded, value); }
        }

        /// <summary>
        /// Sets and gets the formal warning list
        /// </summary>
        public CrewFormalWarningMainViewModel SelectedFormalWarning
        {
            get { return _selectedFormalWarning; }
            // Assigning a new instance here does not move the PropertyChanged subscription; each
            // place that replaces the record reattaches SelectedFormalWarning_PropertyChanged
            // itself.
            set { Set(() => this.SelectedFormalWarning, ref _selectedFormalWarning, value); }
        }

        /// <summary>
        /// Sets and gets the seafarer rank lookup view model.
        /// </summary>
        /// <value>The seafarer rank lookup.</value>
        public RankLookupControlViewModel SeafarerRankLookup
        {
            get { return _seafarerRankLookup; }
            set { Set(() => this.SeafarerRankLookup, ref _seafarerRankLookup, value); }
        }

        /// <summary>
        /// Sets and gets the witness rank lookup view model.
        /// </summary>
        /// <value>The witness rank lookup.</value>
        public RankLookupControlViewModel WitnessRankLookup
        {
            get { return _witnessRankLookup; }
            set { Set(() => this.WitnessRankLookup, ref _witnessRankLookup, value); }
        }

        /// <summary>
        /// Sets and gets the master crew list lookup view model.
        /// </summary>
        /// <value>The master crew list lookup.</value>
        public List<Lookup> MasterCrewList
        {
            get { return _masterCrewList; }
            set { Set(() => this.MasterCrewList, ref _masterCrewList, value); }
        }

        /// <summary>
        /// Sets and gets the witness crew  lookup view model.
        /// </summary>
        /// <value>The witness crew lookup.</value>
        public CrewLookupControlViewModel CrewWitnessLookup
        {
            get { return _crewWitnessLookup; }
            set { Set(() => this.CrewWitnessLookup, ref _crewWitnessLookup, value); }
        }

        /// <summary>
        /// Sets and gets the CanViewFormalWarnings
        /// </summary>
        public bool CanViewFormalWarnings
        {
            get { return _canViewFormalWarnings; }
            // Holds the isInViewMode flag passed to the edit constructor; the other constructors
            // leave it false.
            set { Set(() => this.CanViewFormalWarnings, ref _canViewFormalWarnings, value); }
        }

        /// <summary>
        /// Gets the cancel command.
        /// </summary>
        public RelayCommand CancelCommand
        {
            get
            {
                // Created on first access and cached; Cleanup nulls the field, so a later access
                // builds a fresh command.
                return _cancelCommand ?? (_cancelCommand = new RelayCommand(Cancel));
            }
        }

        /// <summary>
        /// Gets the save command.
        /// </summary>
        public RelayCommand SaveCommand
        {
            get
            {
                // CanSave gates this command; RaiseCommandChanges makes the view re-query it
                // whenever the record changes.
                return _saveCommand ?? (_saveCommand = new RelayCommand(Save, CanSave));
            }
        }

        /// <summary>
        /// Gets the show On Board command.
        /// </summary>
        public RelayCommand ShowOnBoardServiceCommand
        {
            get
            {
                // Opens the service record picker whose result comes back through
                // SetOnBoardDetails.
                return _showOnBoardServiceCommand ?? (_showOnBoardServiceCommand = new RelayCommand(ShowOnBoard));
            }
        }
        #endregion

        #region RelayCommand

        private RelayCommand _cancelCommand;
        private RelayCommand _saveCommand;
        private RelayCommand _showOnBoardServiceCommand;
        /// <summary>
        /// Becomes true only at the end of Initialise; until then witness selections neither fetch
        /// nor clear the witness rank.
        /// </summary>
        private bool _isInitialised = false;

        #endregion

        #region Constructor

        /// <summary>
        /// Initializes a new instance of the <see cref="AddEditFormalWarningsDialogViewModel"/> class.
        /// </summary>
        public AddEditFormalWarningsDialogViewModel()
            : base("Formal Warnings", "Formal Warnings", null)
        {
            // Designer-only branch that fills the dialog with sample data for previewing the
            // layout; outside design mode this constructor sets nothing beyond the base.
            if (IsInDesignMode)
            {
                _crewId = "MUMB00008531";
                _formalWarningId = "CHEN00000006";

                SelectedFormalWarning = new CrewFormalWarningMainViewModel(NavigationContext.DesignContext(), true)
                {
                    Entity = new CrewFormalWarningMain
                    {
                        FormalWarningId = _formalWarningId,
                    }
                };
                SelectedFormalWarning.PropertyChanged -= SelectedFormalWarning_PropertyChanged;
                SelectedFormalWarning.PropertyChanged += SelectedFormalWarning_PropertyChanged;
                // The rank lookups must exist before the selections further down are assigned to
                // them.
                SeafarerRankLookup = new RankLookupControlViewModel(NavigationContext.DesignContext(), SelectedSeafarerRankChanged);
                WitnessRankLookup = new RankLookupControlViewModel(NavigationContext.DesignContext(), SelectedWitnessRankChanged);
                _vesselId = "GLAS00010268";

                CrewFormalWarningMain selectedFormalWarningMain = new CrewFormalWarningMain
                {
                    CrewId = _crewId,
                    FormalWarningId = _formalWarningId,
                    IsAdmittedToMisconduct = true,
                    RankDescription = "Asst. Bar Man",
                    WarningIssueDate = DateTime.Parse("2016 - 04 - 15 00:00:00.000"),
                    ServiceStartDate = DateTime.Parse("2016 - 04 - 14 00:00:00.000"),
                    ServiceEndDate = DateTime.Parse("2018 - 04 - 27 00:00:00.000"),
                    WitnessName = "DOE, JANE",
                    WitnessRankDescription = "3rd Engineer",
                    SubstanceOfReport = "Sample substance report description.",
                    SeafarerComment = "Comments here.",
                };

                // The sample record carries the service dates and witness details used by the
                // GetWitnessLookup call and the preselections below.
                SelectedFormalWarning = new CrewFormalWarningMainViewModel(selectedFormalWarningMain, NavigationContext.DesignContext());

                // GetWitnessLookup needs both a vessel id and a record, so it runs only after both
                // are set; it creates the CrewWitnessLookup assigned below.
                GetWitnessLookup();

                SeafarerRankLookup.SelectedItem = new BaseScrollItem<SearchCrewRankResponse>
                {
                    Entity = new SearchCrewRankResponse
                    {
                        RankDescription = selectedFormalWarningMain.RankDescription
                    }
                };
                CrewWitnessLookup.SelectedItem = new BaseScrollItem<CrewSearchResultViewModel>
                {
                    Entity = new CrewSearchResultViewModel
                    {
                        FullName = "DOE, JANE"
                    }
                };
                WitnessRankLookup.SelectedItem = new BaseScrollItem<SearchCrewRankResponse>
                {
                    Entity = new SearchCrewRankResponse
                    {
                        RankDescription = "3rd Engineer"
                    }
                };
            }
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="AddEditFormalWarningsDialogViewModel"/> class.
        /// </summary>
        /// <param name="crewId">The crewId.</param>
        /// <param name="navigation">The navigation context.</param>
        public AddEditFormalWarningsDialogViewModel(string crewId, INavigationContext navigation)
            : base("Add Formal Warnings", "Add Formal Warnings", navigation, null)
        {
            // Add mode: with no warning id or vessel, Initialise only fetches the crew's current
            // rank to preselect the seafarer rank.
            _isInitialised = false;
            _crewId = crewId;
            SelectedFormalWarning = new CrewFormalWarningMainViewModel(NavigationContext, false);
            SelectedFormalWarning.IsAdmittedToMisconduct = true;
            SeafarerRankLookup = new RankLookupControlViewModel(NavigationContext, SelectedSeafarerRankChanged);
            WitnessRankLookup = new RankLookupControlViewModel(NavigationContext, SelectedWitnessRankChanged);
            // Initialise is async void, so the constructor resumes as soon as Initialise reaches
            // its first incomplete await; the lines below can run before the loads finish.
            Initialise();
            // Runs once Initialise yields, which can be before Initialise's own RemoveIsDirty call
            // at the end of loading.
            SelectedFormalWarning.SetStartMarkDirty();
            // Detach before attach so the handler is never subscribed twice to the same record.
            SelectedFormalWarning.PropertyChanged -= SelectedFormalWarning_PropertyChanged;
            SelectedFormalWarning.PropertyChanged += SelectedFormalWarning_PropertyChanged;
        }




        /// <summary>
        /// Initializes a new instance of the <see cref="AddEditFormalWarningsDialogViewModel"/> class.
        /// </summary>
        /// <param name="formalWarningId">The formal warning Id.</param>
        /// <param name="vesselId">The vessel Id.</param>
        /// <param name="crewId">The crew Id.</param>
        /// <param name="isInViewMode">Whether the dialog is in view mode.</param>
        /// <param name="navigation">The navigation context.</param>
        public AddEditFormalWarningsDialogViewModel(string formalWarningId, string vesselId, string crewId, bool isInViewMode, INavigationContext navigation)
            : base("Edit Formal Warnings", "Edit Formal Warnings", navigation, null)
        {
            // Edit or view mode: a stored record is loaded in Initialise and replaces
            // SelectedFormalWarning.
            _isInitialised = false;
            _crewId = crewId;
            _formalWarningId = formalWarningId;
            _vesselId = vesselId;
            CanViewFormalWarnings = isInViewMode;

            // Only a blank id gets a placeholder record here; with a real id SelectedFormalWarning
            // stays null until GetCrewFormalWarningDetail returns the stored record.
            if (string.IsNullOrWhiteSpace(formalWarningId))
            {
                SelectedFormalWarning = new CrewFormalWarningMainViewModel(NavigationContext, true)
                {
                    Entity = new CrewFormalWarningMain
                    {
                        FormalWarningId = formalWarningId,
                    }
                };
                SelectedFormalWarning.PropertyChanged -= SelectedFormalWarning_PropertyChanged;
                SelectedFormalWarning.PropertyChanged += SelectedFormalWarning_PropertyChanged;
            }

            // The lookups are created before Initialise because loading writes the stored ranks
            // into them.
            SeafarerRankLookup = new RankLookupControlViewModel(NavigationContext, SelectedSeafarerRankChanged);
            WitnessRankLookup = new RankLookupControlViewModel(NavigationContext, SelectedWitnessRankChanged);
            Initialise();
        }
        #endregion

        #region Base method

        /// <summary>
        /// Initialises the viewmodels.
        /// </summary>
        protected async override void Initialise()
        {
            // Order matters: the detail load sets SelectedFormalWarning and its service dates,
            // which the master list search and witness lookup inside GetDropDownData depend on.
            await GetDropDownData();

            if (SelectedFormalWarning != null)
            {
                // Filling the record during load is not an edit, so the dirty state is reset and
                // Save stays disabled until the user changes something.
                SelectedFormalWarning.RemoveIsDirty();
            }

            base.Initialise();
            // Set last, so witness selections made while loading do not fetch or clear witness
            // ranks.
            _isInitialised = true;
        }

        /// <summary>
        /// Raises the command changes.
        /// </summary>
        public override void RaiseCommandChanges()
        {
            // Only commands already created are raised; reading the SaveCommand or CancelCommand
            // property first would create them.
            if (_saveCommand != null) SaveCommand.RaiseCanExecuteChanged();
            if (_cancelCommand != null) CancelCommand.RaiseCanExecuteChanged();

            base.RaiseCommandChanges();
        }

        #endregion
        #region local Methods

        /// <summary>
        /// Selecteds the formal warning property changed.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="PropertyChangedEventArgs"/> instance containing the event data.</param>
        private void SelectedFormalWarning_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Any change on the record can change IsDirty, so Save's enabled state is re-evaluated
            // on every change.
            RaiseCommandChanges();
        }

        /// <summary>
        /// Handles the Selected witness Rank has changed event.
        /// </summary>
        /// <param name="selectedWitnessRankItem">The selected selectedWitnessRankItem.</param>
        private void SelectedWitnessRankChanged(BaseScrollItem<SearchCrewRankResponse> selectedWitnessRankItem)
        {
            // Clearing the selection, or an item without an entity, clears the stored witness rank
            // id rather than leaving the previous one.
            if (selectedWitnessRankItem != null && selectedWitnessRankItem.Entity != null)
            {
                if (SelectedFormalWarning != null)
                {
                    SelectedFormalWarning.WitnessRankId = selectedWitnessRankItem.Entity.RankId;
                }
            }
            else
            {
                if (SelectedFormalWarning != null)
                {
                    SelectedFormalWarning.WitnessRankId = null;
                }
            }
        }

        /// <summary>
        /// Handles the Selected Seafarer Rank has changed event.
        /// </summary>
        /// <param name="selectedSeafarerRankItem">The selected selectedSeafarerRankItem.</param>
        private void SelectedSeafarerRankChanged(BaseScrollItem<SearchCrewRankResponse> selectedSeafarerRankItem)
        {
            // Same pattern as the witness rank: a null item or entity clears RankId on the record.
            if (selectedSeafarerRankItem != null && selectedSeafarerRankItem.Entity != null)
            {
                if (SelectedFormalWarning != null)
                {
                    SelectedFormalWarning.RankId = selectedSeafarerRankItem.Entity.RankId;
                }
            }
            else
            {
                if (SelectedFormalWarning != null)
                {
                    SelectedFormalWarning.RankId = null;
                }
            }
        }

        /// <summary>
        /// Handles the Selected crew witness has changed event.
        /// </summary>
        /// <param name="selectedCrewWitness">The selectedCrewWitness.</param>
        private async void SelectedCrewWitnessChanged(BaseScrollItem<CrewSearchResultViewModel> selectedCrewWitness)
        {
            // Copies the chosen witness's id and name onto the record, then, once loading is
            // finished, looks up that crew member's current rank to fill the witness rank.
            if (selectedCrewWitness != null && selectedCrewWitness.Entity != null)
            {
                if (SelectedFormalWarning != null)
                {
                    SelectedFormalWarning.WitnessCrewId = selectedCrewWitness.Entity.CrewId;
                    SelectedFormalWarning.WitnessName = selectedCrewWitness.Entity.FullName;
                    // Skipped while loading, so the witness rank stored on a loaded record is not
                    // replaced by the witness's current rank.
                    if (_isInitialised)
                    {
                        await GetWitnessRankDetails(selectedCrewWitness.Entity.CrewId);
                    }
                }
            }
            else
            {
                if (SelectedFormalWarning != null)
                {
                    SelectedFormalWarning.WitnessCrewId = null;
                    SelectedFormalWarning.WitnessName = null;
                    if (_isInitialised)
                    {
                        // Clearing the witness also clears the witness rank selection, but again
                        // only after loading has finished.
                        if (WitnessRankLookup != null)
                        {
                            WitnessRankLookup.SelectedItem = null;
                        }

                    }
                }
            }
        }

        /// <summary>
        /// Shows the on board.
        /// </summary>
        private void ShowOnBoard()
        {
            // The picker is opened for _crewId; the chosen service is handed to SetOnBoardDetails.
            VMService.ModuleNavigationService.Crew.CrewingNavigateOverlapServiceRecord(NavigationContext, null, _crewId, false, SetOnBoardDetails);
        }

        /// <summary>
        /// Sets the on board details.
        /// </summary>
        private async void SetOnBoardDetails(object onBoardDetails)
        {
            // A result that is not a CrewServiceHistory, including null, is ignored, as is any
            // result while there is no record.
            if (onBoardDetails is CrewServiceHistory && SelectedFormalWarning != null)
            {
                CrewServiceHistory onboardHistory = (CrewServiceHistory)onBoardDetails;

                SelectedFormalWarning.ServiceStartDate = onboardHistory.ServiceStartDate;
                SelectedFormalWarning.ServiceEndDate = onboardHistory.ServiceEndDate;
                SelectedFormalWarning.ServiceId = onboardHistory.CrewServiceId;
                SelectedFormalWarning.CrewId = _crewId;
                // The chosen service's vessel replaces the current one, so both crew searches
                // below filter on this vessel and the new service dates.
                _vesselId = onboardHistory.VesselId;

                // Rebuilds the witness picker from the new vessel and dates before the master list
                // is fetched.
                GetWitnessLookup();
                // A fresh token for the master list search; a cancelled search is swallowed and
                // the clearing below still runs.
                ReleaseCurrentCancelationToken();
                CancellationToken token = this.CreateCurrentCancelationToken();
                try
                {
                    // Task.WhenAll over a single task behaves like awaiting that task directly.
                    await Task.WhenAll(GetMasterCrewList(token));
                }
                catch (OperationCanceledException)
                {
                    // Ignore cancel exception
                }
                //Clear out the currently slecetd witness
                if (CrewWitnessLookup != null)
                {
                    // Witness and master choices belonged to the previous vessel and period, so
                    // they are all cleared, including the witness rank id and description on the
                    // record.
                    CrewWitnessLookup.SelectedItem = null;
                }

                if (WitnessRankLookup != null)
                {
                    WitnessRankLookup.SelectedItem = null;
                }
                if (SelectedFormalWarning != null)
                {
                    SelectedFormalWarning.MasterCrwId = null;
                    SelectedFormalWarning.WitnessCrewId = null;
                    SelectedFormalWarning.WitnessName = null;
                    SelectedFormalWarning.WitnessRankId = null;
                    SelectedFormalWarning.WitnessRankDescription = null;
                }
            }
        }
        #endregion
        #region Service Calls

        /// <summary>
        /// Gets the drop down data.
        /// </summary>
        /// <returns></returns>
        private async Task GetDropDownData()
        {
            // One token covers the detail and master list loads; GetCrewRankDetails then releases
            // it and takes its own.
            ReleaseCurrentCancelationToken();
            CancellationToken token = this.CreateCurrentCancelationToken();
            try
            {
                await GetCrewFormalWarningDetail(token);
                await GetMasterCrewList(token);
                // Only a null id, as in add mode, fetches the crew's current rank; an empty or
                // whitespace id from the edit constructor skips it.
                if (_formalWarningId == null)
                {
                    await GetCrewRankDetails();
                }
            }
            catch (OperationCanceledException)
            {
                // Ignore cancel exception
            }

            // Runs after the loads so the lookup is built from the loaded vessel and service
            // dates; it does nothing when either is missing.
            GetWitnessLookup();

            if (SelectedFormalWarning != null)
            {
                if (CrewWitnessLookup != null)
                {
                    // Preselects the witness stored on the record, even when WitnessCrewId and
                    // WitnessName are both null, as on a new warning.
                    CrewWitnessLookup.SelectedItem = new BaseScrollItem<CrewSearchResultViewModel>
                    {
                        Entity = new CrewSearchResultViewModel(NavigationContext, false)
                        {
                            CrewId = SelectedFormalWarning.WitnessCrewId,
                            FullName = SelectedFormalWarning.WitnessName,
                        }
                    };
                }
            }
            else
            {
                if (CrewWitnessLookup != null)
                {
                    CrewWitnessLookup.SelectedItem = null;
                }
            }
        }

        /// <summary>
        /// Gets the crew formal warning detail.
        /// </summary>
        /// <param name="token">The current request cancellation token.</param>
        /// <returns></returns>
        private async Task GetCrewFormalWarningDetail(CancellationToken token)
        {
            // Add mode has no stored record to load.
            if (string.IsNullOrWhiteSpace(_formalWarningId))
            {
                return;
            }

            CrewFormalWarningMain data = null;
            AddIsBusy();
            try
            {
                // A cancelled request leaves data null, which the else branch below turns into a
                // null record.
                data = await VMService.DataService.CrewingDataserviceAPI.GetCrewFormalWarningById(_formalWarningId, token);
            }
            catch (OperationCanceledException)
            {
                // Ignore cancel exception
            }
            RemoveIsBusy();
            if (data != null)
            {
                // The loaded record replaces the current one, and both rank lookups are seeded
                // from its stored ids and descriptions without a further server call.
                SelectedFormalWarning = new CrewFormalWarningMainViewModel(data, NavigationContext);

                if (SelectedFormalWarning != null)
                {
                    if (SeafarerRankLookup != null)
                    {
                        SeafarerRankLookup.SelectedItem = new BaseEntityWrapper<SearchCrewRankResponse>
                        {
                            Entity = new SearchCrewRankResponse
                            {
                                RankId = SelectedFormalWarning.RankId,
                                RankDescription = SelectedFormalWarning.RankDescription
                            }
                        };
                    }

                    if (WitnessRankLookup != null)
                    {
                        WitnessRankLookup.SelectedItem = new BaseEntityWrapper<SearchCrewRankResponse>
                        {
                            Entity = new SearchCrewRankResponse
                            {
                                RankId = SelectedFormalWarning.WitnessRankId,
                                RankDescription = SelectedFormalWarning.WitnessRankDescription
                            }
                        };
                    }
                }
                else
                {
                    if (SeafarerRankLookup != null)
                    {
                        this.SeafarerRankLookup.SelectedItem = null;
                    }
                    if (WitnessRankLookup != null)
                    {
                        this.WitnessRankLookup.SelectedItem = null;
                    }
                }

                // Reattached to the new instance, since the handler is not carried over from any
                // earlier record.
                SelectedFormalWarning.PropertyChanged -= SelectedFormalWarning_PropertyChanged;
                SelectedFormalWarning.PropertyChanged += SelectedFormalWarning_PropertyChanged;
            }
            else
            {
                // With no record, the master list search and witness lookup that follow in
                // GetDropDownData both return early.
                SelectedFormalWarning = null;
            }
        }

        /// <summary>
        /// Gets the master crew list.
        /// </summary>
        public async Task GetMasterCrewList(CancellationToken token)
        {
            // Needs a vessel and a record because the search filters on the vessel and on the
            // record's service start and end dates.
            if (string.IsNullOrWhiteSpace(_vesselId) || SelectedFormalWarning == null)
            {
                return;
            }

            CrewSearchRequest searchRequest = new CrewSearchRequest
            {
                IsCrewLookup = false,
                IsCrewAdvancedLookup = false,
                IsFetchOnboard = true,
                IsFetchHistorical = true,
                IsFetchPlanning = false,
                IsDateFilterRequired = true,
                VesselId = _vesselId,
            };

            // Limits the search to the key for the Master rank when EnumsHelper returns one;
            // otherwise no rank filter is set.
            var SelectedRankId = EnumsHelper.GetKeyValue(OnBoardCrewRank.Master);

            if (SelectedRankId != null)
            {
                searchRequest.RankIdList = new List<string>() { SelectedRankId };
            }

            searchRequest.StartDate = SelectedFormalWarning.ServiceStartDate;
            searchRequest.EndDate = SelectedFormalWarning.ServiceEndDate;

            PagedResponse<List<CrewSearchResult>> response = null;
            // Only page one is requested; later pages are never fetched.
            PagedRequest pageRequest = new PagedRequest { PageNumber = 1 };

            AddIsBusy();

            try
            {

                response = await VMService.DataService.CrewingDataserviceAPI.SearchCrewByVesselPaged(new CorePagedRequest<CrewSearchRequest>(pageRequest, searchRequest), token);
            }
            catch (OperationCanceledException)
            {
                // Ignore cancel exception
            }

            RemoveIsBusy();
            if (response != null && response.Result != null)
            {
                // Each result becomes a Lookup keyed by CrewId with "Last, First" text, so
                // LastName Smith and FirstName Ann give "Smith, Ann".
                List<Lookup> MasterCrewLookupList = response.Result.Select(z => new Lookup { Identifier = z.CrewId, Description = z.LastName + ", " + z.FirstName }).ToList();
                // How Distinct removes duplicates depends on Lookup's equality members.
                var list = MasterCrewLookupList.Distinct().ToList();
                MasterCrewList = list;
            }
            else
            {
                // No response, including a cancelled one, clears the list.
                MasterCrewList = null;
            }

        }

        /// <summary>
        /// Sets the Crew Rank Details Async
        /// </summary>
        public async Task GetCrewRankDetails()
        {
            // Called from GetDropDownData only after the other loads have completed, so replacing
            // the shared token here does not interrupt them.
            ReleaseCurrentCancelationToken();
            CancellationToken token = this.CreateCurrentCancelationToken();

            CrewPreview response = null;
            AddIsBusy();

            try
            {
                response = await VMService.DataService.CrewingDataserviceAPI.GetCrewHeaderDetailById(_crewId, token);

            }
            catch (OperationCanceledException)
            {
                // Ignore cancel exception
            }

            RemoveIsBusy();

            // Preselects the crew's current rank as the seafarer rank for a new warning.
            if (response != null && SeafarerRankLookup != null)
            {
                SeafarerRankLookup.SelectedItem = new BaseEntityWrapper<SearchCrewRankResponse>
                {
                    Entity = new SearchCrewRankResponse
                    {
                        RankId = response.RankId,
                        RankDescription = response.Rank
                    }
                };

                // Setting the preselected rank is not a user edit, so the dirty state is cleared
                // afterwards.
                ClearIsDirty();
            }
        }

        /// <summary>
        /// Sets the witness Rank Details Async
        /// </summary>
        public async Task GetWitnessRankDetails(string witnessId)
        {
            ReleaseCurrentCancelationToken();
            CancellationToken token = this.CreateCurrentCancelationToken();

            CrewPreview response = null;
            // A null witness id makes no call and falls through to clearing the witness rank.
            if (witnessId != null)
            {
                AddIsBusy();
                try
                {
                    response = await VMService.DataService.CrewingDataserviceAPI.GetCrewHeaderDetailById(witnessId, token);

                }
                catch (OperationCanceledException)
                {
                    // Ignore cancel exception
                }

                RemoveIsBusy();
            }

            // Preselects the witness's current rank; a missing or cancelled response clears the
            // witness rank instead.
            if (response != null && WitnessRankLookup != null)
            {
                WitnessRankLookup.SelectedItem = new BaseEntityWrapper<SearchCrewRankResponse>
                {
                    Entity = new SearchCrewRankResponse
                    {
                        RankId = response.RankId,
                        RankDescription = response.Rank
                    }
                };
            }
            else
            {
                if (WitnessRankLookup != null)
                {
                    WitnessRankLookup.SelectedItem = null;
                }
            }
        }
        #endregion
        #region common Methods

        /// <summary>
        /// Gets the witness lookup.
        /// </summary>
        private void GetWitnessLookup()
        {
            // Returns without building the lookup until a vessel and a record exist, leaving
            // CrewWitnessLookup as it was.
            if (string.IsNullOrWhiteSpace(_vesselId) || SelectedFormalWarning == null)
            {
                return;
            }

            // Unlike the master search this is a lookup request with no rank filter, limited to
            // the vessel and the record's service dates.
            CrewSearchRequest crewLookupRequest = new CrewSearchRequest
            {
                IsCrewLookup = true,
                IsCrewAdvancedLookup = false,
                IsFetchOnboard = true,
                IsFetchHistorical = true,
                IsDateFilterRequired = true,
                VesselId = _vesselId,
            };


            crewLookupRequest.StartDate = SelectedFormalWarning.ServiceStartDate;
            crewLookupRequest.EndDate = SelectedFormalWarning.ServiceEndDate;

            // Each call creates a new lookup, replacing any earlier one and its selection.
            CrewWitnessLookup = new CrewLookupControlViewModel(NavigationContext, SelectedCrewWitnessChanged, crewLookupRequest);
        }


        /// <summary>
        /// Cancels editing.
        /// </summary>
        private void Cancel()
        {
            // Cleanup runs first and releases the record and lookups; this method also closes the
            // dialog after a successful save.
            this.Cleanup();
            if (this.NavigationContext != null)
            {
                this.NavigationContext.ClearIsDirty();
            }

            if (SelectedFormalWarning != null)
            {
                SelectedFormalWarning.ClearIsDirty();
            }
            SelectedFormalWarning = null;
            IsExpanded = false;
        }

        /// <summary>
        /// Saves the selected formal warning.
        /// </summary>
        private async void Save()
        {
            // Does nothing while there is no record.
            if (SelectedFormalWarning != null)
            {
                // Detach before attach so repeated saves do not stack handlers on the same record.
                SelectedFormalWarning.SaveExecuted -= SelectedFormalWarning_SaveExecuted;
                SelectedFormalWarning.SaveExecuted += SelectedFormalWarning_SaveExecuted;
                await SelectedFormalWarning.Save();
            }
        }

        /// <summary>
        /// Closes the dialog once the formal warning has been saved.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The event data holding whether the save succeeded.</param>
        private void SelectedFormalWarning_SaveExecuted(object sender, Framework.Common.Events.EventArgs<bool> e)
        {
            // A failed save leaves the dialog open with its data so the user can correct it.
            if (e.Data)
            {
                Cancel();
            }
        }

        /// <summary>
        /// Determines whether this instance can save.
        /// </summary>
        /// <returns><c>true</c> if this instance can save; otherwise, <c>false</c>.</returns>
        private bool CanSave()
        {
            // Requires a record with unsaved changes; freshly loaded data is not dirty because
            // Initialise resets it.
            return SelectedFormalWarning != null && SelectedFormalWarning.IsDirty;
        }

        #endregion



        /// <summary>
        /// Clean up the view model.
        /// </summary>
        public override void Cleanup()
        {
            // Fields are written directly, so no PropertyChanged is raised for these properties
            // during teardown.
            if (_selectedFormalWarning != null)
            {
                _selectedFormalWarning.Cleanup();
                _selectedFormalWarning = null;
            }

            if (_seafarerRankLookup != null)
            {
                _seafarerRankLookup.Clear();
                _seafarerRankLookup.Cleanup();
                _seafarerRankLookup = null;
            }

            if (_witnessRankLookup != null)
            {
                _witnessRankLookup.Clear();
                _witnessRankLookup.Cleanup();
                _witnessRankLookup = null;
            }

            if (_masterCrewList != null)
            {
                _masterCrewList.Clear();
                _masterCrewList = null;
            }
            if (_crewWitnessLookup != null)
            {
                _crewWitnessLookup.Clear();
                _crewWitnessLookup.Clear();
                _crewWitnessLookup = null;
            }

            // With the cached commands nulled, the lazy getters build new ones if the view model
            // is used again.
            _showOnBoardServiceCommand = null;
            _cancelCommand = null;
            _saveCommand = null;

            base.Cleanup();
        }
    }
}
