/*
 * Edits one Seagull recruitment test for a crew member inside an expander, together with the rank,
 * vessel type and score category lookups it needs. The constructor starts an unawaited load in
 * stages: it creates the rank lookup, fetches vessel types and score categories in parallel, and
 * loads the test by id or creates a new Seagull-typed one. It then shows the test's rank in the
 * lookup. Score changes on the test are mapped to a category using the loaded category list, and
 * rank picks are copied back onto the test. Saving validates, asks the service whether a test with
 * the same date exists, confirms with the user if one does, and then saves. Cleanup releases the
 * lists, the lookup and the test's event handlers.
 */
using GalaSoft.MvvmLight.Command;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.Crew;
using EvraTo.Contracts.DtoClasses;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Contracts.Crew;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Crew;
using EvraTo.Framework.Common.Events;
using EvraTo.Framework.Common.Model.Crew;
using EvraTo.Framework.Common.Module.ViewModel.Lookups;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Crew.ViewModel.Data;

namespace EvraTo.Framework.Crew.ViewModel.Start.Documents.RecruitmentSubViewModels
{
    public class AddEditSeagullTaskViewModel : AddEditExpanderViewModel
    {
        #region Private Fields

        string _testId;
        string _crewId;
        private CrewSeagullCmpTestMainViewModel _seagullTest = null;
        private List<Lookup> _vesselTypeList = null;
        private RankLookupControlViewModel _rankLookup = null;
        private List<CrewSeagullCategory> _categorisationList = null;
        bool _canViewSeagullTask;

        private RelayCommand _saveCommand;

        #endregion

        #region Public Properties
        public CrewSeagullCmpTestMainViewModel SeagullTest
        {
            get { return _seagullTest; }
            set { Set(() => SeagullTest, ref _seagullTest, value); }
        }

        public List<Lookup> VesselTypeList
        {
            get { return _vesselTypeList; }
            set { Set(() => VesselTypeList, ref _vesselTypeList, value); }
        }

        public RankLookupControlViewModel RankLookup
        {
            get { return _rankLookup; }
            set { Set(() => RankLookup, ref _rankLookup, value); }
        }

        public List<CrewSeagullCategory> CategorisationList
        {
            get { return _categorisationList; }
            set { Set(() => CategorisationList, ref _categorisationList, value); }
        }
        public bool CanViewSeagullTask
        {
            get { return _canViewSeagullTask; }
            set { Set(() => CanViewSeagullTask, ref _canViewSeagullTask, value); }
        }

        public RelayCommand SaveCommand
        {
            get
            {
                // Created on first access. The command is enabled only while a test model exists
                // and has unsaved changes.
                return _saveCommand
                    ?? (_saveCommand = new RelayCommand(Save, CanSave));
            }
        }
        #endregion
        #region Constructors   
        public AddEditSeagullTaskViewModel(INavigationContext context, string testId, string crewId, bool isInViewMode) : base(context)
        {
            _testId = testId;
            _crewId = crewId;
            CanViewSeagullTask = isInViewMode;
            // This call is not awaited, so SeagullTest, the lists and the rank selection fill in
            // later, once the load completes.
            _ = SetData();
        }

        /// <summary>
        /// Design-time constructor. It builds on a design navigation context and loads no data.
        /// </summary>
        public AddEditSeagullTaskViewModel() : base(EvraTo.Framework.Common.Services.Default.NavigationContext.DesignContext())
        {
            if (IsInDesignMode)
            {
                
            }
        }
        #endregion
        #region Protected
        /// <summary>
        /// This uses the same condition as CanSave, so both report unsaved changes under the same
        /// circumstances.
        /// </summary>
        protected override bool CheckIsSaveObjectDirty()
        {
            return (_seagullTest != null) && _seagullTest.IsDirty;
        }

        protected override void RaiseCommandChanges()
        {
            // The field is checked rather than the property, so raising changes never creates the
            // command just to notify it.
            if (_saveCommand != null)
            {
                this.SaveCommand.RaiseCanExecuteChanged();
            }
            base.RaiseCommandChanges();
        }
        public override bool Validate()
        {
            bool tabResult = true;
            if (_seagullTest != null)
            {
                tabResult = _seagullTest.Validate();
            }
            return base.Validate() && tabResult;
        }
        #endregion
        #region Private Methods
        private async Task SetData()
        {
            // The rank lookup is created first so that SetSelectedRank has something to fill. The
            // categories are loaded before the test so that score changes can be mapped as soon as
            // the test exists.
            InitialiseRankLookup();
            await GetDropDowns();
            // GetDropDowns finishes before GetSeagullTest replaces the current token, so that
            // replacement does not touch the list loads.
            await GetSeagullTest();
            SetSelectedRank();
            _seagullTest?.SetStartMarkDirty();
        }

        private async Task GetDropDowns()
        {
            ReleaseCurrentCancelationToken();
            CancellationToken token = CreateCurrentCancelationToken();

            // Both lists load at the same time on the same token. Each load keeps its own busy
            // pair, and a cancelled load leaves its list unchanged.
            await Task.WhenAll(GetVesselTypeList(token), GetCategorisationList(token));
        }
        private void InitialiseRankLookup()
        {
            // The guard means the lookup and its callback are created only once per instance.
            if (_rankLookup == null)
            {
                RankLookup = new RankLookupControlViewModel(NavigationContext, OnRankChanged);
            }
        }

        private void OnRankChanged(BaseScrollItem<SearchCrewRankResponse> selectedRank)
        {
            if (_seagullTest != null)
            {
                // A null selection, or a selection with a null entity, clears both the rank id and
                // the description on the test.
                _seagullTest.RnkId = selectedRank?.Entity?.RankId;
                _seagullTest.RankDescription = selectedRank?.Entity?.RankDescription;
            }
        }

        private async Task GetSeagullTest()
        {
            AddIsBusy();
            CrewSeagullCmpTestMain seagullTest = null;
            ReleaseCurrentCancelationToken();
            CancellationToken token = CreateCurrentCancelationToken();

            try
            {
                if (!string.IsNullOrWhiteSpace(_testId))
                {
                    seagullTest = await VMService.DataService.CrewingDataserviceAPI.GetCrewSeagullTestDetailById(_testId, token);
                }
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }

            // A blank id, a cancelled fetch and a null result all lead to a new test for this crew
            // member, typed Seagull and not cancelled.
            if (seagullTest != null)
            {
                // OnScoreChanged is set at construction, so score edits recompute the category on
                // both loaded and new tests.
                SeagullTest = new CrewSeagullCmpTestMainViewModel(seagullTest, NavigationContext, false) { OnScoreChanged = OnResultingScoreChanged };
            }
            else
            {
                SeagullTest = new CrewSeagullCmpTestMainViewModel(NavigationContext, false) { OnScoreChanged = OnResultingScoreChanged };
                SeagullTest.SetTestType(CrewReruitmentAssessmentType.Seagull);
                SeagullTest.CrwId = _crewId;
                SeagullTest.SctCancelled = false;
            }
            // The handlers are attached once per load and removed again in Cleanup.
            SeagullTest.PropertyChanged += RaiseExternalChanges;
            SeagullTest.SaveExecuted += SaveExecuted;
        }

        private void SetSelectedRank()
        {
            if (_rankLookup != null && _seagullTest != null)
            {
                // The selection is built from the rank id and description stored on the test, not
                // looked up, so the lookup shows exactly what the test holds.
                RankLookup.SelectedItem = new BaseScrollItem<SearchCrewRankResponse>(new SearchCrewRankResponse() { RankId = _seagullTest.RnkId, RankDescription = _seagullTest.RankDescription }, NavigationContext);
            }
        }

        private void SaveExecuted(object sender, EventArgs<bool> e)
        {
            // A finished save collapses the expander and has the enclosing view refresh.
            IsExpanded = false;
            RefreshExternalView();
        }

        private async Task GetVesselTypeList(CancellationToken token)
        {
            AddIsBusy();
            try
            {
                VesselTypeList = await VMService.DataService.CrewingDataserviceAPI.GetSeagullVesselType(token);
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }
        }

        private async Task GetCategorisationList(CancellationToken token)
        {
            AddIsBusy();
            try
            {
                CategorisationList = await VMService.DataService.CrewingDataserviceAPI.GetCrewSeagullCategory(token);
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }
        }

        private bool CanSave()
        {
            return (_seagullTest != null) && _seagullTest.IsDirty;
        }

        private void Save()
        {
            if (Validate())
            {
                // The existence check is started without being awaited, so the command returns
                // while the check and any save continue.
                _ = CheckForConfirmation();
            }
        }
        private async Task CheckForConfirmation()
        {
            bool doesTestExist = await CheckIfTestExist();

            if (doesTestExist)
            {
                // When a test with the same date exists, saving continues only from
                // OnExistConfirmationDialogClosed.
                VMService.DialogService.Confirm("Test(s) with same date exists in database. Do you want to save this test with same date?", OnExistConfirmationDialogClosed);
            }
            else
            {
                SetSeagullType();
                await SaveAsync();
            }
        }

        private void OnExistConfirmationDialogClosed(bool? shouldSave)
        {
            // Only an explicit yes saves. A dialog closed with null or answered with no leaves the
            // test unsaved.
            if (shouldSave.HasValue && shouldSave.Value)
            {
                SetSeagullType();
                _ = SaveAsync();
            }
        }

        private async Task<bool> CheckIfTestExist()
        {
            bool response = false;
            try
            {
                if (_seagullTest != null)
                {
                    // SpecifyKind keeps the date and time values but marks them Unspecified, so
                    // the date is sent without a UTC or local tag.
                    response = await VMService.DataService.CrewingDataserviceAPI.CheckSeagullTestExist(new CheckSeagullTestExistRequest() { TestDate = DateTime.SpecifyKind(_seagullTest.SctDate, DateTimeKind.Unspecified), CrewId = _crewId, SeagullTestId = _testId }, GetCurrentCancellationToken());
                }
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }
            // This stays false when there is no test model or the check was cancelled, and in
            // those cases the save goes ahead without a prompt.
            return response;
        }

        private void SetSeagullType()
        {
            // Only an empty type is filled, so a loaded test keeps the type it already has.
            if (_seagullTest != null && _seagullTest.Entity != null && string.IsNullOrWhiteSpace(_seagullTest.Entity.TestType))
            {
                _seagullTest.Entity.TestType = EnumsHelper.GetKeyValue<CrewReruitmentAssessmentType>(CrewReruitmentAssessmentType.Seagull);
            }
        }

        private async Task SaveAsync()
        {
            AddIsBusy();
            try
            {
                if (_seagullTest != null)
                {
                    await _seagullTest.Save();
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

        /// <summary>
        /// Recomputes SccId from the score. It clears the category first, then walks the list in
        /// order and keeps the id of each category whose SccScoreFrom is at or below the score,
        /// stopping at the first category above it. With a list sorted by ascending SccScoreFrom,
        /// such as bands from 0, 50 and 80, a score of 65 matches 0 and 50, stops at 80, and keeps
        /// the 50 band's id. A null score or an empty or unloaded list leaves SccId null.
        /// </summary>
        private void OnResultingScoreChanged()
        {
            if (_seagullTest != null)
            {
                _seagullTest.SccId = null;
            }

            if (_seagullTest?.SctScore != null && _categorisationList?.Any() == true)
            {
                foreach (CrewSeagullCategory category in _categorisationList)
                {
                    if (_seagullTest.SctScore >= category.SccScoreFrom)
                    {
                        _seagullTest.SccId = category.SccId;
                    }
                    else
                    {
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Any property change on the test model updates the outer view, the selection state and
        /// the command state, so the save button follows IsDirty.
        /// </summary>
        void RaiseExternalChanges(object sender, PropertyChangedEventArgs e)
        {
            this.RaiseExternalChanges();
            this.UpdateCanUserSelect();
            this.RaiseCommandChanges();
        }

        public override void Cleanup()
        {
            _saveCommand = null;
            // The lists are emptied and dropped, and the lookup is cleaned before it is released.
            if (_vesselTypeList != null)
            {
                _vesselTypeList.Clear();
                _vesselTypeList = null;
            }
            if (_categorisationList != null)
            {
                _categorisationList.Clear();
                _categorisationList = null;
            }
            if (_rankLookup != null)
            {
                _rankLookup.Cleanup();
                _rankLookup = null;
            }
            if (_seagullTest != null)
            {
                // The handlers are unhooked before Cleanup so the test model no longer calls back
                // into this view model.
                _seagullTest.PropertyChanged -= RaiseExternalChanges;
                _seagullTest.SaveExecuted -= SaveExecuted;
                _seagullTest.Cleanup();
                _seagullTest = null;
            }
            base.Cleanup();
        }
        #endregion
    }
}
