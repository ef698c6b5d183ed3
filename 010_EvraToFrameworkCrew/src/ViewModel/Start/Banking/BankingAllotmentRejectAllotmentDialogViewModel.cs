/*
 * Shows a dialog where the user picks a rejection reason and rejects one crew allotment.
 * RefreshAsync reads the allotment id and a result callback from a dictionary parameter, then
 * loads the reasons from the shared table-attribute service under "CrewAllotmentRejectReason".
 * Choosing a reason re-evaluates the reject command. The command sends the id and the reason's
 * BitValue as an integer, closes the dialog and passes the boolean outcome to the callback.
 * RefreshAsync has to run before the command is used, because the id and callback are set only
 * there.
 */
namespace EvraTo.Framework.Crew.ViewModel.Start.Banking
{
    using GalaSoft.MvvmLight.Command;
    using System;
    using System.Collections.Generic;
    using System.Threading.Tasks;
    using EvraTo.DataServices.Shared.Contracts.Common;
    using EvraTo.Framework.Common.ViewModel;
    using EvraTo.Framework.Crew.Module;

    /// <summary>Banking Allotment Reject Allotment Dialog View Model class</summary>
    public class BankingAllotmentRejectAllotmentDialogViewModel : BaseNavigationViewModel
    {
        /// <summary>Allotment ID</summary>
        private string _allotmentId;

        /// <summary>Callback invoked with the result after the allotment is rejected.</summary>
        private Action<bool> _onCrewAllotmentRejected;

        /// <summary>Reject Reason List</summary>
        private List<TableAttribute> _rejectReasonList;

        /// <summary>Selected Reject Reason</summary>
        private TableAttribute _selectedRejectReason;

        /// <summary>Reject allotment Command</summary>
        private RelayCommand _rejectAllotmentCommand;

        /// <summary>Gets or Sets Reject Reason List</summary>
        public List<TableAttribute> RejectReasonList
        {
            get
            {
                return _rejectReasonList;
            }

            set
            {
                Set(() => RejectReasonList, ref _rejectReasonList, value);
            }
        }

        /// <summary>Gets or Sets Selected Reject Reason</summary>
        public TableAttribute SelectedRejectReason
        {
            get
            {
                return _selectedRejectReason;
            }

            set
            {
                Set(() => SelectedRejectReason, ref _selectedRejectReason, value);
                // Re-evaluates the command after every assignment, so clearing the reason to null
                // disables rejecting straight away.
                RaiseCommandChanges();
            }
        }

        /// <summary>Gets Reject Allotment command</summary>
        public RelayCommand RejectAllotmentCommand
        {
            get
            {
                // The command is built on the first read and reused until Cleanup clears the
                // field; a later read builds a new one.
                return _rejectAllotmentCommand ?? (_rejectAllotmentCommand = new RelayCommand(RejectAllotment, CanRejectAllotment));
            }
        }

        /// <summary>To initialise all the services and properties.</summary>
        public BankingAllotmentRejectAllotmentDialogViewModel() : base("Reject Allotment", "Reject Allotment", null)
        {
        }

        /// <summary>
        /// Refresh Async
        /// </summary>
        /// <param name="parameter">parameter</param>
        /// <returns>Task</returns>
        public override async Task RefreshAsync(object parameter)
        {
            // Each key is optional: a missing key keeps whatever the field already held, and a
            // null parameter skips straight to reloading the reasons.
            if (parameter != null)
            {
                var inputParameters = parameter as Dictionary<string, object>;
                if (inputParameters.ContainsKey("AllotmentId"))
                {
                    // The 'as' cast gives null when the stored value is not a string, and that
                    // null id is what gets sent on reject.
                    _allotmentId = inputParameters["AllotmentId"] as string;
                }

                if (inputParameters.ContainsKey("Action"))
                {
                    _onCrewAllotmentRejected = inputParameters["Action"] as Action<bool>;
                }
            }

            // The reason list is reloaded on every refresh, even when no parameter was passed.
            await GetRejectReasonListAsync();
        }

        /// <summary>
        /// RaiseCommandChanges
        /// </summary>
        public override void RaiseCommandChanges()
        {
            if (RejectAllotmentCommand != null) RejectAllotmentCommand.RaiseCanExecuteChanged();
            base.RaiseCommandChanges();
        }

        #region Private Methods

        /// <summary>Gets RejectReasonList</summary>
        private async Task GetRejectReasonListAsync()
        {
            // The earlier token is released before a new one is fetched, so this load gets its own
            // token rather than sharing one with an older request.
            ReleaseCurrentCancelationToken();
            var token = GetCurrentCancellationToken();

            AddIsBusy();
            try
            {
                // If the call is cancelled, the exception is swallowed and the list keeps its
                // previous value; other exceptions propagate once the busy flag is removed.
                RejectReasonList = await VMService.DataService.SSSharedAPI.GetTableAttributesByName("CrewAllotmentRejectReason", token);
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }
        }

        /// <summary>Can Reject Allotment.</summary>
        private bool CanRejectAllotment()
        {
            return SelectedRejectReason != null;
        }

        /// <summary>Reject allotment.</summary>
        private async void RejectAllotment()
        {
            // Repeats the command's CanExecute rule, because SelectedRejectReason is dereferenced
            // below.
            if (CanRejectAllotment())
            {
                ReleaseCurrentCancelationToken();

                AddIsBusy();
                // Stays false when the call is cancelled, so the callback then reports false.
                var result = false;
                try
                {
                    // Convert.ToInt32 turns a null BitValue into 0 instead of throwing.
                    result = await VMService.DataService.CrewingDataserviceAPI.RejectCrewAllotment(_allotmentId, Convert.ToInt32(SelectedRejectReason.BitValue), CreateCurrentCancelationToken());
                }
                catch (OperationCanceledException) { }
                finally
                {
                    RemoveIsBusy();
                }

                // The dialog closes and the callback runs after success, a false result or a
                // cancellation alike; any other exception leaves the method before these two
                // lines.
                CloseAfterSave();
                _onCrewAllotmentRejected(result);
            }
        }
        #endregion

        /// <summary>Method calls when view model is finished and get destroyed</summary>
        public override void Cleanup()
        {
            if (RejectReasonList != null)
            {
                // The list is emptied before the reference is dropped; setting the property to
                // null also raises its change notification.
                RejectReasonList.Clear();
                RejectReasonList = null;
            }

            if (SelectedRejectReason != null)
            {
                // Goes through the property, so RaiseCommandChanges runs while the command still
                // exists.
                SelectedRejectReason = null;
            }

            if (_onCrewAllotmentRejected != null)
            {
                _onCrewAllotmentRejected = null;
            }

            _rejectAllotmentCommand = null;

            base.Cleanup();
        }

    }
}
