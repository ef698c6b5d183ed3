/*
 * Backs a dialog for adding or editing one crew member's Marlins English test record. A blank
 * MarlinsId selects add mode, where the constructor builds an empty record for the crew id. A
 * non-blank MarlinsId selects edit mode, where the record is loaded by id. Initialise then loads
 * every dropdown list, the record and the crew's rank in parallel through GetAllData, and marks
 * the start of dirty tracking. Edits on the record raise PropertyChanged, which re-evaluates
 * SaveCommand so Save is enabled only while the record is dirty. Rank and interviewer picks flow
 * back into the record through the two lookup callbacks.
 */
using GalaSoft.MvvmLight.Command;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Contracts.Crew;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.Framework.Common.Events;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Module.ViewModel.Lookups;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Contracts.DtoClasses;

namespace EvraTo.Framework.Crew.ViewModel.Start.Documents
{
    public class AddEditMarlinsEnglishDialogViewModel : BaseNavigationViewModel
    {
        /// <summary>
        /// Blank or whitespace means add mode and non-blank means edit mode. Both the constructor
        /// and the two record loaders branch on this test.
        /// </summary>
        public string MarlinsId;

        #region Variable

        private bool _isExpanded;
        private MarlinsInterviewerLookupControlViewModel _interviewerLookup;
        private List<TableAttribute> _gradingList;
        private RankLookupControlViewModel _rankList;
        private List<Lookup> _venueList;
        private List<Lookup> _spokenFluencyList;
        private List<Lookup> _spokenAccuracyList;
        private List<Lookup> _listeningComprehensionList;
        private List<Lookup> _overlallLevelList;
        private List<Lookup> _spokenTestMaterialList;
        /// <summary>
        /// Null whenever no record exists: in edit mode before loading, or after loading returns
        /// nothing. CanSave and Save then do nothing.
        /// </summary>
        private CrewDocumentMarlinsMainViewModel _marlinsTestDetails;
        private string _crewid;
        /// <summary>
        /// Set from the constructor argument and only exposed through IsInViewMode in the code
        /// shown here.
        /// </summary>
        private bool _isIsInViewMode;

        #endregion Variable

        #region Properties

        public bool IsExpanded
        {
            get
            {
                return _isExpanded;
            }
            set
            {
                Set(() => IsExpanded, ref _isExpanded, value);
            }
        }

        public MarlinsInterviewerLookupControlViewModel InterviewerLookup
        {
            get
            {
                return _interviewerLookup;
            }
            set
            {
                Set(() => InterviewerLookup, ref _interviewerLookup, value);
            }
        }

        public List<TableAttribute> GradingList
        {
            get
            {
                return _gradingList;
            }
            set
            {
                Set(() => GradingList, ref _gradingList, value);
            }
        }

        public RankLookupControlViewModel RankList
        {
            get
            {
                return _rankList;
            }
            set
            {
                Set(() => RankList, ref _rankList, value);
            }
        }

        public List<Lookup> VenueList
        {
            get
            {
                return _venueList;
            }
            set
            {
                Set(() => VenueList, ref _venueList, value);
            }
        }

        public List<Lookup> SpokenFluencyList
        {
            get
            {
                return _spokenFluencyList;
            }
            set
            {
                Set(() => SpokenFluencyList, ref _spokenFluencyList, value);
            }
        }

        public List<Lookup> SpokenAccuracyList
        {
            get
            {
                return _spokenAccuracyList;
            }
            set
            {
                Set(() => SpokenAccuracyList, ref _spokenAccuracyList, value);
            }
        }

        public List<Lookup> ListeningComprehensionList
        {
            get
            {
                return _listeningComprehensionList;
            }
            set
            {
                Set(() => ListeningComprehensionList, ref _listeningComprehensionList, value);
            }
        }

        public List<Lookup> OverlallLevelList
        {
            get
            {
                return _overlallLevelList;
            }
            set
            {
                Set(() => OverlallLevelList, ref _overlallLevelList, value);
            }
        }

        public List<Lookup> SpokenTestMaterialList
        {
            get
            {
                return _spokenTestMaterialList;
            }
            set
            {
                Set(() => SpokenTestMaterialList, ref _spokenTestMaterialList, value);
            }
        }

        public CrewDocumentMarlinsMainViewModel MarlinsTestDetails
        {
            get
            {
                return _marlinsTestDetails;
            }
            set
            {
                Set(() => MarlinsTestDetails, ref _marlinsTestDetails, value);
            }
        }

        public bool IsInViewMode
        {
            get
            {
                return _isIsInViewMode;
            }
            set
            {
                Set(() => IsInViewMode, ref _isIsInViewMode, value);
            }
        }
        #endregion Properties

        #region Commands

        private RelayCommand _cancelCommand = null;

        public RelayCommand CancelCommand
        {
            get
            {
                // Created lazily on first read, so the getter never returns null. Cleanup drops
                // the instance, and the next read builds a new one.
                if (_cancelCommand == null)
                {
                    _cancelCommand = new RelayCommand(Cancel);
                }

                return _cancelCommand;
            }
        }

        private RelayCommand _saveCommand = null;

        public RelayCommand SaveCommand
        {
            get
            {
                if (_saveCommand == null)
                {
                    // CanSave is polled only when RaiseCommandChanges calls
                    // RaiseCanExecuteChanged, which happens on each change to MarlinsTestDetails.
                    _saveCommand = new RelayCommand(Save, CanSave);
                }

                return _saveCommand;
            }
        }

        #endregion Commands

        #region Constructor

        public AddEditMarlinsEnglishDialogViewModel()
       : base("Marlins Test", "Marlins Test")
        {
            // Runs only inside a designer. The non-blank id skips the add-mode record creation,
            // and RankList and InterviewerLookup stay null, so the null guards in the loaders
            // matter here.
            if (IsInDesignMode)
            {
                MarlinsId = "Design";

                Initialise();
            }
        }

        public AddEditMarlinsEnglishDialogViewModel(string crewId, string marlinsId, INavigationContext navigation, bool isViewMode)
             : base("Add Marlins Test", "Add Marlins Test", navigation, null)
        {
            this.MarlinsId = marlinsId;
            this._crewid = crewId;
            this.IsInViewMode = isViewMode;
            // Add mode: the record starts with only the crew id. In edit mode it stays null until
            // GetCrewMarlinsTestDetail replaces it.
            if (string.IsNullOrWhiteSpace(MarlinsId))
            {
                MarlinsTestDetails = new CrewDocumentMarlinsMainViewModel(this.NavigationContext, false)
                {
                    Entity = new CrewDocumentMarlinsMain() { CrewId = crewId }
                };
                
                // Removing the handler before adding it keeps exactly one subscription, so
                // RaiseCommandChanges is not called twice per change.
                MarlinsTestDetails.PropertyChanged -= MarlinsTestDetails_PropertyChanged;
                MarlinsTestDetails.PropertyChanged += MarlinsTestDetails_PropertyChanged;            
            }

            // The lookups must exist before Initialise, because the loaders started by Initialise
            // write their SelectedItem. Initialise is async void, so the constructor returns as
            // soon as the first load awaits, before the data has arrived.
            RankList = new RankLookupControlViewModel(NavigationContext, SelectedRankChanged);
            InterviewerLookup = new MarlinsInterviewerLookupControlViewModel(NavigationContext, InterviewerChanged);
            Initialise();
        }
        #endregion Constructor

        #region Async Function

        private async Task GetCrewBasicDetails(CancellationToken token)
        {
            // Runs only in add mode, so it never competes with GetCrewMarlinsTestDetail, which
            // runs only in edit mode, even though GetAllData starts both at once.
            if (string.IsNullOrWhiteSpace(MarlinsId))
            {
                var crewDetails = new CrewPreview();
                try
                {
                    crewDetails = await VMService.DataService.CrewingDataserviceAPI.GetCrewHeaderDetailById(_crewid, token);
                }
                catch (OperationCanceledException)
                { }

                if (crewDetails != null)
                {
                    if (RankList != null)
                    {
                        // Prefills the rank picker with the crew's current rank, built from the
                        // header's RankId and Rank text.
                        RankList.SelectedItem = new BaseEntityWrapper<SearchCrewRankResponse> { Entity = new SearchCrewRankResponse { RankId = crewDetails.RankId, RankDescription = crewDetails.Rank } };
                    }
                }
            }
        }
        #endregion Function        

        #region Functions

        /// <summary>
        /// Any property change on the record, including IsDirty, re-checks whether Save may run.
        /// </summary>
        private void MarlinsTestDetails_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            RaiseCommandChanges();
        }

        private bool CanSave()
        {
            return MarlinsTestDetails != null && MarlinsTestDetails.IsDirty;
        }

        /// <summary>
        /// Callback given to the rank lookup. It copies the picked RankId into the record, or
        /// clears it to null when the pick or its entity is null. Nothing happens while no record
        /// exists.
        /// </summary>
        private void SelectedRankChanged(BaseScrollItem<SearchCrewRankResponse> selectedRankItem)
        {
            if (selectedRankItem != null && (selectedRankItem?.Entity) != null)
            {
                if (MarlinsTestDetails != null)
                {
                    MarlinsTestDetails.RankId = selectedRankItem.Entity.RankId;
                }
            }
            else
            {
                if (MarlinsTestDetails != null)
                {
                    MarlinsTestDetails.RankId = null;
                }
            }
        }
        /// <summary>
        /// Same pattern as SelectedRankChanged for the interviewer: it stores the lookup's
        /// Identifier as InterviewerId, or null when nothing is picked.
        /// </summary>
        private void InterviewerChanged(BaseScrollItem<Lookup> selectedInterviewer)
        {
            if (selectedInterviewer != null && (selectedInterviewer?.Entity) != null)
            {
                if (MarlinsTestDetails != null)
                {
                    MarlinsTestDetails.InterviewerId = selectedInterviewer.Entity.Identifier;
                }
            }
            else
            {
                if (MarlinsTestDetails != null)
                {
                    MarlinsTestDetails.InterviewerId = null;
                }
            }
        }
        #endregion Function

        #region Asyn Function

        public async Task GetAllData()
        {
            // Cancels any earlier load still in flight before making a fresh token, so a repeated
            // call does not let stale results overwrite newer ones.
            ReleaseCurrentCancelationToken();
            var token = CreateCurrentCancelationToken();

            AddIsBusy();
            try
            {
                // All nine loads run in parallel. Each loader catches its own cancellation and
                // writes only its own property, so a cancelled load leaves that property as it was
                // while the others finish.
                await Task.WhenAll
                (
                GetSpokenTestMaterialList(token),
                GetOverlallLevelList(token),
                GetSpokenAccuracyList(token),
                GetListeningComprehensionList(token),
                GetSpokenFluencyList(token),
                GetGradingList(token),
                GetVenueList(token),
                GetCrewMarlinsTestDetail(token),
                GetCrewBasicDetails(token)
                );
            }
            catch (OperationCanceledException)
            { }
            RemoveIsBusy();
        }

        private async Task GetCrewMarlinsTestDetail(CancellationToken token)
        {
            // Add mode has no stored record to fetch.
            if (string.IsNullOrWhiteSpace(MarlinsId))
            {
                return;
            }

            // Stays null if the call is cancelled, which then takes the branch that sets
            // MarlinsTestDetails to null.
            CrewDocumentMarlinsMain data = null;
            try
            {
                data = await VMService.DataService.CrewingDataserviceAPI.GetCrewMarlinsTestDetailsById(MarlinsId, token);
            }
            catch (OperationCanceledException)
            { }

            if (data != null)
            {
                // The loaded entity replaces any previous record view model. The handler is wired
                // at the end of this branch, after the lookups are seeded.
                MarlinsTestDetails = new CrewDocumentMarlinsMainViewModel(data, NavigationContext);
                if (MarlinsTestDetails != null)
                {
                    if (RankList != null)
                    {
                        // Seeds the rank picker from the stored RankId and RankDescription, so the
                        // saved rank shows without a separate lookup search.
                        RankList.SelectedItem = new BaseEntityWrapper<SearchCrewRankResponse> { Entity = new SearchCrewRankResponse { RankId = MarlinsTestDetails.RankId, RankDescription = MarlinsTestDetails.RankDescription } };
                    }
                    if (InterviewerLookup != null)
                    {
                        // The shown text is the interviewer's last name, a comma and a space, then
                        // the first name.
                        InterviewerLookup.SelectedItem = new BaseEntityWrapper<Lookup> { Entity = new Lookup { Identifier = MarlinsTestDetails.InterviewerId, Description = MarlinsTestDetails.InterviewerLastName + ", " + MarlinsTestDetails.InterviewerFirstName } };
                    }
                }
                else
                {
                    if(RankList != null)
                    {
                        RankList.SelectedItem = null;
                    }
                    if(InterviewerLookup != null)
                    {
                        InterviewerLookup.SelectedItem = null;
                    }
                }

                // Subscribed on the new instance only. Without it, edits to a loaded record would
                // never enable Save.
                MarlinsTestDetails.PropertyChanged -= MarlinsTestDetails_PropertyChanged;
                MarlinsTestDetails.PropertyChanged += MarlinsTestDetails_PropertyChanged;
            }
            else
            {
                MarlinsTestDetails = null;
            }
        }

        /// <summary>
        /// The spoken accuracy, listening comprehension and spoken fluency lists below all come
        /// from GetCrewMarlinsAnswerTypes, each through its own call.
        /// </summary>
        public async Task GetSpokenTestMaterialList(CancellationToken token)
        {
            try
            {
                SpokenTestMaterialList = await VMService.DataService.CrewingDataserviceAPI.GetCrewMarlinsTestMaterials(token);
            }
            catch (OperationCanceledException)
            { }
        }

        public async Task GetOverlallLevelList(CancellationToken token)
        {
            try
            {
                OverlallLevelList = await VMService.DataService.CrewingDataserviceAPI.GetCrewMarlinsSpokenResults(token);
            }
            catch (OperationCanceledException)
            { }
        }

        public async Task GetSpokenAccuracyList(CancellationToken token)
        {
            try
            {
                SpokenAccuracyList = await VMService.DataService.CrewingDataserviceAPI.GetCrewMarlinsAnswerTypes(token);
            }
            catch (OperationCanceledException)
            { }
        }

        public async Task GetListeningComprehensionList(CancellationToken token)
        {
            try
            {
                ListeningComprehensionList = await VMService.DataService.CrewingDataserviceAPI.GetCrewMarlinsAnswerTypes(token);
            }
            catch (OperationCanceledException)
            { }
        }

        public async Task GetSpokenFluencyList(CancellationToken token)
        {
            try
            {
                SpokenFluencyList = await VMService.DataService.CrewingDataserviceAPI.GetCrewMarlinsAnswerTypes(token);
            }
            catch (OperationCanceledException)
            { }
        }

        private async Task GetGradingList(CancellationToken cancelToken)
        {
            try
            {
                // Grading choices are the table attributes stored under the key value of the
                // MarlinsTests table enum.
                GradingList = await VMService.DataService.SSSharedAPI.GetTableAttributesByName(EnumsHelper.GetKeyValue(AttributeDefinitionTables.MarlinsTests), cancelToken);
            }
            catch (OperationCanceledException)
            { }
        }

        public async Task GetVenueList(CancellationToken token)
        {
            // Venues are companies whose type is either examination venue or bookshop, passed as
            // their enum key values in one request.
            var companyTypes = new List<string>() { EnumsHelper.GetKeyValue(CompanyTypeEnum.ExaminationVenue), EnumsHelper.GetKeyValue(CompanyTypeEnum.BookShop) };
            try
            {
                VenueList = await VMService.DataService.ShipsureMaintainerService.GetCompanyByType(companyTypes, token);
            }
            catch (OperationCanceledException)
            { }
        }
        #endregion Async Function

        #region Private Functions

        /// <summary>
        /// Collapses the dialog and clears the navigation context's dirty flag. No changes are
        /// written back.
        /// </summary>
        private void Cancel()
        {
            IsExpanded = false;
            if (NavigationContext != null)
            {
                NavigationContext.ClearIsDirty();
            }
        }

        /// <summary>
        /// Async void because RelayCommand takes a void action. It does nothing when no record
        /// exists.
        /// </summary>
        private async void Save()
        {
            if (MarlinsTestDetails != null)
            {
                AddIsBusy();
                try
                {
                    // Values longer than 11 characters keep only the text from index 10 onward.
                    // For example, a 19-character value becomes its last 9 characters. Values of
                    // 11 characters or fewer are sent unchanged.
                    if(MarlinsTestDetails.TestTimeTaken != null && MarlinsTestDetails.TestTimeTaken.Length > 11)
                    {
                        MarlinsTestDetails.TestTimeTaken = MarlinsTestDetails.TestTimeTaken.Substring(10);
                    }

                    if(MarlinsTestDetails.Comments != null)
                    {
                        MarlinsTestDetails.Comments = MarlinsTestDetails.Comments.Trim();
                    }

                    // Attached before Save is awaited so it is in place when the save reports
                    // back. The dialog collapses only when the event's Data is true.
                    MarlinsTestDetails.SaveExecuted += (sender, e) =>
                    {
                        if (e.Data)
                        {
                            IsExpanded = false;
                        }
                    };

                    await MarlinsTestDetails.Save();
                }
                catch (OperationCanceledException)
                { }

                RemoveIsBusy();
            }
        }

        #endregion Private Functions

        #region Override Functions

        /// <summary>
        /// Dirty tracking starts only after all loads finish, so it begins after the record is
        /// loaded or created and the rank and interviewer picks seeded during loading are in place.
        /// </summary>
        protected async override void Initialise()
        {
            await GetAllData();

            if (MarlinsTestDetails != null)
            {
                MarlinsTestDetails.SetStartMarkDirty();
            }

            base.Initialise();
        }

        /// <summary>
        /// Raises commands changes
        /// </summary>
        public override void RaiseCommandChanges()
        {
            // The lazy getter always returns a command, so this re-evaluation of CanSave always
            // happens.
            if (SaveCommand != null)
            {
                SaveCommand.RaiseCanExecuteChanged();
            }

            base.RaiseCommandChanges();
        }

        /// <summary>
        /// Empties and drops each loaded list and cleans up both lookup view models. The record's
        /// handler is removed before the record itself is cleaned up. Dropping the command fields
        /// means any later read builds new commands.
        /// </summary>
        public override void Cleanup()
        {
            if (_spokenFluencyList != null)
            {
                _spokenFluencyList.Clear();
                _spokenFluencyList = null;
            }

            if (_spokenAccuracyList != null)
            {
                _spokenAccuracyList.Clear();
                _spokenAccuracyList = null;
            }

            if (_listeningComprehensionList != null)
            {
                _listeningComprehensionList.Clear();
                _listeningComprehensionList = null;
            }

            if (_overlallLevelList != null)
            {
                _overlallLevelList.Clear();
                _overlallLevelList = null;
            }

            if (_spokenTestMaterialList != null)
            {
                _spokenTestMaterialList.Clear();
                _spokenTestMaterialList = null;
            }

            if (_rankList != null)
            {
                _rankList.Cleanup();
                _rankList.Clear();
                _rankList = null;
            }

            if (_gradingList != null)
            {
                _gradingList.Clear();
                _gradingList = null;
            }

            if (_venueList != null)
            {
                _venueList.Clear();
                _venueList = null;
            }

            if (_interviewerLookup != null)
            {
                _interviewerLookup.Cleanup();
                _interviewerLookup.Clear();
                _interviewerLookup = null;
            }

            if (MarlinsTestDetails != null)
            {
                MarlinsTestDetails.PropertyChanged -= MarlinsTestDetails_PropertyChanged;
                MarlinsTestDetails.Cleanup();
                MarlinsTestDetails = null;
            }

            _cancelCommand = null;
            _saveCommand = null;

            base.Cleanup();
        }

        #endregion Override Functions
    }
}
