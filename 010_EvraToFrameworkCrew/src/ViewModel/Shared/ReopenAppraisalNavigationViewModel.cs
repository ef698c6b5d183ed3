/*
 * Lets a user reopen a finished crew appraisal. Refresh builds a detail record from the start
 * parameter's appraisal, vessel and set ids, and the reopen command stays disabled until a
 * non-blank comment is entered. Running the command asks for confirmation, then sends the detail
 * to the crewing data service. On a true result it broadcasts true on the reopen token, shows a
 * success alert and closes the dialog.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.AppraisalManagement;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ModuleNavigation.Crew;
using EvraTo.Framework.Common.ViewModel;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;

namespace EvraTo.Framework.Crew.ViewModel.Shared
{
    /// <summary>
    /// Dialog that reopens a finished appraisal with the user's comment, and signals success on
    /// <see cref="Constant.ReopenAppraisalToken"/>.
    /// </summary>
    public class ReopenAppraisalNavigationViewModel : BaseNavigationViewModel
    {
        private ReopenAppraisalDetailViewModel _reopenDetail;
        public ReopenAppraisalDetailViewModel ReopenDetail
        {
            get { return _reopenDetail; }
            set { Set(() => ReopenDetail, ref _reopenDetail, value); }
        }

        private RelayCommand _reopenCommand;
        public RelayCommand ReopenCommand
        {
            // The command is created on first access. Its check reads ReopenDetail.Entity without
            // a null check, so the detail must always wrap an entity.
            get { return _reopenCommand ?? (_reopenCommand = new RelayCommand(Reopen, () => ReopenDetail != null && !string.IsNullOrWhiteSpace(ReopenDetail.Entity.ReopenComment))); }
        }

        public ReopenAppraisalNavigationViewModel() : base("Reopen Appraisal", "Reopen Appraisal", null)
        {
        }

        /// <summary>
        /// The appraisal comes in as the start parameter of the crew's appraisal screens.
        /// </summary>
        protected override void Refresh(object parameter)
        {
            var startParameter = parameter as CrewOnboardCrewingStartParameter;
            if (startParameter != null)
            {
                // Any other parameter type leaves ReopenDetail unchanged, so the command stays
                // disabled if nothing was set before.
                ReopenDetail = new ReopenAppraisalDetailViewModel(new ReopenAppraisalDetail { CahId = startParameter.CahId, VesselId = startParameter.VesselId, SetId = startParameter.SetId }, NavigationContext);
            }
        }

        public override void RaiseCommandChanges()
        {
            ReopenCommand.RaiseCanExecuteChanged();
            base.RaiseCommandChanges();
        }

        private void Reopen()
        {
            VMService.DialogService.Confirm(Messages.ReopenAppraisalConfirm, async result =>
            {
                // Only an explicit confirmation starts the request; any other answer does nothing.
                if (result == true)
                {
                    await ReopenAppraisalAsync();
                }
            });
        }

        private async Task ReopenAppraisalAsync()
        {
            ReleaseCurrentCancelationToken();
            CancellationToken token = CreateCurrentCancelationToken();
            UpdateResponse<bool> response = null;
            AddIsBusy();
            try
            {
                response = await VMService.DataService.CrewingDataserviceAPI.ReopenCrewAppraisal(ReopenDetail.Entity, true, token);
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }

            // A cancelled call leaves response null and a false Result is ignored; in both cases
            // the dialog stays open with no message. The message is sent before the dialog closes,
            // so listeners learn of the reopen first.
            if (response != null && response.Result)
            {
                Messenger.Default.Send(true, Constant.ReopenAppraisalToken);
                VMService.DialogService.Alert(Messages.ReopenAppraisalSuccess);
                CloseAfterSave();
            }
        }

        public override void Cleanup()
        {
            if (ReopenDetail != null)
            {
                // This goes through the property setter, so nulling ReopenDetail raises a change
                // notification.
                ReopenDetail.Cleanup();
                ReopenDetail = null;
            }

            base.Cleanup();
        }
    }
}
