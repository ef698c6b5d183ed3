/*
 * Edits the reference text of one fund request in a dialog and sends it to the finance API.
 * Refresh must run first. It takes the fund request id, the previous reference and a
 * header-refresh callback from a dictionary, and it fills the fields without going through the
 * FRReference setter, so the dialog opens clean. Typing marks the dialog dirty and re-checks
 * UpdateCommand. After a successful update the dialog shows an alert, clears its dirty state,
 * calls the callback with the id, sends on the audit-log token and closes.
 */
using GalaSoft.MvvmLight.Command;
using EvraTo.Framework.Common.Model.Finance;
using EvraTo.Framework.Common.ViewModel;
using System;
using System.Collections.Generic;

namespace EvraTo.Framework.AccountMaintenance.ViewModel.Start.FundRequest.FundRequestDetails
{
    public class FundReqReferenceDialogViewModel : BaseNavigationViewModel
    {
        #region [ Publics ]

        /// <summary>
        /// Refresh sets this from the passed dictionary. It is called with the fund request id
        /// after a successful update, and skipped when it is null or the id is blank.
        /// </summary>
        public Action<string> RefreshHeaderDetails;

        #endregion

        #region [ Privates ]

        #region [ Variables ]

        private string _frdId;
        /// <summary>
        /// Holds the reference as it was when the dialog opened; it is used only to choose the
        /// wording of the success message.
        /// </summary>
        private string _fRReferenceOldValue;
        private string _fRReference;

        #endregion

        #region [ Properties ]

        public string FRReference
        {
            get { return _fRReference; }
            set
            {
                // The dialog is marked dirty on every assignment, even one that leaves the value
                // unchanged, because the result of Set is not checked.
                Set(() => FRReference, ref _fRReference, value);
                if (!IsDirty) { AddIsDirty(); }
                RaiseCommandChanges();
            }
        }

        public string ButtonContent
        {
            // Computed from the current text each time it is read: "Update" once any non-blank
            // reference is present, "Save" otherwise.
            get { return string.IsNullOrWhiteSpace(_fRReference) ? "Save" : "Update" ; }
        }

        #endregion

        #region [ Commands ]

        private RelayCommand _updateCommand;

        #region [ UpdateCommand ]

        public RelayCommand UpdateCommand
        {
            get { return _updateCommand ?? (_updateCommand = new RelayCommand(Update, CanUpdate)); }
        }

        #endregion

        #endregion

        #endregion

        #region [ Constructor ]

        public FundReqReferenceDialogViewModel() : base("Edit FR Reference", "Edit FR Reference")
        {
        }

        #endregion

        #region [ Privates ]

        #region [ Overrides ]

        protected override void Refresh(object parameter)
        {
            Dictionary<string, object> passedValues;

            passedValues = parameter as Dictionary<string, object>;

            // The indexer throws KeyNotFoundException if any of the three keys is missing, and a
            // null or non-dictionary parameter fails on this first lookup.
            _frdId = passedValues["FundRequestId"] as string;
            _fRReference = passedValues["PreviousFRReferenceValue"] as string;
            _fRReferenceOldValue = _fRReference;
            RefreshHeaderDetails = passedValues["RefreshHeaderDetails"] as Action<string>;
            RaisePropertyChanged(() => FRReference);
            RaisePropertyChanged(() => ButtonContent);
            // Call base
            base.Refresh(parameter);
        }

        #endregion

        #region [ Methods ]

        public override void RaiseCommandChanges()
        {
            if (_updateCommand != null) { _updateCommand.RaiseCanExecuteChanged(); }

            base.RaiseCommandChanges();
        }

        private bool CanUpdate()
        {
            // Only null blocks the command. After opening with no previous value it stays disabled
            // until text is typed, but a text box emptied to "" still enables it.
            return this.FRReference != null;
        }

        public void Update()
        {
            // Starts the update without awaiting it, so the command returns at the first await
            // inside UpdateAsync.
            var result = UpdateAsync();
        }

        private async System.Threading.Tasks.Task UpdateAsync()
        {
            var request = new FRReferenceDetailsRequest();
            request.FRReference = this.FRReference;
            request.FrdId = _frdId;
            var result = false;
            AddIsBusy();
            try
            {
                result = await VMService.DataService.SSFinanceAPI.UpdateFRReferenceDetails(request, GetCurrentCancellationToken());
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }

            // A cancelled call leaves result false, so cancellation shows the failure alert.
            if (result)
            {
                // Example: a blank old value and a new value "AB-1" give ButtonContent "Update"
                // and the "saved" message; changing an existing value gives the "updated" message.
                VMService.DialogService.AlertOnUI(Common.Model.MessageType.Information,
                    string.IsNullOrWhiteSpace(_fRReferenceOldValue) && ButtonContent == "Update" ? "Fund request reference details saved successfully." : "Fund request reference details updated successfully.");
                ClearIsDirty();
                if (RefreshHeaderDetails != null && !string.IsNullOrWhiteSpace(_frdId))
                {
                    RefreshHeaderDetails(_frdId);
                }
                // Sends an empty string on this token so that subscribers registered for it can
                // react.
                GalaSoft.MvvmLight.Messaging.Messenger.Default.Send(string.Empty, "FundReqAuditLogToken");
                CloseAfterSave();
            }
            else
            {
                VMService.DialogService.AlertOnUI(Common.Model.MessageType.Error, "Failed to update fund request reference details.");
            }
        }

        public override void Cleanup()
        {
            _updateCommand = null;

            base.Cleanup();
        }

        #endregion

        #endregion
    }
}
