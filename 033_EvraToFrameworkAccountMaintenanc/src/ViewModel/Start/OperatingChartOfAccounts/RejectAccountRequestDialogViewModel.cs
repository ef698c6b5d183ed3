/*
 * Rejects a pending account request. The request comes in as the navigation parameter, a non-blank
 * reason is required, and the request is marked Rejected with that reason and saved through the
 * accounts service. On success the dialog sends a message on the "AccRequestRejectedToken"
 * channel, which RequestListViewModel uses to alert the user and reload its list, and then closes;
 * otherwise it shows a warning. Refresh must have stored the request before Save runs, because
 * Save writes onto it.
 */
using System;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Accounts;
using EvraTo.Contracts.DtoClasses;
using static EvraTo.Framework.Common.Messages;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ViewModel;
using GalaSoft.MvvmLight.Command;
using System.Threading;
using GalaSoft.MvvmLight.Messaging;

namespace EvraTo.Framework.AccountMaintenance.ViewModel.Start.OperatingChartOfAccounts
{
    public class RejectAccountRequestDialogViewModel : BaseNavigationViewModel
    {
        #region Fields
        AccountRequestMainViewModel _request;
        string _reason;
        bool _valueChanged = false;
        private RelayCommand _saveCommand;
        #endregion

        #region Properties
        public string Reason
        {
            get { return _reason; }
            set
            {
                // Any assignment marks the dialog dirty and re-evaluates SaveCommand, so Save is
                // enabled after the first edit and stays enabled even if the text is cleared
                // again; validation then catches the blank reason.
                Set(() => Reason, ref _reason, value);
                AddIsDirty();
                RaiseCommandChanges();
            }
        }
        #endregion

        #region Command binding properties
        public RelayCommand SaveCommand
        {
            get
            {
                return _saveCommand ?? (_saveCommand = new RelayCommand(() => Save(),
                    () => CanSave()));
            }
        }
        #endregion
        #region Constructors
        public RejectAccountRequestDialogViewModel()
            : base("Reject Account Request", "Reject Account Request", null)
        {
            AddValidationRules();
        }
        #endregion

        #region Public methods
        #endregion
        protected override void Refresh(object parameter)
        {
            if (parameter != null)
            {
                // The as cast leaves _request null when the parameter is of another type, and a
                // null parameter keeps the request stored earlier.
                _request = parameter as AccountRequestMainViewModel;
            }
            base.Refresh(parameter);
        }
        #region Private methods
        private void AddValidationRules()
        {

            // The ContainsKey check keeps a repeated call from adding a second "Reason" rule under
            // the same key.
            if (!ValidationRules.ContainsKey("Reason"))
            {
                ValidationRules.Add("Reason", () =>
                {
                    // Whitespace-only text such as "   " counts as missing, so a reason needs at
                    // least one visible character.
                    if (string.IsNullOrWhiteSpace(Reason))
                    {
                        return "Reason is missing.";
                    }
                    else
                    {
                        return null;
                    }
                });
            }
        }
        #endregion
        #region Command binding methods
        private bool CanSave()
        {
            return IsDirty;
        }
        private async void Save()
        {
            if (Validate())
            {
                // The status key and the reason are written onto the request view model before the
                // call, so the entity sent to the service carries both.
                _request.ArsId = EnumsHelper.GetKeyValue(AccountRequestStatus.Rejected);
                _request.AcrRejectReason = Reason;
                ReleaseCurrentCancelationToken();
                CancellationToken token = GetCurrentCancellationToken();

                // Stays false when the call is cancelled, which leads to the failure warning
                // below.
                bool result = false;
                AddIsBusy();
                try

                {
                    result = await VMService.DataService.AccountsServiceCoreAPI.SaveAccountRequest(_request.Entity, token);
                }
                catch (OperationCanceledException)
                {
                }
                RemoveIsBusy();
                
                if (result)
                {
                    Messenger.Default.Send("Account request rejected successfully.", "AccRequestRejectedToken");
                    CloseAfterSave();
                }
                else {
                    VMService.DialogService.AlertOnUI(MessageType.Warning, "Reject account request failed.");
                }
            }
        }

        public override void RaiseCommandChanges()
        {
            if (_saveCommand != null)
            {
                _saveCommand.RaiseCanExecuteChanged();
            }
            base.RaiseCommandChanges();
        }
        #endregion
        #region Cleanup
        public override void Cleanup()
        {
            _request.Cleanup();
            _saveCommand = null;
            base.Cleanup();
        }
        #endregion
    }
}
