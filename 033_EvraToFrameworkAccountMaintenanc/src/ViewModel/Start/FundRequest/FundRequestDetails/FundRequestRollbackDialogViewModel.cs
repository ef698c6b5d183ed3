/*
 * Rolls back one fund request after the user types a reason. Refresh reads the id and other
 * optional values from a dictionary, taking each key only if it is present. Each change to
 * ReasonComment marks the dialog dirty and refreshes SaveCommand, which needs a non-blank reason.
 * Save starts RollbackFRAsync without awaiting it. RollbackFRAsync calls the fund request API,
 * shows an alert with the outcome and sends the id on the fund request token.
 */
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using System;
using System.Collections.Generic;
using EvraTo.Framework.Common.Model.Finance;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.AccountMaintenance.ViewModel.Start.FundRequest.FundRequestDetails
{
    public class FundRequestRollbackDialogViewModel : BaseNavigationViewModel
    {
        #region [ Privates ] 

        #region [ Variables ]

        private Action _refreshParent;
        private string _reportRequestId;
        private string _fleetId;
        private DateTime? _startDate;
        private DateTime? _endDate;
        private string _fundRequestId;
        private string _reasonComment;     
        private RelayCommand _saveCommand;

        #endregion

        #region [ Properties ]

        public string FundRequestId
        {
            get { return _fundRequestId; }
            set { Set(() => FundRequestId, ref _fundRequestId, value); }

        }

        public string ReasonComment
        {
            get { return _reasonComment; }
            set
            {
                // Set returns true only when the value actually changes, so assigning the same
                // text again neither marks the dialog dirty nor re-checks the command.
                if (Set(() => ReasonComment, ref _reasonComment, value))
                {
                    AddIsDirty();
                    RaiseCommandChanged();
                }
            }
        }

        #endregion

        #region [ Commands ]

        public RelayCommand SaveCommand
        {
            get { return _saveCommand ?? (_saveCommand = new RelayCommand(Save, CanSave)); }
        }
        #endregion

        #endregion

        #region [ Constructors ]
        public FundRequestRollbackDialogViewModel() : base("Rollback Fund Request", "Rollback Fund Request")
        {
        }
        #endregion

        #region [ Methods ]

        protected override void Initialise()
        {
            base.Initialise();
        }

        protected override void Refresh(object parameter)
        {
            Dictionary<string, object> passedValues = null;

            // A parameter that is not a string-to-object dictionary, null included, skips every
            // read but still reaches base.Refresh.
            if (parameter is Dictionary<string, object>)
            {
                passedValues = ((Dictionary<string, object>)parameter);
            }

            if (passedValues != null)
            {
                if (passedValues.ContainsKey("FundRequestId"))
                {
                    // ToString turns any id type into text; for example, a numeric 42 becomes
                    // "42".
                    this.FundRequestId = passedValues["FundRequestId"].ToString();
                }

                if (passedValues.ContainsKey("ActionToBePerformed"))
                {
                    _refreshParent = passedValues["ActionToBePerformed"] as Action;
                }

                if (passedValues.ContainsKey("FleetIdentifier"))
                {
                    _fleetId = passedValues["FleetIdentifier"] as string;
                }

                if (passedValues.ContainsKey("StartDate"))
                {
                    // The as DateTime? cast yields null when the stored value is not a DateTime.
                    _startDate = passedValues["StartDate"] as DateTime?;
                }

                if (passedValues.ContainsKey("EndDate"))
                {
                    _endDate = passedValues["EndDate"] as DateTime?;
                }
            }

            base.Refresh(parameter);
        }

        public bool CanSave()
        {
            // Example: "   " disables the command, while "duplicate" enables it.
            return !string.IsNullOrWhiteSpace(ReasonComment);
        }

        public void Save()
        {
            // Cleared before the call, so the dialog can close without a discard prompt.
            ClearIsDirty();
            // The task is not awaited, so Save returns at the first await inside RollbackFRAsync.
            var result = this.RollbackFRAsync();
        }

        public async System.Threading.Tasks.Task RollbackFRAsync()
        {
            // Starts as a fresh instance. If the call is cancelled, the catch leaves this instance
            // in place, and its IsSuccess decides the outcome.
            RollbackFundRequestRes response = new RollbackFundRequestRes();

            var request = new RollbackFundRequestReq()
            {
                RollbackFrdId = FundRequestId,
                Reason = ReasonComment
            };

            AddIsBusy();

            try
            {
                response = await VMService.DataService.FundRequestAPI.RollbackFundRequest(request, GetCurrentCancellationToken());
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }

            // A null response from the API is treated as failure.
            if (response != null && response.IsSuccess)
            {
                VMService.DialogService.AlertOnUI(Common.Model.MessageType.Information, "Fund Request rollback successfully");
            }
            else
            {
                VMService.DialogService.AlertOnUI(Common.Model.MessageType.Error, "Fund Request rollback failed");
            }

            // Closes only after a successful rollback, so a failure keeps the typed reason; the id
            // is broadcast either way, so listeners refresh.
            if (response != null && response.IsSuccess)
                CloseAfterSave();
            Messenger.Default.Send(request.RollbackFrdId, "FundRequestToken");
        }

        public void RaiseCommandChanged()
        {
            // The SaveCommand getter creates the command on first use, so this null check always
            // passes and the call may construct the command.
            if (SaveCommand != null) { SaveCommand.RaiseCanExecuteChanged(); }
        }

        public override void Cleanup()
        {
            // Drops the command and the parent callback before base cleanup runs.
            _saveCommand = null;
            _refreshParent = null;
            base.Cleanup();
        }
        #endregion
    }
}
