/*
 * Collects a reason why a set of events pending submission is not applicable for verification and
 * saves it. RefreshAsync takes the event list and a save callback from the navigation parameter
 * and loads the current user. Save checks that Reason is not blank, then SaveAsync sends one
 * request item per event, each carrying the same reason. After the attempt it reports success or
 * failure, invokes the callback and closes the dialog whatever the outcome.
 */
using GalaSoft.MvvmLight.Command;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Marine.NodeJs.VoyageReporting;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.VoyageReporting.ViewModel.Start.DigitalVerification.Dashboard
{
    public class NotApplicableForVerificationDialogViewModel : BaseNavigationViewModel
    {
        #region Private Members
        private Action _onSaveAction;
        private List<DigitalVerificationPendingForSubmissionRes> _eventsForSubmission;
        private string _reason;
        private User _currentUser;
        private RelayCommand _saveCommand;
        #endregion Private Members

        #region Public Members
        public string Reason { get => _reason; set => Set(() => Reason, ref _reason, value); }
        public User CurrentUser { get => _currentUser; set => Set(() => CurrentUser, ref _currentUser, value); }
        public RelayCommand SaveCommand => _saveCommand ?? (_saveCommand = new RelayCommand(Save));
        #endregion Public Members

        #region Constructor
        public NotApplicableForVerificationDialogViewModel() : base("Not Applicable For Verification", "Not Applicable For Verification", null)
        {
            // Validate in Save relies on this rule; a blank or whitespace reason blocks saving.
            AddPropertyValidation(() => Reason, () => string.IsNullOrWhiteSpace(Reason) ? "Reason cannot be blank." : string.Empty);
        }
        #endregion Constructor

        #region Override Methods
        /// <summary>
        /// The busy indicator is removed in finally, so a cancelled or failed user lookup still
        /// clears it; cancellation is swallowed.
        /// </summary>
        public override async Task RefreshAsync(object parameter)
        {
            ExtractParameter(parameter);
            AddIsBusy();
            try
            {
                await GetCurrentUser();
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }
        }

        private void ExtractParameter(object parameter)
        {
            // The exact type is compared, so a subclass of VoyageListParameter is ignored. If
            // SharedObject is not a list of the expected type, the events stay null and SaveAsync
            // does nothing.
            if (parameter != null && parameter.GetType() == typeof(EvraTo.Framework.Common.ModuleNavigation.VoyageReporting.VoyageListParameter))
            {
                var sharedParameter = (EvraTo.Framework.Common.ModuleNavigation.VoyageReporting.VoyageListParameter)parameter;
                this._eventsForSubmission = sharedParameter.SharedObject as List<DigitalVerificationPendingForSubmissionRes>;
                this._onSaveAction = sharedParameter.OnSaveAction;
            }
        }
        #endregion Override Methods

        #region Private Methods
        private async Task GetCurrentUser()
        {
            // The user is fetched once and cached; later refreshes skip the call.
            if (_currentUser == null)
            {
                try
                {
                    CurrentUser = await VMService.UserSessionData.GetCurrentUser();
                }
                catch (OperationCanceledException) { }
            }
        }
        private void Save()
        {
            if (Validate())
            {
                // Started without awaiting, so the command returns before the save completes.
                var _ = SaveAsync();
            }
        }
        private async Task SaveAsync()
        {
            // With no events the dialog stays open and nothing is sent or reported.
            if (_eventsForSubmission != null && _eventsForSubmission.Any())
            {
                AddIsBusy();

                var eventsReq = new List<Common.Model.Marine.NodeJs.VoyageReporting.NotApplicableForVerificationEventReq>();

                // Stays false if the call is cancelled, so a cancelled save is reported as a
                // failure.
                var response = false;

                eventsReq.AddRange(_eventsForSubmission.Select(x => new Common.Model.Marine.NodeJs.VoyageReporting.NotApplicableForVerificationEventReq()
                {
                    dvrId = x.dvrId,
                    psfId = x.psfId,
                    spaId = x.spaId,
                    vesId = x.vesId,
                    reason = this.Reason
                }));

                // A fresh token is taken after releasing the current one, so this call is not tied
                // to an earlier operation's token.
                ReleaseCurrentCancelationToken();
                var token = GetCurrentCancellationToken();
                try
                {
                    if (eventsReq != null && eventsReq.Any())
                    {
                        response = await VMService.DataService.ClassSocietyIntegration.SaveNotApplicableForVerificationEvents(eventsReq, token);
                    }
                }
                catch (OperationCanceledException) { }
                finally
                {
                    RemoveIsBusy();
                }

                if (response)
                {
                    VMService.DialogService.AlertOnUI(MessageType.Info, "Not applicable for verification data saved successfully.");
                }
                else
                {
                    VMService.DialogService.AlertOnUI(MessageType.Error, "Failed to save not applicable for verification data.");
                }

                // The callback and close run after both success and failure.
                if (_onSaveAction != null)
                {
                    _onSaveAction();
                }
                CloseAfterSave();
            }
        }
        #endregion Private Methods

        #region Cleanup
        /// <summary>
        /// Releasing the callback drops the reference to the caller's code.
        /// </summary>
        public override void Cleanup()
        {
            _onSaveAction = null;
            _saveCommand = null;
            base.Cleanup();
        }
        #endregion Cleanup
    }
}
