/*
 * Runs the "Update Certificates" view, where a user marks pending order lines of one company id as
 * having their certificates received. Refresh takes the company id as a string, builds the line
 * collection once, hooks PropertyChanged on the first loaded page, and reloads. Save is enabled
 * when any line is both dirty and ticked. Saving warns first if a ticked line has no live
 * attachment, then sends the ticked lines' entities to ReceiveCertificateForEntOrderLine. When at
 * least one record is affected, it uploads each ticked line's attachments in turn, alerts,
 * broadcasts an EntityChangedMessage carrying the company id and closes.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using EvraTo.Contracts.Custom.EntityPurchasing;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Common;
using EvraTo.Framework.Common.Model.Purchasing;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Purchasing.ViewModel.EntityPO.ReceivedCertificate
{
    public class ReceivedCertificateNavigationViewModel : BaseNavigationViewModel
  {
    #region Properties
    public Action SelectionChanged;
        /// <summary>
        /// Holds the company id from the last Refresh and is sent in the change message after a
        /// successful save.
        /// </summary>
        private string _coyId;
        private ReceivedCertificateScrollCollection _partList;
        public ReceivedCertificateScrollCollection PartList
    {
      get
      {
        return this._partList;
      }
      set
      {
        this.Set<ReceivedCertificateScrollCollection>((System.Linq.Expressions.Expression<System.Func<ReceivedCertificateScrollCollection>>) (() => this.PartList), ref this._partList, value);
      }
    }
    private RelayCommand _saveCommand;

    public RelayCommand SaveCommand
    {
      get
      {
        return this._saveCommand ?? (this._saveCommand = new RelayCommand(new Action(this.SavePartCertificateDetails), new Func<bool>(this.CanSaveCertificateDetails)));
      }
    }
    #endregion
    #region Ctor
    /// <summary>
    /// Initializes a new instance of the <see cref="ReceivedCertificateNavigationViewModel" /> class.
    /// </summary>
    public ReceivedCertificateNavigationViewModel(): base("Update Certificates", "Update Certificates")
    {
        // Design mode gets an empty collection built by its parameterless constructor, which fills
        // in a sample line.
        if(IsInDesignMode)
        {
            if(PartList == null)
            {
                PartList = new ReceivedCertificateScrollCollection();
            }
        }
    }
        #endregion

        protected override void Refresh(object parameter)
        {
            if(parameter != null)
            {
                // A non-string parameter yields a null id, and the collection then returns an
                // empty result.
                _coyId = parameter as string;
                // Refetch the data everytime the model is shown.
                if(PartList == null)
                {
                    // The collection is built only once, so later refreshes reload it with the
                    // company id it was created with, even though _coyId is updated.
                    PartList = new ReceivedCertificateScrollCollection(NavigationContext, _coyId) {
                        ExternalChanges = RaiseCommandChanges,
                        OnRefreshComplete = () =>
                        {
                            if(PartList.Any())
                            {
                                // PropertyChanged is attached only to lines present at the first
                                // completed load, because the callback removes itself afterwards.
                                PartList.ToList().ForEach(x => x.PropertyChanged += OnPartsPropertiesChanges);
                            }
                            // Remove after complete
                            PartList.OnRefreshComplete = null;
                        }
                    };
                }
            }
            // Reloads the data on every Refresh, matching the comment above that the model
            // refetches whenever it is shown.
            PartList.Refresh();
        }

        #region Commands
        #region Raise Commands
        public override void RaiseCommandChanges()
    {
      if (this.SaveCommand != null)
        this.SaveCommand.RaiseCanExecuteChanged();
      base.RaiseCommandChanges();
    }
        #endregion
        #region Can Close
        /// <summary>
        /// Blocks closing while a save or upload holds the busy state.
        /// </summary>
        public override bool CanClose()
        {
            return !IsBusy;
        }
        #endregion
        #region Save Certificate
        private void SavePartCertificateDetails()
        {
            ValidateAttachments();
        }
        #endregion

        #endregion
        #region Private Methods

        private void ValidateAttachments()
        {
            // HasCertificateDocuments returns false when a ticked line lacks a non-deleted
            // attachment, and that case asks for confirmation before saving.
            if(_partList != null && !_partList.HasCertificateDocuments())
            {
                VMService.DialogService.Confirm("Adding docs and images is recommended.\nDo you want to continue without docs and images?",
                    OnConfirmationDialogClosed);
            }
            else
            {
                // The task is not awaited; SaveAndReportErrors handles its own exceptions.
                var save = SaveAndReportErrors();
            }
        }

        private void OnConfirmationDialogClosed(bool? confirm)
        {
            // Saves only on an explicit yes, so a dismissed dialog (null) or a no does nothing.
            if(confirm.HasValue && confirm.Value)
            {
                var save = SaveAndReportErrors();
            }
        }

        /// <summary>
        /// Cancellation is silent. Any other exception's text is shown to the user as a plain
        /// message.
        /// </summary>
        private async Task SaveAndReportErrors()
        {
            try
            {
                await SaveCerificatesReceived();
            }
            catch(OperationCanceledException)
            {
            }
            catch(Exception ex)
            {
                VMService.DialogService.AlertOnUI(Common.Model.MessageType.Message, ex.Message);
            }
        }

        private async Task SaveCerificatesReceived()
        {
            UpdateResponse<EntOrderLineCertificateReceivedRequest> receivedResult = null;

            AddIsBusy();
            EntOrderLineCertificateReceivedRequest certificateUpdateRequest =
              new EntOrderLineCertificateReceivedRequest();
            // Only lines ticked as certificate received are sent, as their underlying entities.
            certificateUpdateRequest.PendingCertificateOrderLines = _partList.Where(x=> x.CertificateReceived == true).Select(y => y.Entity).ToList();
            if(certificateUpdateRequest.PendingCertificateOrderLines != null)
            {
                try
                {
                    ReceiveCertificateForEntOrderLineRequest request = 
                        new ReceiveCertificateForEntOrderLineRequest(){
                            Item = certificateUpdateRequest,
                            RefetchAfterSave = false
                        };
                    // RefetchAfterSave is false because the view closes after a successful save
                    // rather than showing updated rows.
                    receivedResult = await this.VMService.DataService.PurchasingDataserviceAPI.ReceiveCertificateForEntOrderLine(request, GetCurrentCancellationToken());
                }
                catch(OperationCanceledException)
                {
                }
                finally
                {
                    // Busy is released here so that the upload below can set it again on its own.
                    RemoveIsBusy();
                }
            }
            bool upload = false;
            // With no result or zero records affected, nothing is uploaded and the view stays open
            // without a message.
            if(receivedResult != null && receivedResult.RecordsAffected > 0)
                upload = true;

            if(upload)
            {
                AddIsBusy();
                try
                {
                    // If an upload throws, busy is still released, but the alert, the message and
                    // the close are skipped, and SaveAndReportErrors shows the error.
                    await UploadAttachments();
                }
                finally
                {
                    RemoveIsBusy();
                }
                VMService.DialogService.AlertOnUI(Common.Model.MessageType.Message, "Certificate(s) updated successfully.");
                // Publish that the certificates of this coy-order have been updated.
                Messenger.Default.Send(new EntityChangedMessage<EntityOrderPreview>(new EntityOrderPreview
                {
                    AccountingCompanyId = this._coyId
                }, ChangeTypes.Updated, this.NavigationContext != null ? this.NavigationContext.ID : string.Empty));
                CloseAfterSave();
            }
        }
        
        private bool CanSaveCertificateDetails()
        {
            // For example, a line ticked and edited enables Save, while ticked but unchanged lines
            // do not.
            return this.PartList != null && this.PartList.Any(x => x.IsItemDirty() && x.CertificateReceived == true);
        }

        public async Task UploadAttachments()
        {
            if(_partList != null && _partList.Any())
            {
                // Attachments upload one line at a time, in collection order, for ticked lines
                // only.
                foreach(PendingCertificateEntOrderLineViewModel part in _partList.Where(x => x.CertificateReceived == true))
                {
                    await part.UploadAttachments();
                }
            }
        }

        /// <summary>
        /// A change to any property of any hooked line re-evaluates the save command.
        /// </summary>
        private void OnPartsPropertiesChanges(object sender, System.ComponentModel.PropertyChangedEventArgs eventArgs)
        {
            RaiseCommandChanges();
        }
        #endregion

        /// <summary>
        /// Clearing the command field means a later read of SaveCommand creates a new one.
        /// </summary>
        public override void Cleanup()
        {
            if(_partList != null)
            {
                _partList.Cleanup();
                _partList = null; 
            }
            _saveCommand = null;
            base.Cleanup();
        }
    }
}
