/*
 * Shows the attachments of an onboard crewing transaction. RefreshAsync reads the vessel ID, the
 * transaction ID and an optional ready-made collection from a dictionary. If a collection is given
 * it is shown directly; otherwise the transaction is loaded and a new document collection is built
 * for it. Events from that collection re-evaluate commands and AttachmentsCount, and Cleanup
 * releases both collections.
 */
using GalaSoft.MvvmLight.Command;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.CrewOnBoard;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.DataServices.Shared.Enumerations.Document;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Module.ViewModel.Attachments;
using EvraTo.Framework.Common.ModuleNavigation.Common;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.OnboardCrewing.ViewModel.Attachments
{
    public class AttachmentsNavigationViewModel : BaseNavigationViewModel
    {
        private OBTransaction _transactionDetails;
        private string _vesselId;
        private string _transactionId;
        private DocumentDetailCollectionViewModel _documents;

        private int _attachmentsCount;
        public int AttachmentsCount
        {
            get
            {
                // Recomputed on every read, counting only items not flagged deleted; a null
                // collection gives 0. It has no setter, so callers raise its change notification
                // themselves.
                _attachmentsCount = Items?.Count(x => !x.IsDeleted) ?? 0;

                return _attachmentsCount;
            }
        }

        private DocumentDetailCollectionViewModel _items;
        public DocumentDetailCollectionViewModel Items
        {
            get
            {
                return _items;
            }
            set
            {
                Set(() => Items, ref _items, value);
            }
        }

        public AttachmentsNavigationViewModel()
            : base("Attachments", "Attachments")
        {
        }

        private async Task GetEditDetails()
        {
            // Each load gets its own cancellation token, and the previous one is released first.
            this.ReleaseCurrentCancelationToken();

            var token = this.CreateCurrentCancelationToken();

            // Cleared first, so a cancelled load leaves it null and no collection is built.
            this._transactionDetails = null;

            this.AddIsBusy();

            try
            {
                this._transactionDetails = await VMService.DataService.VesselOnboardCrewService.GetTransactionDetailById(this._transactionId, token);
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                // Busy state is removed whether the load finishes, is cancelled or throws.
                this.RemoveIsBusy();
            }

            if (this._transactionDetails != null)
            {
                // One upload is allowed per transaction. The collection is keyed on the
                // transaction's ObaId and this vessel.
                Items = new DocumentDetailCollectionViewModel(this.NavigationContext, new AttachmentParameters()
                {
                    SourceId = this._transactionDetails.ObaId,
                    VesselId = _vesselId,
                    DocumentSubModule = SubModule.OnboardCrewing,
                    Category = DocumentCategory.Attachment,
                    MaxUploadFileCount = 1,
                    EtxId = "GLAS00000102"
                });

                // Handlers are attached before Refresh, so the first completion and any changes
                // are observed.
                Items.OnDocumentCollectionChanged += RaiseValuesChanged;
                Items.OnPropertyValuesChanged += RaiseValuesChanged;
                Items.OnRefreshComplete += ItemsRefreshComplete;
                Items.Refresh();
            }
        }

        private void RaiseValuesChanged()
        {
            RaiseCommandChanges();
            this.RaisePropertyChanged(() => AttachmentsCount);
        }

        private void ItemsRefreshComplete()
        {
            // When the collection has items but reports no attachments, the first item is linked
            // to the transaction's DocumentId.
            if (Items != null && Items.Any() && Items.AttachmentCount == 0 && this._transactionDetails != null)
            {
                Items.FirstOrDefault().DatId = _transactionDetails.DocumentId;
            }
            this.RaisePropertyChanged(() => AttachmentsCount);
        }

        public override async Task RefreshAsync(object parameter)
        {
            Dictionary<string, object> refreshParamter = parameter as Dictionary<string, object>;

            // Missing keys become null.
            this._vesselId = refreshParamter.ContainsKey("VesselId") ? Convert.ToString(refreshParamter["VesselId"]) : null;
            this._transactionId = refreshParamter.ContainsKey("TransactionId") ? Convert.ToString(refreshParamter["TransactionId"]) : null;
            this._documents = refreshParamter.ContainsKey("SelectedAttachment") ? (DocumentDetailCollectionViewModel)refreshParamter["SelectedAttachment"] : null;
            // A supplied collection is reused as is, with no event handlers attached and no
            // reload.
            if (_documents == null)
            {
                await GetEditDetails();
            }
            else
            {
                this.Items = _documents;
                this.RaisePropertyChanged(() => AttachmentsCount);
            }
        }

        public override void Cleanup()
        {
            if (_items != null)
            {
                _items.Cleanup();
                _items = null;
            }

            if (_transactionDetails != null)
            {
                _transactionDetails = null;
            }

            if (_documents != null)
            {
                _documents.Cleanup();
                _documents = null;
            }
            base.Cleanup();
        }
    }
}
