/*
 * Lets the user pair one crew record that has no crew id with a record chosen from a list of
 * records that do have one. RefreshAsync reads the vessel, temporary crew id and parent id from
 * the start parameter, then loads crew details for that vessel and crew. The record with a null
 * CrewId becomes UnsyncCrewDetail, and the records whose CrewIdTemp is null fill SyncCrewDetails.
 * Each listed row calls back here when it is checked or selected, which re-evaluates
 * CombineCommand and disables the unchecked rows. The command opens a confirmation view and gives
 * it this view model's ID; a true message returned on that ID is passed on to the parent id, and
 * the screen then closes.
 */
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using System;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.CrewOnBoard;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ModuleNavigation.OnboardCrewing;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.OnboardCrewing.ViewModel.CrewManagement.CrewChangeNew
{
    public class CombineUnsyncCrewWithSyncCrewViewModel : BaseNavigationViewModel
    {
        #region VARIABLE
        /// <summary>
        /// Kept after RefreshAsync because NavigateCombineConfirmationView later reads
        /// IsCrewStructureApplicable from it.
        /// </summary>
        private OnboardCrewingStartParameter startParameter;
        private string _vesselId;
        private string _crewTempId;
        /// <summary>
        /// Messenger token that RefreshCrewList uses to notify the screen that opened this one.
        /// </summary>
        private string _parentId;

        private SpecialisedObservableCollection<CurrentlyOnboardCrewDetailViewModel> _syncCrewDetails;
        private CurrentlyOnboardCrewDetailViewModel _unsyncCrewDetail;
        #endregion

        #region COMMAND
        private RelayCommand _combineCommand;
        #endregion

        #region PROPERTIES
        public SpecialisedObservableCollection<CurrentlyOnboardCrewDetailViewModel> SyncCrewDetails
        {
            get { return _syncCrewDetails; }
            set { Set(() => SyncCrewDetails, ref _syncCrewDetails, value); }
        }

        public CurrentlyOnboardCrewDetailViewModel UnsyncCrewDetail
        {
            get { return _unsyncCrewDetail; }
            set { Set(() => UnsyncCrewDetail, ref _unsyncCrewDetail, value); }
        }

        /// <summary>
        /// Created on first use and enabled only while CanNavigateCombineConfirmationView returns
        /// true; RaiseCommandChanges prompts that check again.
        /// </summary>
        public RelayCommand CombineCommand => _combineCommand ?? (_combineCommand = new RelayCommand(NavigateCombineConfirmationView, CanNavigateCombineConfirmationView));
        #endregion

        public CombineUnsyncCrewWithSyncCrewViewModel() : base("Combine Records", "Combine Records", default(BaseIconViewModel))
        {
            // Receives bool messages sent with this view model's ID as the token, the same ID
            // handed to the confirmation view.
            Messenger.Default.Register<bool>(this, ID, RefreshCrewList);

            if (IsInDesignMode)
            {
                UnsyncCrewDetail = new CurrentlyOnboardCrewDetailViewModel(new CurrentlyOnboardCrewDetail { PcnNumber = "PCN123456789", FirstName = "John", MiddleName= "A.", Surname = "Sample", RankShortCode = "A/B", DepartmentShortCode = "DECK", StartDate = new DateTime(2019, 1, 1), EndDate = new DateTime(2019, 12, 31), Port = "Mumbai" }, NavigationContext.DesignContext());
                SyncCrewDetails = new SpecialisedObservableCollection<CurrentlyOnboardCrewDetailViewModel>(NavigationContext.DesignContext()) {
                    new CurrentlyOnboardCrewDetailViewModel(new CurrentlyOnboardCrewDetail { PcnNumber = "PCN123456789", FirstName = "John", MiddleName= "A.", Surname = "Sample", RankShortCode = "A/B", DepartmentShortCode = "DECK", StartDate = new DateTime(2019, 1, 1), EndDate = new DateTime(2019, 12, 31), Port = "Mumbai" }, NavigationContext.DesignContext()),
                    new CurrentlyOnboardCrewDetailViewModel(new CurrentlyOnboardCrewDetail { PcnNumber = "PCN987654321", FirstName = "Jane", MiddleName= "B.", Surname = "Example", RankShortCode = "A/B", DepartmentShortCode = "DECK", StartDate = new DateTime(2019, 1, 1), EndDate = new DateTime(2019, 12, 31), Port = "Mumbai" }, NavigationContext.DesignContext())
                };
            }
        }

        #region NAVIGATION
        public override async Task RefreshAsync(object parameter)
        {
            startParameter = parameter as OnboardCrewingStartParameter;
            // A null parameter, or one of any other type, leaves the fields unchanged and loads
            // nothing.
            if (startParameter != null)
            {
                _vesselId = startParameter.VesselId;
                _crewTempId = startParameter.CrewIdTp;
                _parentId = startParameter.ParentId;
                await GetCurrentlyOnboardCrewDetail(_vesselId, _crewTempId);
            }
        }

        /// <summary>
        /// Empty placeholders give bindings and the Clear and AddRange calls in
        /// GetCurrentlyOnboardCrewDetail objects to work on before any data arrives.
        /// </summary>
        protected override void Initialise()
        {
            UnsyncCrewDetail = new CurrentlyOnboardCrewDetailViewModel();
            SyncCrewDetails = new SpecialisedObservableCollection<CurrentlyOnboardCrewDetailViewModel>();
        }

        public override void RaiseCommandChanges()
        {
            if(CombineCommand != null)
            {
                CombineCommand.RaiseCanExecuteChanged();
            }
            base.RaiseCommandChanges();
        }

        private async Task GetCurrentlyOnboardCrewDetail(string vesselId, string crewTempId)
        {
            // Replaces the token from any earlier load with a new one, so each request gets its
            // own token.
            ReleaseCurrentCancelationToken();
            var cancelToken = CreateCurrentCancelationToken();

            var result = default(System.Collections.Generic.List<CurrentlyOnboardCrewDetail>);

            AddIsBusy();

            // A cancelled request leaves result null, so the lists below are not touched; the busy
            // indicator is removed whether the call succeeds, is cancelled or throws.
            try
            {
                result = await VMService.DataService.VesselOnboardCrewService.GetCurrentlyOnboardCrewDetail(vesselId, crewTempId, cancelToken);
            }
            catch (OperationCanceledException)
            {

            }
            finally
            {
                RemoveIsBusy();
            }

            if (result != null && result.Any())
            {
                // Takes the first record with a null CrewId. For example, with A (CrewId null), B
                // (CrewId set, CrewIdTemp null) and C (both set), A becomes the unsynced record, B
                // is listed and C is dropped.
                UnsyncCrewDetail = new CurrentlyOnboardCrewDetailViewModel(result.Where(x => x.CrewId == null).FirstOrDefault(), NavigationContext);
                // Removes every record with a null CrewId so that none of them can appear as a
                // sync candidate.
                result.RemoveAll(x => x.CrewId == null);
                SyncCrewDetails.Clear();
                SyncCrewDetails.AddRange(result.Where(x => x.CrewIdTemp == null).Select(x => new CurrentlyOnboardCrewDetailViewModel(x, NavigationContext) { IsEnabled = true }).ToList());

                if (SyncCrewDetails != null && SyncCrewDetails.Any())
                {
                    // Wires each row so that checking it refreshes the command state and selecting
                    // it updates which rows stay enabled.
                    SyncCrewDetails.ToList().ForEach(x => {
                        x.OnCheckChanged = RaiseCommandChanges;
                        x.OnSelect = MakeSelectionReadOnly;
                    });
                }
            }
        }

        private bool CanNavigateCombineConfirmationView()
        {
            // The command needs at least one checked row.
            return UnsyncCrewDetail != null && SyncCrewDetails != null && SyncCrewDetails.Any(x => x.IsChecked);
        }

        private void NavigateCombineConfirmationView()
        {
            if (CanNavigateCombineConfirmationView())
            {
                // Only the first checked row is sent on. Once any row is checked,
                // MakeSelectionReadOnly disables the unchecked rows.
                VMService.ModuleNavigationService.OnboardCrewing.NaviateConfirmCombineDetail(NavigationContext, UnsyncCrewDetail.Entity, SyncCrewDetails.Where(x => x.IsChecked).FirstOrDefault().Entity, ID, _vesselId, startParameter.IsCrewStructureApplicable);
            }
        }

        private void MakeSelectionReadOnly()
        {
            // When any row is checked, the unchecked rows are disabled and the checked ones keep
            // their state. With rows B and D and only B checked, D is disabled; after B is
            // unchecked, both are enabled again.
            if(SyncCrewDetails != null && SyncCrewDetails.Any(x => x.IsChecked))
            {
                SyncCrewDetails.ToList().ForEach(x => {
                    if (!x.IsChecked)
                    {
                        x.IsEnabled = false;
                    }
                });
            }
            else
            {
                SyncCrewDetails.ToList().ForEach(x => {
                    x.IsEnabled = true;
                });
            }
        }

        private void RefreshCrewList(bool isValid)
        {
            // False messages are ignored, so the screen stays open.
            if (isValid)
            {
                Messenger.Default.Send<bool>(true, _parentId);
                Close();
            }
        }
        #endregion

        public override void Cleanup()
        {
            Messenger.Default.Unregister<bool>(this, true, RefreshCrewList);
            // Cleans up the child view models and sets them to null so that bindings release them.
            if (SyncCrewDetails != null)
            {
                SyncCrewDetails.Cleanup();
                SyncCrewDetails = null;
            }
            if (UnsyncCrewDetail != null)
            {
                UnsyncCrewDetail.Cleanup();
                UnsyncCrewDetail = null;
            }
            base.Cleanup();
        }
    }
}
