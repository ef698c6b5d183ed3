/*
 * Hosts the memo form in a "Create Memo" dialog and saves the memo. RefreshAsync reads the
 * fund-request id, the replied-to memo id and a refresh callback from a parameter dictionary. It
 * then builds a new CreateFundReqMemoViewModel with RaiseCommandChanges as its callback, so form
 * edits re-evaluate SaveCommand. Save validates the form, gathers cc addresses and the recipient's
 * email, sends the memo through the finance service and, on success, refreshes the opener's list,
 * broadcasts the dialog's ID and closes.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Linq;
using GalaSoft.MvvmLight.Command;
using EvraTo.DataServices.Shared.Enumerations.Accounts;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Finance;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Module.ViewModel;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.AccountMaintenance.ViewModel.Start.FundRequest.FundReqMemosTab
{
    public class FundReqCreateMemoDialogViewModel : BaseNavigationViewModel
    {
        #region Private members

        /// <summary>
        /// Supplied by the opener under the "Action" key and invoked after a successful save to
        /// reload the memo list.
        /// </summary>
        private Action _refreshFundReqMemoList;
        private string _frdId;
        private string _repliedToMemoId;
        private CreateFundReqMemoViewModel _createMemo;

        #endregion Private members

        #region Properties
        public CreateFundReqMemoViewModel CreateMemo
        {
            get { return _createMemo; }
            set
            {
                Set(() => CreateMemo, ref _createMemo, value);
            }
        }

        #region Commands

        private RelayCommand _saveCommand;
        public RelayCommand SaveCommand => _saveCommand ?? (_saveCommand = new RelayCommand(Save, CanSave));

        #endregion

        #endregion
        public FundReqCreateMemoDialogViewModel() : base("Create Memo", "Create Memo", null)
        {

        }

        #region Overrides

        public override Task RefreshAsync(object parameter)
        {

            // The dictionary indexer throws when a key is missing, so all three keys must be
            // present. A value of the wrong type becomes null through "as". Without a dictionary,
            // the earlier field values are used.
            if (parameter != null && parameter is Dictionary<string, object>)
            {
                var parameters = parameter as Dictionary<string, object>;
                _frdId = parameters["FundReqId"] as string;
                _repliedToMemoId = parameters["RepliedToMemoId"] as string;
                _refreshFundReqMemoList = parameters["Action"] as Action;
            }

            // A fresh form is built on every refresh; passing false means the rejection title is
            // never preset from this dialog.
            CreateMemo = new CreateFundReqMemoViewModel(NavigationContext, RaiseCommandChanges, _frdId, _repliedToMemoId, false);
            return base.RefreshAsync(parameter);
        }

        public override void RaiseCommandChanges()
        {
            // The form calls this after its edits, so SaveCommand re-queries CanSave.
            if (_saveCommand != null)
                _saveCommand.RaiseCanExecuteChanged();

            base.RaiseCommandChanges();
        }

        public override bool CanClose()
        {
            // Closing is blocked while a save or other busy work is in progress.
            return !IsBusy;
        }

        #endregion

        #region Private Methods

        private bool CanSave()
        {
            // Saving is enabled when either the dialog or the form is dirty.
            return IsDirty | (_createMemo != null && _createMemo.IsDirty);
        }

        private async void Save()
        {
            if (_createMemo != null)
            {
                if (_createMemo.Validate())
                {
                    // Both lists start empty; the cc list is replaced by a copy of the form's
                    // collection only when that collection has items.
                    var emailParams = new MemoEmailFields();
                    if (emailParams.Recipients == null)
                    {
                        emailParams.Recipients = new System.Collections.Generic.List<string>();
                    }
                    if (emailParams.CcRecipients == null)
                    {
                        emailParams.CcRecipients = new System.Collections.Generic.List<string>();
                    }
                    if (_createMemo.ToCCRecipients.Any())
                    {
                        emailParams.CcRecipients = _createMemo.ToCCRecipients.ToList();
                    }
                    // SelectedRecipientDetails may be null here. Validation catches an
                    // Individual recipient with no picked user, but the recipient lookup can still
                    // leave the details null.
                    if (!string.IsNullOrWhiteSpace(_createMemo.SelectedRecipientDetails?.UserEmail))
                    {
                        emailParams.Recipients.Add(_createMemo.SelectedRecipientDetails.UserEmail);
                    }
                    // Title and message are trimmed on the entity itself before the request is
                    // built.
                    _createMemo.Entity.Message = _createMemo.Entity.Message.Trim();
                    _createMemo.Entity.Title = _createMemo.Entity.Title.Trim();
                    var result = false;
                    AddIsBusy();
                    try
                    {
                        var request = new FundReqMemoRequest()
                        {
                            EmailParameters = emailParams,
                            FundReqMemoToSave = _createMemo.Entity,
                            RepliedToMemoId = _createMemo.RepliedToMemoId
                        };

                        // A cancelled save leaves result false, so the dialog stays open and no
                        // success message is shown.
                        result = await VMService.DataService.SSFinanceAPI.SaveFundReqMemo(request,
                            CreateCurrentCancelationToken());
                        if (result)
                        {
                            if (string.IsNullOrEmpty(_createMemo.SelectedRecipientDetails?.UserEmail))
                            {
                                // Shown before the success message when the memo has no recipient
                                // email.
                                VMService.DialogService.Alert("The memo has been recorded but not sent by mail {0}.");
                            }
                            _refreshFundReqMemoList?.Invoke();
                            // Sends this dialog's ID on the "FundReqAuditLogToken" channel.
                            GalaSoft.MvvmLight.Messaging.Messenger.Default.Send(ID, "FundReqAuditLogToken");
                            VMService.DialogService.AlertOnUI(MessageType.Information, "Memo created successfully.");
                        }
                        else
                        {
                            VMService.DialogService.AlertOnUI(MessageType.Error, "Memo creation failed.");
                        }
                    }
                    catch (OperationCanceledException)
                    {
                    } //user requests cancellation, no action needed
                    finally
                    {
                        RemoveIsBusy();
                    }

                    // Closes the dialog only after a successful save.
                    if (result)
                        CloseAfterSave();
                }
            }

        }

        public override void Cleanup()
        {
            _saveCommand = null;
            // Cleans up the form, which unsubscribes its lookup event, before dropping the
            // reference.
            if (_createMemo != null)
            {
                _createMemo.Cleanup();
                _createMemo = null;
            }
            _refreshFundReqMemoList = null;
            base.Cleanup();
        }

        #endregion
    }
}
