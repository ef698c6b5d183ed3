/*
 * Drives an add/edit form for one test record of a crew member, built on an expandable add/edit
 * base view model. The constructor stores the ids and starts SetData without awaiting it. SetData
 * loads the test, or builds a new one, and then loads the dropdown lists and score categories in
 * parallel. Picking an item in one of three dropdowns writes that item's BitValue into the
 * matching AskTest field, and score changes reported by AskTest set its category id. Save
 * validates, asks for confirmation when the server reports a test with the same date, and saves
 * through AskTest, whose SaveExecuted event collapses the form and refreshes the outer view.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.ComponentModel;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.Crew;
using EvraTo.Contracts.DtoClasses;
using EvraTo.Framework.Common.Events;
using EvraTo.Framework.Common.Model.Crew;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Crew.ViewModel.Data;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations;
using GalaSoft.MvvmLight.Command;
using EvraTo.DataServices.Shared.Enumerations.Crew;

namespace EvraTo.Framework.Crew.ViewModel.Start.Documents.RecruitmentSubViewModels
{
    public class AddEditAskTestViewModel : AddEditExpanderViewModel
    {
        /// <summary>
        /// When null or whitespace, GetAskTest builds a new test instead of loading one; the value
        /// is also sent with the same-date existence check.
        /// </summary>
        string _testId;
        /// <summary>
        /// Becomes CrwId of a newly built test and is sent with the same-date existence check.
        /// </summary>
        string _crewId;

        /// <summary>
        /// Filled by GetCategorisationList and read in list order by OnResultingScoreChanged; stays
        /// null until loaded or if the load is cancelled.
        /// </summary>
        List<CrewSeagullCategory> _categorisationList;

        /// <summary>
        /// Created in GetAskTest, which subscribes this view model to its PropertyChanged and
        /// SaveExecuted events; Cleanup removes both handlers.
        /// </summary>
        CrewSeagullCmpTestMainViewModel _askTest;
        public CrewSeagullCmpTestMainViewModel AskTest
        {
            get { return _askTest; }
            set
            {
                Set(() => AskTest, ref _askTest, value);
            }
        }

        List<TableAttribute> _chartWorkList;
        public List<TableAttribute> ChartWorkList
        {
            get { return _chartWorkList; }
            set
            {
                Set(() => ChartWorkList, ref _chartWorkList, value);
            }
        }

        TableAttribute _selectedChartWork;
        public TableAttribute SelectedChartWork
        {
            get { return _selectedChartWork; }
            set
            {
                // Set returns true only when the value actually changes, so re-selecting the same
                // item does not write to AskTest again.
                if (Set(() => SelectedChartWork, ref _selectedChartWork, value))
                {
                    OnSelectedChartWorkChanged();
                }
            }
        }

        List<Lookup> _jobTypeList;
        public List<Lookup> JobTypeList
        {
            get { return _jobTypeList; }
            set
            {
                Set(() => JobTypeList, ref _jobTypeList, value);
            }
        }

        List<TableAttribute> _mandQuestionsList;
        public List<TableAttribute> MandQuestionsList
        {
            get { return _mandQuestionsList; }
            set
            {
                Set(() => MandQuestionsList, ref _mandQuestionsList, value);
            }
        }

        TableAttribute _selectedMandQuestion;
        public TableAttribute SelectedMandQuestion
        {
            get { return _selectedMandQuestion; }
            set
            {
                if (Set(() => SelectedMandQuestion, ref _selectedMandQuestion, value))
                {
                    OnSelectedMandQuestionChanged();
                }
            }
        }

        List<TableAttribute> _purposeOfTestList;
        public List<TableAttribute> PurposeOfTestList
        {
            get { return _purposeOfTestList; }
            set
            {
                Set(() => PurposeOfTestList, ref _purposeOfTestList, value);
            }
        }

        TableAttribute _selectedPurpose;
        public TableAttribute SelectedPurpose
        {
            get { return _selectedPurpose; }
            set
            {
                if (Set(() => SelectedPurpose, ref _selectedPurpose, value))
                {
                    OnSelectedPurposeChanged();
                }
            }
        }

        /// <summary>
        /// Taken from isInViewMode in the constructor; nothing else in this class reads it.
        /// </summary>
        private bool _canViewAskTest;
        public bool CanViewAskTest
        {
            get { return _canViewAskTest; }
            set
            {
                Set(() => CanViewAskTest, ref _canViewAskTest, value);
            }
        }

        RelayCommand _saveCommand;
        public RelayCommand SaveCommand
        {
            get
            {
                // Created lazily on first access; RaiseCommandChanges skips the refresh until it
                // exists.
                return _saveCommand ??
                    (_saveCommand = new RelayCommand(Save, CanSave));
            }
        }

        #region Constructor
       
        /// <summary>
        /// Validations are registered before loading starts, and SetData is not awaited, so the
        /// constructor returns before any data arrives.
        /// </summary>
        public AddEditAskTestViewModel(INavigationContext context, string testId, string crewId, bool isInViewMode) : base(context)
        {
            _testId = testId;
            _crewId = crewId;
            CanViewAskTest = isInViewMode;

            CreateValidations();
            var t = SetData();
        }

        /// <summary>
        /// Parameterless constructor for the designer, using a design-time navigation context and
        /// loading no data.
        /// </summary>
        public AddEditAskTestViewModel() : base(EvraTo.Framework.Common.Services.Default.NavigationContext.DesignContext())
        {
            if (IsInDesignMode)
            {
            }
        }
        #endregion

        #region Overrides
        /// <summary>
        /// Unsaved changes are judged only from the AskTest child, so an unloaded form is never
        /// dirty.
        /// </summary>
        protected override bool CheckIsSaveObjectDirty()
        {
            return _askTest != null && _askTest.IsDirty;
        }

        protected override void RaiseCommandChanges()
        {
            if (_saveCommand != null)
            {
                SaveCommand.RaiseCanExecuteChanged();
            }
            base.RaiseCommandChanges();
        }

        public override bool Validate()
        {
            bool hasAskTestValidated = true;
            if (AskTest != null)
            {
                // A missing AskTest counts as valid.
                hasAskTestValidated = AskTest.Validate();
            }
            // The non-short-circuit & runs both validations, so base property errors and AskTest
            // errors are all reported in one pass.
            return base.Validate() & hasAskTestValidated;
        }
        #endregion

        #region LocalMethods
        void CreateValidations()
        {
            // An empty string means the property is valid; the mandatory-question dropdown has no
            // rule and may stay blank.
            AddPropertyValidation(() => SelectedChartWork, () => SelectedChartWork == null ? "Chart work cannot be blank." : string.Empty);
            AddPropertyValidation(() => SelectedPurpose, () => SelectedPurpose == null ? "Purpose of test cannot be blank." : string.Empty);
        }

        private void OnSelectedMandQuestionChanged()
        {
            // Does nothing until GetAskTest has created AskTest; clearing the selection writes
            // null rather than leaving the old value.
            if (AskTest != null)
            {
                if (_selectedMandQuestion != null)
                    AskTest.AskMandQuestion = (int?)_selectedMandQuestion.BitValue;
                else
                    AskTest.AskMandQuestion = null;
            }
        }

        private void OnSelectedPurposeChanged()
        {
            if (AskTest != null)
            {
                if (_selectedPurpose != null)
                    AskTest.AskPurTest = (int?)_selectedPurpose.BitValue;
                else
                    AskTest.AskPurTest = null;
            }
        }

        private void OnSelectedChartWorkChanged()
        {
            if (AskTest != null)
            {
                if (_selectedChartWork != null)
                    AskTest.AskChartWork = (int?)_selectedChartWork.BitValue;
                else
                    AskTest.AskChartWork = null;
            }
        }

        /// <summary>
        /// Assigns the category whose SccScoreFrom is the last one reached before the first band
        /// above the score. Example: bands from 0, 50 and 80 with score 65 assign the 0 band, then
        /// the 50 band, then stop at 80, so SccId ends as the 50 band's id. This gives the highest
        /// band only when the list is in ascending SccScoreFrom order. A score below every band, a
        /// null score or an empty list leaves SccId unchanged.
        /// </summary>
        void OnResultingScoreChanged()
        {
            if(_askTest != null && _askTest.SctScore != null && _categorisationList != null && _categorisationList.Any())
            {
                foreach (var item in _categorisationList)
                {
                    if(_askTest.SctScore >= item.SccScoreFrom)
                    {
                        _askTest.SccId = item.SccId;
                    }
                    else
                    {
                        break;
                    }
                }
            }
        }
        #endregion

        #region DataMethods
        /// <summary>
        /// The test is loaded first so that, once the lists arrive, GetCommonDropdownsList can
        /// preselect the items matching the test's stored values.
        /// </summary>
        async Task SetData()
        {
            await GetAskTest();
            await GetDropDowns();
        }

        async Task GetDropDowns()
        {
            // Replaces the token created by GetAskTest; all three requests share the new token and
            // run concurrently.
            ReleaseCurrentCancelationToken();
            CancellationToken token = CreateCurrentCancelationToken();
            await Task.WhenAll(GetCommonDropdownsList(token), GetJobTypeList(token), GetCategorisationList(token));
        }

        async Task GetCommonDropdownsList(CancellationToken token)
        {
            // Busy is removed in finally, so the busy count stays balanced even when the request
            // is cancelled.
            AddIsBusy();
            List<TableAttribute> commonList = null;

            try
            {
                commonList = await VMService.DataService.SSSharedAPI.GetTableAttributesForTableList(GetDropdownParameters(), token);
            }
            catch (OperationCanceledException)
            {

            }
            finally
            {
                RemoveIsBusy();
            }

            // On cancellation or an empty reply, the three lists keep their previous values.
            if (commonList != null && commonList.Any())
            {
                // A single reply holds rows for all three tables, so each list is split out by
                // TableName using the same keys sent in GetDropdownParameters.
                ChartWorkList = new List<TableAttribute>(commonList.Where(item => item.TableName == EnumsHelper.GetKeyValue(CrewMasterDataTables.ChartWork)));
                PurposeOfTestList = new List<TableAttribute>(commonList.Where(item => item.TableName == EnumsHelper.GetKeyValue(CrewMasterDataTables.Purposeof)));
                MandQuestionsList = new List<TableAttribute>(commonList.Where(item => item.TableName == EnumsHelper.GetKeyValue(CrewMasterDataTables.MANDQuestions)));
            }
            // Writing the backing fields and raising PropertyChanged directly updates the view
            // without running the OnSelected handlers, so the loaded values are not written back
            // into AskTest. When no item's BitValue matches, that selection stays as it was.
            if(_askTest != null)
            {
                if (_chartWorkList != null && _chartWorkList.Any(work => work.BitValue == _askTest.AskChartWork))
                {
                    _selectedChartWork = _chartWorkList.FirstOrDefault(work => work.BitValue == _askTest.AskChartWork);
                    RaisePropertyChanged(() => SelectedChartWork);
                }
                if (_purposeOfTestList != null && _purposeOfTestList.Any(purpose => purpose.BitValue == _askTest.AskPurTest))
                {
                    _selectedPurpose = _purposeOfTestList.FirstOrDefault(purpose => purpose.BitValue == _askTest.AskPurTest);
                    RaisePropertyChanged(() => SelectedPurpose);
                }
                if (_mandQuestionsList != null && _mandQuestionsList.Any(mq => mq.BitValue == _askTest.AskMandQuestion))
                {
                    _selectedMandQuestion = _mandQuestionsList.FirstOrDefault(mq => mq.BitValue == _askTest.AskMandQuestion);
                    RaisePropertyChanged(() => SelectedMandQuestion);
                }
            }
        }

        /// <summary>
        /// Runs in parallel with the other dropdown loads; its result is only read later, when the
        /// score changes.
        /// </summary>
        async Task GetCategorisationList(CancellationToken token)
        {
            AddIsBusy();

            try
            {
                _categorisationList = await VMService.DataService.CrewingDataserviceAPI.GetCrewSeagullCategory(token);
            }
            catch (OperationCanceledException)
            {

            }
            finally
            {
                RemoveIsBusy();
            }
        }

        async Task GetJobTypeList(CancellationToken token)
        {
            AddIsBusy();
            try
            {
                JobTypeList = await VMService.DataService.CrewingDataserviceAPI.GetCrewJobType(token);
            }
            catch (OperationCanceledException)
            {

            }
            finally
            {
                RemoveIsBusy();
            }
        }

        /// <summary>
        /// The three table keys requested in one call; they must match the TableName filters used
        /// on the reply.
        /// </summary>
        private List<string> GetDropdownParameters()
        {
            return new List<string>{
                EnumsHelper.GetKeyValue(CrewMasterDataTables.ChartWork),
                EnumsHelper.GetKeyValue(CrewMasterDataTables.MANDQuestions),
                EnumsHelper.GetKeyValue(CrewMasterDataTables.Purposeof)
            };
        }

        #region Actions
        /// <summary>
        /// Same dirty test as CheckIsSaveObjectDirty; RaiseExternalChanges re-evaluates it whenever
        /// AskTest changes.
        /// </summary>
        private bool CanSave()
        {
            return _askTest != null && _askTest.IsDirty;
        }

        void Save()
        {
            // Failing validation stops the save here, and the confirmation flow is started without
            // being awaited.
            if (Validate())
            {
                var t = CheckForConfirmation();
            }
        }

        private async Task CheckForConfirmation()
        {
            var doesTestExist = await CheckIfTestExist();
            // With a same-date match, saving waits for the dialog callback; otherwise it proceeds
            // at once.
            if (doesTestExist)
            {
                VMService.DialogService.Confirm("Test(s) with same date exists in database. Do you want to save this test with same date?", OnExistConfirmationDialogClosed);
            }
            else
            {
                await SaveAsync();
            }
        }

        void OnExistConfirmationDialogClosed(bool? shouldSave)
        {
            // A dismissed dialog (null) or a "no" answer leaves the test unsaved.
            if (shouldSave.HasValue && shouldSave.Value)
            {
#pragma warning disable CS4014
                // Called from a synchronous dialog callback, so the task is deliberately not
                // awaited and the compiler warning is suppressed.
                SaveAsync();
#pragma warning restore CS4014
            }
        }

        async Task SaveAsync()
        {
            AddIsBusy();
            try
            {
                
                if (AskTest != null)
                {
                    // Saving is delegated to the child view model; completion is reported back
                    // through its SaveExecuted event.
                    await AskTest.Save();
                }
            }
            catch (OperationCanceledException)
            {

            }
            finally
            {
                RemoveIsBusy();
            }
        }
        #endregion

        #region API
        /// <summary>
        /// Returns false when AskTest is missing or the call is cancelled, which lets
        /// CheckForConfirmation save without asking.
        /// </summary>
        async Task<bool> CheckIfTestExist()
        {
            bool response = false;

            try
            {
                if(_askTest != null)
                {
                    // The date is sent with an Unspecified kind, and the request uses the current
                    // token, which GetDropDowns last replaced.
                    response = await VMService.DataService.CrewingDataserviceAPI.CheckSeagullTestExist(
                    new CheckSeagullTestExistRequest {
                        TestDate = DateTime.SpecifyKind(_askTest.SctDate, DateTimeKind.Unspecified),
                        CrewId = _crewId,
                        SeagullTestId = _testId
                    }, GetCurrentCancellationToken());
                }
            }
            catch (OperationCanceledException)
            {
                //do nothing                
            }
            finally
            {
                RemoveIsBusy();
            }
            return response;
        }

        /// <summary>
        /// Starts a fresh token for the load; the test is requested only when a test id was given.
        /// </summary>
        async Task GetAskTest()
        {
            AddIsBusy();
            CrewSeagullCmpTestMain askTest = null;
            ReleaseCurrentCancelationToken();
            CancellationToken token = CreateCurrentCancelationToken();
            try
            {
                if (!String.IsNullOrWhiteSpace(_testId))
                {
                    askTest = await VMService.DataService.CrewingDataserviceAPI.GetCrewSeagullTestDetailById(_testId, token);
                }
            }
            catch (OperationCanceledException)
            {
                //do nothing                
            }
            finally
            {
                RemoveIsBusy();
            }
            // A missing or cancelled load falls through to building a new blank test, even when a
            // test id was given.
            if (askTest != null)
            {
                // Both branches attach OnResultingScoreChanged, so categorisation follows score
                // edits on loaded and new tests alike.
                AskTest = new CrewSeagullCmpTestMainViewModel(askTest, NavigationContext) { OnScoreChanged = OnResultingScoreChanged};
            }
            else
            {
                AskTest = new CrewSeagullCmpTestMainViewModel(NavigationContext) { OnScoreChanged = OnResultingScoreChanged };
                // A new test starts as the Affirmative type, linked to the crew member and not
                // cancelled.
                AskTest.SetTestType(CrewReruitmentAssessmentType.Affirmative);
                AskTest.Entity.CrwId = _crewId;
                AskTest.Entity.SctCancelled = false;
            }
            // These handlers are attached after either branch and detached in Cleanup.
            AskTest.PropertyChanged += RaiseExternalChanges;
            AskTest.SaveExecuted += SaveExecuted;
        }

        /// <summary>
        /// Runs whatever the event's bool argument holds: it collapses the expander and asks the
        /// outer view to refresh.
        /// </summary>
        void SaveExecuted(object sender, EventArgs<bool> e)
        {
            IsExpanded = false;
            RefreshExternalView.Invoke();
        }

        /// <summary>
        /// Each AskTest property change is passed on to outer listeners, user-selection state and
        /// command state, so SaveCommand becomes enabled as soon as the test turns dirty.
        /// </summary>
        void RaiseExternalChanges(object sender, PropertyChangedEventArgs e)
        {
            RaiseExternalChanges();
            UpdateCanUserSelect();
            RaiseCommandChanges();
        }
        #endregion

        #endregion

        /// <summary>
        /// Handlers are detached before AskTest.Cleanup, so the child's teardown no longer reaches
        /// this view model; the lists are emptied and released before the base cleanup runs.
        /// </summary>
        public override void Cleanup()
        {
            _saveCommand = null;

            if (_chartWorkList != null)
            {
                _chartWorkList.Clear();
                _chartWorkList = null;
            }

            if (_jobTypeList != null)
            {
                _jobTypeList.Clear();
                _jobTypeList = null;
            }

            if (_mandQuestionsList != null)
            {
                _mandQuestionsList.Clear();
                _mandQuestionsList = null;
            }

            if (_purposeOfTestList != null)
            {
                _purposeOfTestList.Clear();
                _purposeOfTestList = null;
            }

            if (_askTest != null)
            {
                _askTest.PropertyChanged -= RaiseExternalChanges;
                _askTest.SaveExecuted -= SaveExecuted;
                _askTest.Cleanup();
                _askTest = null;
            }

            if (_categorisationList != null)
            {
                _categorisationList.Clear();
                _categorisationList = null;
            }

            base.Cleanup();
        }
    }
}
