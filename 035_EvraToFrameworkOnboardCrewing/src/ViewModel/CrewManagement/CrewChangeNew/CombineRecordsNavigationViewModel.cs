/*
 * Shows crew detail rows passed in through the navigation start parameter and, when the combine
 * command runs, sends each row's unsync and sync crew data to the vessel onboard crew service in
 * one call. Refresh reads the vessel id and the shared row list from the parameter and wraps each
 * row in a row view model. The command is enabled only while that collection has rows. Combine
 * hands the collection to a BackgroundWorker, whose handler builds the request entries and makes
 * the service call, then marks the view closable and closes it.
 */
using GalaSoft.MvvmLight.Command;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;

using EvraTo.Contracts.Custom.CrewOnBoard;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.Framework.Common;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.ModuleNavigation.OnboardCrewing;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ViewModel;
using System.Linq.Expressions;
using System.Threading.Tasks;

namespace EvraTo.Framework.OnboardCrewing.ViewModel.CrewManagement.CrewChangeNew
{
    public class CombineRecordsNavigationViewModel : BaseNavigationViewModel
    {
        #region Properties

        /// <summary>
        /// Kept from the last Refresh because the request builder reads IsCrewStructureApplicable
        /// from it, so a non-null start parameter must have arrived before a combine runs.
        /// </summary>
        private OnboardCrewingStartParameter param;

        /// <summary>
        /// Copied into every request entry as its VesselId.
        /// </summary>
        private string _vesselId;
        private string _parentId;

        /// <summary>
        /// Stays false until Combine passes its guard, so CanClose refuses closing before a combine
        /// has been started.
        /// </summary>
        private bool _canClose;

        private SpecialisedObservableCollection<CombineCrewDetailResponseViewModel> _combineCrewDetail;
        public SpecialisedObservableCollection<CombineCrewDetailResponseViewModel> CombineCrewDetail
        {
            get
            {
                return _combineCrewDetail;
            }
            set
            {
                Set(() => CombineCrewDetail, ref _combineCrewDetail, value);
            }
        }

        private RelayCommand _combineCommand;
        public RelayCommand CombineCommand
        {
            get
            {
                // Created once on first access; its enabled state comes from CanCombine and is
                // re-evaluated only when RaiseCommandChanges is called.
                return _combineCommand ?? (_combineCommand = new RelayCommand(this.Combine, this.CanCombine));
            }
        }
        #endregion

        #region Init

        public CombineRecordsNavigationViewModel() : base("Combine Seafarer Records", "Combine Seafarer Records", null)
        {
            if (IsInDesignMode)
            {
            }

        }

        protected override void Initialise()
        {
            // Starts with an empty collection, so CanCombine is false until rows arrive.
            CombineCrewDetail = new SpecialisedObservableCollection<CombineCrewDetailResponseViewModel>(this.NavigationContext);
        }

        protected override void Refresh(object parameter)
        {
            // Any other parameter type becomes null here, and the ids and the collection are then
            // left as they were.
            this.param = parameter as OnboardCrewingStartParameter;
            List<CombineCrewDetailResponse> result = new List<CombineCrewDetailResponse>();
            if (param != null)
            {
                _parentId = param.ParentId;
                _vesselId = param.VesselId;
                // A SharedObject of another type yields null, which GetDetailForCombine ignores.
                result = param.SharedObject as List<CombineCrewDetailResponse>;
                GetDetailForCombine(result);
            }
        }

        public override void RaiseCommandChanges()
        {
            if (this.CombineCommand != null)
            {
                this.CombineCommand.RaiseCanExecuteChanged();
            }
            base.RaiseCommandChanges();
        }

        public override bool CanClose()
        {
            return this._canClose;
        }

        private void GetDetailForCombine(List<CombineCrewDetailResponse> result)
        {
            // A null or empty list keeps the existing collection rather than clearing it;
            // refreshing with 0 rows after 3 leaves the 3 rows in place.
            if (result != null && result.Any())
            {
                CombineCrewDetail = new SpecialisedObservableCollection<CombineCrewDetailResponseViewModel>(this.NavigationContext, result.Select(x => new CombineCrewDetailResponseViewModel(x, this.NavigationContext)));
            }

            // Runs in both branches so the combine command's enabled state follows the current
            // rows.
            RaiseCommandChanges();
        }

        private void Combine()
        {
            if (CanCombine())
            {
                // This only starts the worker and returns, so _canClose is set and CloseAfterSave
                // runs without waiting for the service call to finish.
                CombineCrew();
                this._canClose = true;
                CloseAfterSave();
            }
        }

        private bool CanCombine()
        {
            return this.CombineCrewDetail != null && this.CombineCrewDetail.Any();
        }

        private void CombineCrew()
        {
            BackgroundWorker bw = new BackgroundWorker();
            bw.DoWork += BackgroundWorker_DoWork;
            bw.RunWorkerCompleted += BackgroundWorker_RunWorkerCompleted;
            // The collection reference itself becomes the worker argument that
            // BackgroundWorker_DoWork type-checks.
            bw.RunWorkerAsync(this.CombineCrewDetail);
        }

        private async Task CombineCrewListDetail(SpecialisedObservableCollection<CombineCrewDetailResponseViewModel> response)
        {
            List<CombineUnsyncCrewDetail> combineCrewList = new List<CombineUnsyncCrewDetail>();
            // The previous token is released before a new one is created, so this call runs under
            // a fresh cancellation token.
            ReleaseCurrentCancelationToken();
            var token = CreateCurrentCancelationToken();
            try
            {
                foreach (var combineCrewDetail in response)
                {
                    // Each row becomes one entry. The dates keep only their Date part, so a
                    // sign-on at 14:30 on a day is sent as midnight of that day, and null dates
                    // stay null.
                    combineCrewList.Add(new CombineUnsyncCrewDetail()
                    {
                        CrwIdTp = combineCrewDetail.UnsyncCrewId,
                        UnsyncCrewWrkId = combineCrewDetail.UnsyncWrkId,
                        CrwId = combineCrewDetail.SyncCrewId,
                        SyncCrewWrkId = combineCrewDetail.SyncWrkId,
                        VesselId = this._vesselId,
                        RankId = combineCrewDetail.SyncRankId,
                        ActualSignOnDate = combineCrewDetail.SyncSignOnDate?.Date,
                        ActualSignOffDate = combineCrewDetail.SyncDueReliefDate?.Date,
                        IsUnsyncEmailUseForLogin = combineCrewDetail.IsUnsyncEmailUseForLogin,
                        LoginEmailAddress = combineCrewDetail.ShipsureLoginEmail,
                        SyncSetId = combineCrewDetail.SyncSetId,
                        SyncSvlId = combineCrewDetail.SyncSvlId,
                        IsCrewTeamsStructureApplicable = param.IsCrewStructureApplicable
                    });
                }
                if (combineCrewList != null && combineCrewList.Any())
                {
                    // All rows go in a single call; a null or unsuccessful response returns before
                    // the alert.
                    UpdateResponse<bool> combineCrew = await VMService.DataService.VesselOnboardCrewService.CombineMultipleSyncUnsyncCrewDetail(combineCrewList, false, token);
                    if (combineCrew == null || !combineCrew.OperationSuccess)
                    {
                        return;
                    }
                }

            }
            catch (OperationCanceledException)
            {

            }

            // Shown only after the service call reports success.
            VMService.DialogService.AlertOnUI(MessageType.OK, "Crew combined successfully.");
        }

        private void BackgroundWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs eventArgs)
        {
            // The type check keeps Dispose from being called on anything other than a
            // BackgroundWorker sender.
            if (sender != null && sender is BackgroundWorker)
            {
                BackgroundWorker bw = sender as BackgroundWorker;
                if (bw != null)
                {
                    bw.Dispose();
                }
            }
        }

        private async void BackgroundWorker_DoWork(object sender, DoWorkEventArgs eventArgs)
        {
            SpecialisedObservableCollection<CombineCrewDetailResponseViewModel> response = null;
            // Any other argument leaves response null, and then no service call is made.
            if (eventArgs != null && eventArgs.Argument != null && eventArgs.Argument is SpecialisedObservableCollection<CombineCrewDetailResponseViewModel>)
            {
                response = eventArgs.Argument as SpecialisedObservableCollection<CombineCrewDetailResponseViewModel>;
            }

            if (response != null && response.Any())
            {
                await CombineCrewListDetail(response);
            }
        }

        public override void Cleanup()
        {
            if (this.CombineCrewDetail != null)
            {
                // The collection's own Cleanup runs before the reference is dropped, and
                // base.Cleanup runs last, after this view model's own state is released.
                this.CombineCrewDetail.Cleanup();
                this.CombineCrewDetail = null;
            }

            if (_combineCommand != null)
            {
                _combineCommand = null;
            }
            base.Cleanup();
        }
        #endregion
    }
}
