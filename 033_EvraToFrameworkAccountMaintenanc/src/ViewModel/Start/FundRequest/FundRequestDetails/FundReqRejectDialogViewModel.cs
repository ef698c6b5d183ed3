/*
 * Rejects a fund request period and records a memo about it from one dialog. Refresh receives the
 * period wrapper and builds a child memo editor that shares this dialog's navigation context.
 * RaiseCommandChanges is passed to the editor as its callback, so SaveCommand is re-checked as the
 * memo is edited. Save validates the memo and collects recipients; if the chosen recipient has no
 * email, it asks for confirmation first. It then runs SaveMemo, which sets the request status to
 * Rejected before saving the memo. The dialog closes once SaveMemo finishes, whether or not the
 * memo was saved.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Finance;
using EvraTo.Framework.Common.ViewModel;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using System.Threading.Tasks;
using static EvraTo.Framework.AccountMaintenance.ViewModel.Data.Enumerations;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.Framework.Common.Module.ViewModel.Data;
using EvraTo.Framework.Resource.Helpers;

namespace EvraTo.Framework.AccountMaintenance.ViewModel.Start.FundRequest.FundRequestDetails
{
    public class FundReqRejectDialogViewModel : BaseNavigationViewModel
    {
        #region [ Privates ]

        #region [ Variables ]

        private RelayCommand _saveCommand;
        private Start.FundRequest.FundReqMemosTab.CreateFundReqMemoViewModel _createFundReqMemoViewModel;
        bool _isUserLookupVisible;
        bool _isToRecipientVissible;
        FundReqDetailStatusRequest _request;
        /// <summary>
        /// Period being rejected, supplied by Refresh. It provides the request id, display text and
        /// dates used in the status request and the memo title.
        /// </summary>
        FundReqPeriodDetailsWrapperViewModel _wrapperModel;

        #endregion

        #region [ Properties ]
       
        #region [ Commands ]

        public RelayCommand SaveCommand
        {
            get { return _saveCommand ?? (_saveCommand = new RelayCommand(Save, CanSave)); }
        }

        #endregion

        #endregion
        
        #region [ Privates ]

        #endregion
       
        #endregion

        #region [ Publics ]

        #region [ Variables ]

        public Start.FundRequest.FundReqMemosTab.CreateFundReqMemoViewModel CreateFundReqMemoViewModel
        {
            get { return _createFundReqMemoViewModel; }
            set { Set(() => CreateFundReqMemoViewModel, ref _createFundReqMemoViewModel, value); }
        }

        public bool IsUserLookupVisible
        {
            get { return _isUserLookupVisible; }
            set { Set(() => IsUserLookupVisible, ref _isUserLookupVisible, value); }
        }

        public bool IsToRecipientVissible
        {
            get { return _isToRecipientVissible; }
            set { Set(() => IsToRecipientVissible, ref _isToRecipientVissible, value); }
        }
        #endregion
     
        #region [ Methods ]

        #endregion
      
        #endregion
			
        #region [ Constructors ]

        public FundReqRejectDialogViewModel() : base("Reject Fund Request", "Reject Fund Request")
        {

        }

        #endregion

        #region [ Overrides ]

        #region [ Publics ]

        public override bool CanClose()
        {
            // Keeps the dialog open while any busy count from AddIsBusy is pending, that is,
            // during SaveMemo.
            return base.CanClose() && !IsBusy;
        }
        #endregion

        #region [ Protected ]

        protected bool CanSave()
        {
            // The dirty flag lives on the shared NavigationContext, which is also handed to the
            // child memo editor in Refresh.
            return this.CreateFundReqMemoViewModel != null && NavigationContext != null && NavigationContext.IsDirty;
        }

        protected void Save()
        {
            // When Validate returns false, Save does nothing further.
            if (_createFundReqMemoViewModel.Validate())
            {
                if (_createFundReqMemoViewModel.SelectedRecipientDetails == null)
                {
                    VMService.DialogService.AlertOnUI(Common.Model.MessageType.Error, "Recipient details not found.");
                    return;
                }

                var emailParams = new MemoEmailFields();

                // Ensures both lists exist, whatever MemoEmailFields initialises them to.
                if (emailParams.Recipients == null) { emailParams.Recipients = new List<string>(); }
                if (emailParams.CcRecipients == null) { emailParams.CcRecipients = new List<string>(); }

                // The CC list is replaced by a copy of the editor's CC entries only when there are
                // any; otherwise the empty list stays.
                if (_createFundReqMemoViewModel.ToCCRecipients.Any()) { emailParams.CcRecipients = _createFundReqMemoViewModel.ToCCRecipients.ToList(); }

                // The selected recipient's email is added before the blank check below, so the To
                // list holds it whatever its value.
                emailParams.Recipients.Add(_createFundReqMemoViewModel.SelectedRecipientDetails.UserEmail);

                if (!string.IsNullOrWhiteSpace(_createFundReqMemoViewModel.SelectedRecipientDetails.UserEmail))
                {
                    this.SaveMemo(emailParams);
                }
                else
                {
                    // SaveMemo runs only when the confirmation closes with true (Yes). Answering
                    // No or dismissing it abandons the save and leaves the dialog open.
                    var parameters = new DialogParameters { Content = "Selected recipient does not contain email address.\nAre you sure you want to continue?", CancelButtonContent = "No", OkButtonContent = "Yes",
                        Closed = value => { if (value == true) { this.SaveMemo(emailParams); } }
                    };

                    VMService.DialogService.Confirm(parameters);
                } 
            }
        }

        private async void SaveMemo(MemoEmailFields emailParams)
        {
            // clear parent object since it was relayed
            AddIsBusy();
            // This happens before any server call, so the parent stays clean even if the calls
            // below fail.
            NavigationContext.ParentNavigationContext.ClearIsDirty();

            try
            {
                _createFundReqMemoViewModel.Entity.Message = _createFundReqMemoViewModel.Entity.Message.Trim();
                _createFundReqMemoViewModel.Entity.Title = _createFundReqMemoViewModel.Entity.Title.Trim();
                // Example: the title "  Missing docs " is trimmed to "Missing docs" and becomes
                // "Missing docs: <DisplayText>(<start> - <end>)", with both dates in
                // ApplicationDateFormat. FrdStartDate and FrdEndDate must have values, or .Value
                // throws.
                _createFundReqMemoViewModel.Entity.Title += string.Format(": {0}({1} - {2})", _wrapperModel.DisplayText, _wrapperModel.FrdStartDate.Value.ToString(Constants.ApplicationDateFormat),
                    _wrapperModel.FrdEndDate.Value.ToString(Constants.ApplicationDateFormat));

                // The status change comes before the memo save, and its result is not checked, so
                // a failed status change still goes on to save the memo.
                await ChangeInvoiceStatus();

                if (_createFundReqMemoViewModel != null)
                {
                    var request = new FundReqMemoRequest()
                    {
                        EmailParameters = emailParams,
                        FundReqMemoToSave = _createFundReqMemoViewModel.Entity,
                        RepliedToMemoId = _createFundReqMemoViewModel.RepliedToMemoId
                    };

                    var result = false;
                    result = await VMService.DataService.SSFinanceAPI.SaveFundReqMemo(request, CreateCurrentCancelationToken());

                    // If SaveFundReqMemo is cancelled, the catch below skips both alerts.
                    if (result)
                    {
                        if (string.IsNullOrEmpty(_createFundReqMemoViewModel.SelectedRecipientDetails.UserEmail))
                        {
                            // Shown in addition to the success alert when the recipient had no
                            // email and the user chose to continue.
                            VMService.DialogService.Alert("The memo has been recorded but not sent by mail.");
                        }
                        VMService.DialogService.AlertOnUI(Common.Model.MessageType.Information, "Memo created successfully.");

                    }
                    else
                    {
                        VMService.DialogService.AlertOnUI(Common.Model.MessageType.Error, "Memo creation failed.");
                    }
                }
                else
                {
                    VMService.DialogService.AlertOnUI(Common.Model.MessageType.Error, "Memo creation failed.");
                }
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }

            // Reached on every path that does not throw, including failure and cancellation, so
            // the dialog closes even when the memo was not saved.
            CloseAfterSave();
        }

        private async Task ChangeInvoiceStatus(){

            _request = new FundReqDetailStatusRequest();
            _request.FrdId = _wrapperModel.FundReqId;
            // The status is sent as the key string that EnumsHelper maps Rejected to.
            _request.FundReqStatus = EnumsHelper.GetKeyValue(FundRequestStatusType.Rejected);

            var result = await VMService.DataService.SSFinanceAPI.SetFundReqDetailStatus(_request, CreateCurrentCancelationToken());

            if (result)
            {
                // Sent only on success; listeners on this token receive the fund request id.
                Messenger.Default.Send(_request.FrdId,"FundRequestToken");
            }  
        }

        protected override void Refresh(object parameter)
        {
            // A null parameter is ignored entirely, base.Refresh included; a non-null parameter of
            // another type makes the cast throw.
            if (parameter != null)
            {
                _wrapperModel = (FundReqPeriodDetailsWrapperViewModel)parameter;
                CreateFundReqMemoViewModel = new Start.FundRequest.FundReqMemosTab.CreateFundReqMemoViewModel(NavigationContext, RaiseCommandChanges, _wrapperModel.FundReqId, null,true);
                Title = "Reject Fund Request - " + _wrapperModel.FundReqId;
                base.Refresh(parameter);
            }
        }

        #endregion

        #endregion

        #region [ Methods ]

        public override void RaiseCommandChanges()
        {
            if (_saveCommand != null) { _saveCommand.RaiseCanExecuteChanged(); }

            base.RaiseCommandChanges();
        }

        public override void Cleanup()
        {
            _saveCommand = null;
            _request = null;

            // Cleans up the child editor and the passed period wrapper before dropping them, so
            // neither stays in use after this dialog is cleaned up.
            if (_createFundReqMemoViewModel != null)
            {
                _createFundReqMemoViewModel.Cleanup();
                _createFundReqMemoViewModel = null;
            }

            if (_wrapperModel != null)
            {
                _wrapperModel.Cleanup();
                _wrapperModel = null;
            }

            base.Cleanup();
        }

#endregion
    }
}
