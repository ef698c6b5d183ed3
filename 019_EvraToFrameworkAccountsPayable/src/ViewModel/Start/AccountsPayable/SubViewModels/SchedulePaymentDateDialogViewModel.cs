/*
 * Lets the user choose a payment date for a set of vouchers and saves it through the accounts
 * service. Inputs arrive through Refresh as a dictionary holding a refresh callback, a company id,
 * voucher numbers and an initial date. Changing the date marks the view dirty and re-checks
 * SaveCommand, which is enabled only when a navigation context exists and the view is dirty.
 * Saving sends the date with its kind set to Unspecified, shows a success or failure alert, runs
 * the refresh callback and closes.
 */
using System;
using System.Collections.Generic;
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Command;
using EvraTo.Framework.AccountsPayable.Model;
using static EvraTo.Framework.AccountsPayable.ViewModel.Data.Enumerations;
using EvraTo.Framework.Common.Model.Accounts;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Resource;

namespace EvraTo.Framework.AccountsPayable.ViewModel.Start.AccountsPayable.SubViewModels
{
    public class SchedulePaymentDateDialogViewModel : BaseNavigationViewModel
    {
        #region private

        private Action _refreshList;
        private string _coyId;
        private List<string> _VoucherNo;
        private DateTime? _schedulePaymentDate;
        #endregion

        #region public
        public DateTime? SchedulePaymentDate
        {
            get { return _schedulePaymentDate; }
            set
            {
                // Set returns true only when the value actually changes, so assigning the current
                // date again marks nothing dirty.
                if(Set(() => SchedulePaymentDate, ref _schedulePaymentDate, value))
                {
                    AddIsDirty();
                    RaiseCommandChanges();
                }
            }
        }          
        #endregion

        #region >> CTOR <<
        
        public SchedulePaymentDateDialogViewModel()
           : base("Schedule Payment Date", "Schedule Payment Date", null)
        {            
        }

        #endregion

        #region Command
        private RelayCommand _saveCommand;
        public RelayCommand SaveCommand
        {
            // Built lazily on first access; Cleanup nulls it so a later access builds a fresh
            // command.
            get { return _saveCommand ?? (_saveCommand = new RelayCommand(SaveScheduleDate, CanSave)); }
        }
        #endregion

        #region >> PRIVATE <<

        protected override void Refresh(object parameter)
        {
            // Parameters that are not a Dictionary<string, object> are ignored here, but
            // base.Refresh still runs.
            if(parameter != null && parameter is Dictionary<string, object>)
            {
                var data = parameter as Dictionary<string, object>;
                // A missing key keeps the previous value. The direct cast throws if RefreshAction
                // is not an Action, while the "as" casts below yield null for a wrong type.
                if (data.ContainsKey("RefreshAction")) { _refreshList = (Action)data["RefreshAction"]; }
                if (data.ContainsKey("CoyId")) { _coyId = data["CoyId"] as string; }
                if (data.ContainsKey("VoucherNo")) { _VoucherNo = data["VoucherNo"] as List<string>; }
                // Writing the field rather than the property loads the initial date without
                // marking the view dirty, so save stays disabled until the user changes it. The
                // property change is raised by hand for the binding.
                if (data.ContainsKey("SchedulePaymentDate")) { _schedulePaymentDate = data["SchedulePaymentDate"] as DateTime?; }
                RaisePropertyChanged(() => SchedulePaymentDate);
            }
            base.Refresh(parameter);
        }

        public override void RaiseCommandChanges()
        {
            // Before SaveCommand is first read there is no command to notify, so the null check
            // skips it.
            if (_saveCommand != null) { _saveCommand.RaiseCanExecuteChanged(); }
            base.RaiseCommandChanges();
        }

        private bool CanSave()
        {
            return NavigationContext != null && IsDirty;
        }

        private async void SaveScheduleDate()
        {
            bool result = false;
            SchedulePaymentDateRequest request = new SchedulePaymentDateRequest()
            {
                CoyId = _coyId,
                VoucherNo = _VoucherNo,
                SchedulePaymentDate = SchedulePaymentDate.HasValue ? DateTime.SpecifyKind(SchedulePaymentDate.Value, DateTimeKind.Unspecified) : (DateTime?)null
            };
            AddIsBusy();
            try
            {
                result = await VMService.DataService.AccountsServiceCoreAPI.SaveSchedulePaymentDate(request, CreateCurrentCancelationToken());
            }
            catch(OperationCanceledException){}
            finally
            {
                RemoveIsBusy();
            }

            // Cancellation also leaves result false, so a cancelled save shows the failure alert.
            if (result)
            {
                VMService.DialogService.AlertOnUI(Common.Model.MessageType.Success, Messages.SchedulePaymentDateSuccessMessage);
            }
            else
            {
                VMService.DialogService.AlertOnUI(Common.Model.MessageType.Error, Messages.SchedulePaymentDateFailureMessage);
            }

            // The list refresh runs after both success and failure, before the dialog closes.
            if (_refreshList != null) { _refreshList.Invoke(); }

            CloseAfterSave();
        }

        public override void Cleanup()
        {
            if (_refreshList != null) { _refreshList = null; }
            _saveCommand = null;
            base.Cleanup();
        }

        #endregion

    }
}
