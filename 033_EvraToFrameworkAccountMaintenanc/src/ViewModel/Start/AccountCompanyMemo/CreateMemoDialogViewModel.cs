/*
 * Builds and saves a new accounting-company memo from a dialog. Refresh reads the company id,
 * replied-to memo id, entity flag and entity or vessel name from a parameter dictionary. It then
 * builds a fresh memo wrapper and listens to its property changes so the save command's enabled
 * state is re-checked. Save validates, assembles the email parameters and, if the chosen recipient
 * has no email address, asks for confirmation before calling SaveMemo. SaveMemo sends the memo and
 * request to the accounts service; a non-null response broadcasts two change messages, clears
 * dirty state and closes, and anything else shows a failure alert.
 */
using GalaSoft.MvvmLight.Command;
using EvraTo.Framework.AccountMaintenance.ViewModel.Data;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.ViewModel;
using System;
using System.Collections.Generic;
using EvraTo.DataServices.ShipSure.DAL.EntityClasses;
using EvraTo.DataServices.Shared;
using EvraTo.DataServices.Shared.Contracts;
using System.Linq;
using System.ComponentModel;
using GalaSoft.MvvmLight.Messaging;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Contracts.Custom.Accounts;

namespace EvraTo.Framework.AccountMaintenance.ViewModel.Start.AccountCompanyMemo
{
    /// <summary>
    /// View model to create memo
    /// </summary>
    public class CreateMemoDialogViewModel : BaseNavigationViewModel
    {
        #region Fields
        /// <summary>
        /// Comes from the Refresh dictionary and goes both to the memo wrapper and into the save
        /// request, where a null or whitespace value is sent as an empty string.
        /// </summary>
        private string _repliedToMemoId;
        /// <summary>
        /// Copied unchanged into the save request; it keeps its earlier value if Refresh gets a
        /// parameter that is not a dictionary.
        /// </summary>
        private string _entityOrVesselName;
        private RelayCommand _saveCommand;
        #endregion

        #region Constructor
        /// <summary>
        /// Constructor
        /// </summary>
        public CreateMemoDialogViewModel()
            : base("Create Memo", "Create Memo", null)
        {
            // Sample data only for the designer; at run time MemoViewModel stays null until
            // Refresh gets a non-null parameter.
            if (IsInDesignMode)
            {
                this.MemoViewModel = new AccountingCompanyMemoWrapperViewModel(new AccountingCompanyMemoEntity(), this.NavigationContext, true, null, null);
                this.MemoViewModel.AcmTitle = "Testing Memo";
                this.MemoViewModel.AcmMessage = "This memo is only for the testing purpose.";
                this.MemoViewModel.CcEmail = "team@example.com";
            }

        }
        #endregion

        #region Properties

        /// <summary>
        /// Backing field for MemoViewModel, replaced on each Refresh with a non-null parameter and
        /// set to null by Cleanup.
        /// </summary>
        public AccountingCompanyMemoWrapperViewModel _memoViewModel;

        /// <summary>
        /// Get\set the to view the memo
        /// </summary>
        public AccountingCompanyMemoWrapperViewModel MemoViewModel
        {
            get { return _memoViewModel; }
            set { Set(() => MemoViewModel, ref _memoViewModel, value); }
        }

        public RelayCommand SaveCommand
        {
            get
            {
                if (_saveCommand == null)
                {
                    // Created lazily on first read, so RaiseCommandChanges only notifies once the
                    // view has bound to it.
                    _saveCommand = new RelayCommand(Save, CanSave);
                }
                return _saveCommand;
            }
        }

        #endregion

        #region Overrides
        /// <summary>
        /// A non-null parameter that is not a dictionary still builds a wrapper, with isEntity
        /// false and a null company id.
        /// </summary>
        protected override void Refresh(object parameter)
        {
            if (parameter != null)
            {
                var isEntity = false;
                string coyId = null;
                if (parameter is Dictionary<string, object>)
                {
                    var parameterDictionary = parameter as Dictionary<string, object>;
                    // Every key is read with the indexer and a hard cast, so a missing key throws
                    // KeyNotFoundException and a value of another type throws
                    // InvalidCastException.
                    coyId = (string)parameterDictionary["AccountingCompanyId"];
                    _repliedToMemoId = (string)parameterDictionary["RepliedToMemoId"];
                    isEntity = (bool)parameterDictionary["IsEntity"];
                    _entityOrVesselName = (string)parameterDictionary["EntityOrVesselName"];
                }
                this.MemoViewModel = new AccountingCompanyMemoWrapperViewModel(new AccountingCompanyMemoEntity(), this.NavigationContext, isEntity, coyId, this._repliedToMemoId);
                // Any property change on the new wrapper re-runs CanSave through
                // RaiseCommandChanges.
                this.MemoViewModel.PropertyChanged += MemoViewModel_PropertyChanged;
            }



            // Runs on every call, including when the parameter is null and no wrapper is built.
            base.Refresh(parameter);
        }


        private void MemoViewModel_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            RaiseCommandChanges();
        }

        /// <summary>
        /// Only notifies the save command if the SaveCommand getter has already created it.
        /// </summary>
        public override void RaiseCommandChanges()
        {
            if (_saveCommand != null)
            {
                _saveCommand.RaiseCanExecuteChanged();
            }
            base.RaiseCommandChanges();
        }

        #endregion

        #region Methods

        public override bool CanClose()
        {
            // The dialog cannot close while a save holds a busy mark.
            return !this.IsBusy && base.CanClose();
        }
        protected bool CanSave()
        {
            // Save stays disabled until the navigation context reports IsDirty, so an untouched
            // dialog cannot be saved.
            return this.NavigationContext != null && this.NavigationContext.IsDirty;
        }


        /// <summary>
        /// To save the memo detail
        /// </summary>
        private void Save()
        {
            // The && short-circuits, so the memo is only validated after the dialog's own
            // validation passes.
            if (this.Validate() && MemoViewModel.Validate())
            {
                if (MemoViewModel.SelectedRecipientDetails == null)
                {
                    VMService.DialogService.AlertOnUI(MessageType.Error, "Recipient details not found.");
                }
                else
                {
                    EvraTo.DataServices.Shared.Contracts.Purchasing.MemoEmailParameters emailParams = null;

                    emailParams = new DataServices.Shared.Contracts.Purchasing.MemoEmailParameters();

                    // These null checks guarantee both lists exist, so the recipient Add further
                    // down cannot fail on a null list.
                    if (emailParams.Recipients == null)
                    {
                        emailParams.Recipients = new List<string>();
                    }

                    if (emailParams.CcRecipients == null)
                    {
                        emailParams.CcRecipients = new List<string>();
                    }

                    // A non-empty CC list from the memo replaces the empty list with a copy;
                    // otherwise CC stays empty.
                    if (MemoViewModel.ToCCRecipients != null && MemoViewModel.ToCCRecipients.Any())
                    {
                        emailParams.CcRecipients = MemoViewModel.ToCCRecipients.ToList();
                    }

                    emailParams.Office = "Glasgow";

                    // The flag is the inverse of IncludeAccountingNotes, so ticking the option
                    // includes the notes.
                    emailParams.DisableNotes = !MemoViewModel.IncludeAccountingNotes;

                    // With an email the recipient is added as the only address and the save starts
                    // at once; without one the save waits for the user's answer.
                    if (!string.IsNullOrWhiteSpace(MemoViewModel.SelectedRecipientDetails.UserEmail))
                    {
                        emailParams.Recipients.Add(MemoViewModel.SelectedRecipientDetails.UserEmail);
                        SaveMemo(emailParams);
                    }
                    else
                    {
                        DialogParameters message = new DialogParameters
                        {
                            Content = "Selected recipient does not contain email address.\nAre you sure you want to continue?",
                            CancelButtonContent = "No",
                            OkButtonContent = "Yes",
                            Closed = (value) =>
                           {
                               // Only an explicit true saves; the memo is then sent with an empty
                               // recipient list.
                               if (value == true)
                               {
                                   SaveMemo(emailParams);
                               }
                           }
                        };

                        VMService.DialogService.Confirm(message);
                    }

                }
            }
            else
            {
                VMService.DialogService.AlertOnUI(MessageType.Error, "Please check for validation errors.");
            }

        }


        /// <summary>
        /// async void, so callers cannot await it; exceptions other than cancellation escape after
        /// the finally block runs.
        /// </summary>
        private async void SaveMemo(DataServices.Shared.Contracts.Purchasing.MemoEmailParameters emailParams)
        {
            UpdateResponse<AccountingCompanyMemoDetail> MemoNoteEntity = null;
            AccountingCompanyMemoRequest accountingMemoRequest = new AccountingCompanyMemoRequest();
            accountingMemoRequest.EmailParameters = emailParams;
            accountingMemoRequest.RefetchAfterSave = false;
            accountingMemoRequest.EntityOrVesselName = _entityOrVesselName;
            // A null or whitespace replied-to id is sent as an empty string, not null.
            accountingMemoRequest.RepliedToMemoId = !string.IsNullOrWhiteSpace(this._repliedToMemoId) ? this._repliedToMemoId : string.Empty;
            AccountingCompanyMemoDetail accountingCompanyMemoDetail = null;
            // If the wrapper has no Entity, MemoToSave is sent as null.
            if (this.MemoViewModel.Entity != null)
                accountingCompanyMemoDetail = new AccountingCompanyMemoDetail
                {
                    MntId = this.MemoViewModel.Entity.MntId,
                    CoyId = this.MemoViewModel.Entity.CoyId,
                    AcmMessage = this.MemoViewModel.Entity.AcmMessage,
                    AcmReplied = this.MemoViewModel.Entity.AcmReplied,
                    AcmTitle = this.MemoViewModel.Entity.AcmTitle,
                    AcmTo = this.MemoViewModel.Entity.AcmTo
                };
            try
            {
                // The previous token is released before a new one is created for this save.
                ReleaseCurrentCancelationToken();
                var Canceltoken = CreateCurrentCancelationToken();

                AddIsBusy();
                // A cancellation is swallowed and leaves the response null, which shows the
                // failure alert below.
                MemoNoteEntity = await VMService.DataService.AccountsServiceCoreAPI.SaveAccountingCompanyMemo(new SaveAccountingCompanyMemoReq { MemoToSave = accountingCompanyMemoDetail, Request = accountingMemoRequest }, Canceltoken);
            }
            catch (OperationCanceledException)
            {

            }
            finally
            {
                RemoveIsBusy();
            }
            if (MemoNoteEntity != null)
            {
                VMService.DialogService.AlertOnUI(MessageType.Success, "Memo created successfully.");
                // Two messages are sent in order: the company id as Modified, then the saved memo
                // detail as Added, both tagged with this context's ID.
                Messenger.Default.Send(new EntityChangedMessage<string>(this.MemoViewModel.CoyId, ChangeTypes.Modified, this.NavigationContext.ID));
                Messenger.Default.Send(new EntityChangedMessage<AccountingCompanyMemoDetail>(MemoNoteEntity.Result, ChangeTypes.Added, this.NavigationContext.ID));
                // The dirty flag is cleared and the dialog closed only after a successful save.
                this.MemoViewModel.ClearIsDirty();
                this.CloseAfterSave();
            }
            else
            {
                VMService.DialogService.AlertOnUI(MessageType.Error, "Memo creation failed.");
            }

        }


        /// <summary>
        /// To clear resources
        /// </summary>
        public override void Cleanup()
        {
            // The wrapper is cleaned up and dropped before the base cleanup runs.
            if (MemoViewModel != null)
            {
                MemoViewModel.Cleanup();
                MemoViewModel = null;
            }
            base.Cleanup();
        }
        #endregion
    }
}
