/*
 * Edits one Predictive Index recruitment test for a crew member inside an expander. The
 * constructor starts an unawaited load that fetches the test by id, or creates a new one typed as
 * Predictive Index, and then hooks the test's property-change and save events. Saving runs in
 * stages: it validates, asks the crewing service whether a test with the same date already exists,
 * and asks the user to confirm if one does. It then fills the test type when that is empty and
 * saves through the test view model. A completed save collapses the expander and refreshes the
 * outer view, and Cleanup unhooks the events that the load attached.
 */
using GalaSoft.MvvmLight.Command;
using System;
using System.ComponentModel;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Contracts.DtoClasses;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Crew;
using EvraTo.Framework.Common.Events;
using EvraTo.Framework.Common.Model.Crew;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Crew.ViewModel.Data;

namespace EvraTo.Framework.Crew.ViewModel.Start.Documents.RecruitmentSubViewModels
{
    public class AddEditPredictiveIndexTaskViewModel : AddEditExpanderViewModel
    {
        #region Private Fields
        string _testId;
        string _crewId;
        private CrewSeagullCmpTestMainViewModel _predictiveIndexTest = null;
        bool _canViewPredictiveIndexTask;

        private RelayCommand _saveCommand;

        #endregion

        #region Public Properties
        public CrewSeagullCmpTestMainViewModel PredictiveIndexTest
        {
            get { return _predictiveIndexTest; }
            set { Set(() => PredictiveIndexTest, ref _predictiveIndexTest, value); }
        }

        public bool CanViewPredictiveIndexTask
        {
            get { return _canViewPredictiveIndexTask; }
            set { Set(() => CanViewPredictiveIndexTask, ref _canViewPredictiveIndexTask, value); }
        }
        public RelayCommand SaveCommand
        {
            get
            {
                // Created on first access. CanSave enables it only while a test model exists and
                // has unsaved changes.
                return _saveCommand
                    ?? (_saveCommand = new RelayCommand(Save, CanSave));
            }
        }

        #endregion

        #region Constructors   

        public AddEditPredictiveIndexTaskViewModel(INavigationContext context, string testId, string crewId, bool isInViewMode) : base(context)
        {
            _testId = testId;
            _crewId = crewId;
            CanViewPredictiveIndexTask = isInViewMode;
            // This call is not awaited, so PredictiveIndexTest stays null, and CanSave stays
            // false, until the load completes.
            _ = SetData();
        }
        #endregion

        #region Protected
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
            // The test's own validation runs before base.Validate is called, so its results are
            // produced even when the base check fails.
            bool tabResult = true;
            if (_predictiveIndexTest != null)
            {
                tabResult = _predictiveIndexTest.Validate();
            }

            return base.Validate() && tabResult;
        }
        #endregion

        #region Private Methods
        private bool CanSave()
        {
            return (_predictiveIndexTest != null) && _predictiveIndexTest.IsDirty;
        }

        private void Save()
        {
            // The existence check is started without being awaited, so the command returns while
            // the check and any save continue.
            if (Validate())
            {
                _ = CheckForConfirmation();
            }
        }
        private async Task CheckForConfirmation()
        {
            bool doesTestExist = await CheckIfTestExist();

            if (doesTestExist)
            {
                VMService.DialogService.Confirm("Test(s) with same date exists in database. Do you want to save this test with same date?", OnExistConfirmationDialogClosed);
            }
            else
            {
                SetPredictiveIndexType();
                await SaveAsync();
            }
        }

        private async Task SetData()
        {
            await GetSeagullTest();
            _predictiveIndexTest?.SetStartMarkDirty();
        }

        private void OnExistConfirmationDialogClosed(bool? shouldSave)
        {
            // Only an explicit yes saves. A dialog closed with null or answered with no leaves the
            // test unsaved.
            if (shouldSave.HasValue && shouldSave.Value)
            {
                SetPredictiveIndexType();
                _ = SaveAsync();
            }
        }

        private async Task<bool> CheckIfTestExist()
        {
            bool response = false;
            AddIsBusy();
            try
            {
                if (_predictiveIndexTest != null)
                {
                    // SpecifyKind keeps the date and time values but marks them Unspecified, so
                    // the date is sent without a UTC or local tag. The token read here is the
                    // current one, which GetSeagullTest created unless it has been replaced since.
                    response = await VMService.DataService.CrewingDataserviceAPI.CheckSeagullTestExist(new CheckSeagullTestExistRequest() { TestDate = DateTime.SpecifyKind(_predictiveIndexTest.SctDate, DateTimeKind.Unspecified), CrewId = _crewId, SeagullTestId = _testId }, GetCurrentCancellationToken());
                }
            }
            catch (OperationCanceledException) { }
            finally
            {
                // RemoveIsBusy runs here to match the AddIsBusy above, so the busy count is
                // restored once per check.
                RemoveIsBusy();
            }
            // This stays false when there is no test model or the check was cancelled, and in
            // those cases the save goes ahead without a prompt.
            return response;
        }

        private void SetPredictiveIndexType()
        {
            // Only an empty type is filled, so a loaded test keeps the type it already has.
            if (_predictiveIndexTest != null && _predictiveIndexTest.Entity != null && string.IsNullOrWhiteSpace(_predictiveIndexTest.Entity.TestType))
            {
                _predictiveIndexTest.Entity.TestType = EnumsHelper.GetKeyValue<CrewReruitmentAssessmentType>(CrewReruitmentAssessmentType.PredictiveIndexWJ);
            }
        }

        private async Task SaveAsync()
        {
            AddIsBusy();
            try
            {
                if (_predictiveIndexTest != null)
                {
                    await _predictiveIndexTest.Save();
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
        /// Any property change on the test model updates the outer view, the selection state and
        /// the command state, so the save button follows IsDirty.
        /// </summary>
        void RaiseExternalChanges(object sender, PropertyChangedEventArgs e)
        {
            this.RaiseExternalChanges();
            this.UpdateCanUserSelect();
            this.RaiseCommandChanges();
        }

        private async Task GetSeagullTest()
        {
            AddIsBusy();
            CrewSeagullCmpTestMain predictiveIndexTest = null;
            // The token is replaced before the fetch, and the same token is later used by
            // CheckIfTestExist.
            ReleaseCurrentCancelationToken();
            CancellationToken token = CreateCurrentCancelationToken();

            try
            {
                if (!string.IsNullOrWhiteSpace(_testId))
                {
                    predictiveIndexTest = await VMService.DataService.CrewingDataserviceAPI.GetCrewSeagullTestDetailById(_testId, token);
                }
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }

            // A blank id, a cancelled fetch and a null result all lead to a new test for this crew
            // member, typed Predictive Index and not cancelled.
            if (predictiveIndexTest != null)
            {
                PredictiveIndexTest = new CrewSeagullCmpTestMainViewModel(predictiveIndexTest, NavigationContext, false);
            }
            else
            {
                PredictiveIndexTest = new CrewSeagullCmpTestMainViewModel(NavigationContext, false);
                PredictiveIndexTest.SetTestType(CrewReruitmentAssessmentType.PredictiveIndexWJ);
                PredictiveIndexTest.CrwId = _crewId;
                PredictiveIndexTest.SctCancelled = false;
            }
            // The handlers are attached once per load and removed again in Cleanup.
            PredictiveIndexTest.PropertyChanged += RaiseExternalChanges;
            PredictiveIndexTest.SaveExecuted += SaveExecuted;
        }
        private void SaveExecuted(object sender, EventArgs<bool> e)
        {
            // A finished save collapses the expander and has the enclosing view refresh.
            IsExpanded = false;
            RefreshExternalView();
        }

        public override void Cleanup()
        {
            if (_predictiveIndexTest != null)
            {
                // The handlers are unhooked before Cleanup so the test model no longer calls back
                // into this view model.
                _predictiveIndexTest.PropertyChanged -= RaiseExternalChanges;
                _predictiveIndexTest.SaveExecuted -= SaveExecuted;
                _predictiveIndexTest.Cleanup();
                _predictiveIndexTest = null;
            }
            _saveCommand = null;
            base.Cleanup();
        }
        #endregion
    }
}
