/*
 * Drives a dialog that reopens a crew appraisal. Refresh wraps the ReopenAppraisalDetail passed in
 * the start parameter in a detail view model and listens to its property changes. Each change
 * re-queries whether Reopen is enabled, which depends on the navigation context being dirty.
 * Reopen validates the detail, then starts an asynchronous service call in the background. Only a
 * successful result broadcasts true on "ReopenAppraisalToken" and closes the dialog.
 */
using System;
using System.Threading.Tasks;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Module;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ModuleNavigation.OnboardCrewing;
using EvraTo.Framework.Common.ViewModel;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using System.Threading;
using EvraTo.DataServices.Shared.Contracts;
using System.ComponentModel;

namespace EvraTo.Framework.OnboardCrewing.ViewModel.PerformanceManagement
{
    public class ReopenAppraisalNavigationViewModel : BaseNavigationViewModel
    {
        #region ========== Properties ==========


        private ReopenAppraisalDetailViewModel _reopenDetail;
        public ReopenAppraisalDetailViewModel ReopenDetail
        {
            get => _reopenDetail;
            set => Set(() => ReopenDetail, ref _reopenDetail, value);
        }


        private RelayCommand _reopenCommand;
        public RelayCommand ReopenCommand
        {
            get
            {
                // The enabled state comes from CanReopen and is re-evaluated whenever
                // RaiseCommandChanges runs.
                return _reopenCommand ?? (_reopenCommand = new RelayCommand(Reopen, CanReopen));
            }
        }

        #endregion

        public ReopenAppraisalNavigationViewModel() : base("Reopen Appraisal", "Reopen Appraisal", null)
        {
        }

        /// <summary>
        /// Only an OnboardCrewingStartParameter with a non-null SharedObject builds a new detail;
        /// any other parameter keeps the current ReopenDetail. If SharedObject is another type, the
        /// `as` cast hands null to the detail constructor. This override does not call
        /// base.Refresh.
        /// </summary>
        protected override void Refresh(object parameter)
        {
            var startParameter = parameter != null ? parameter as OnboardCrewingStartParameter : null;
            if (startParameter != null && startParameter.SharedObject != null)
            {
                ReopenDetail = new ReopenAppraisalDetailViewModel(startParameter.SharedObject as EvraTo.Contracts.Custom.AppraisalManagement.ReopenAppraisalDetail, NavigationContext);
                ReopenDetail.PropertyChanged += ReopenDetail_PropertyChanged;
            }
        }

        public override void RaiseCommandChanges()
        {
            if (ReopenCommand != null)
            {
                ReopenCommand.RaiseCanExecuteChanged();
            }
            base.RaiseCommandChanges();
        }

        /// <summary>
        /// Any property change on the detail re-queries the command, so the Reopen button follows
        /// edits as soon as they change NavigationContext.IsDirty.
        /// </summary>
        private void ReopenDetail_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            RaiseCommandChanges();
        }

        private bool CanReopen()
        {
            return NavigationContext != null && NavigationContext.IsDirty;
        }

        private void Reopen()
        {
            // When there is no detail, or it fails validation, nothing happens. The save is not
            // awaited, so Reopen returns before the service replies, and a non-cancellation
            // exception stays on the discarded task.
            if (ReopenDetail != null && ReopenDetail.Validate())
            {
                var task = ReopenAppraisalAsync();
            }
        }

        private async Task ReopenAppraisalAsync()
        {
            // The previous token is released and a fresh one created for this call, which is then
            // passed to the service.
            ReleaseCurrentCancelationToken();
            CancellationToken token = CreateCurrentCancelationToken();

            UpdateResponse<bool> response = null;
            // Because RemoveIsBusy sits in finally, the busy indicator is cleared even when the
            // call is cancelled or throws.
            AddIsBusy();
            try
            {
                response = await VMService.DataService.VesselOnboardCrewService.ReopenCrewAppraisal(ReopenDetail.Entity, true, token);
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }

            // A cancelled call leaves response null, and a false Result is also ignored; in both
            // cases the dialog stays open and no message is sent.
            if (response != null && response.Result)
            {
                Messenger.Default.Send<bool>(true, "ReopenAppraisalToken");
                CloseAfterSave();
            }

        }

        /// <summary>
        /// The detail is cleaned before being nulled, and base cleanup runs last.
        /// </summary>
        public override void Cleanup()
        {
            if (ReopenDetail != null)
            {
                ReopenDetail.Cleanup();
                ReopenDetail = null;
            }

            base.Cleanup();
        }
    }
}
