/*
 * Wraps a PendingCertificateEntOrderLine so a screen can tick whether its certificate arrived and
 * attach certificate documents to the order line. Dirty-state changes are passed on to the screen
 * through the ExternalChanges callback. The line is reported dirty when either the line itself or
 * its document collection is dirty. UploadAttachments saves the documents against the same order
 * line id the collection was created for.
 */
using System;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.DataServices.Shared.Enumerations.Document;
using EvraTo.Framework.Common.Module.ViewModel.Attachments;
using EvraTo.Framework.Common.ModuleNavigation.Common;
using EvraTo.Contracts.Custom.Purchasing;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A pending certificate ent order line, as its views show and edit it.
    /// </summary>
    public class PendingCertificateEntOrderLineViewModel : BaseEntityWrapper<PendingCertificateEntOrderLine>
    {
        #region Constructors

        /// <summary>
        /// Leaves Attachments null, which is why IsItemDirty and UploadAttachments both check for
        /// it.
        /// </summary>
        public PendingCertificateEntOrderLineViewModel()
        {
        }

        public PendingCertificateEntOrderLineViewModel(PendingCertificateEntOrderLine entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
            // The document collection is keyed to the order line id; entity?. leaves SourceId null
            // when no entity is given, instead of throwing.
            Attachments = new DocumentDetailCollectionViewModel(navigationContext, new AttachmentParameters
            {
                IsFinalSave = false,
                DocumentSubModule = SubModule.EntityPurchaseOrderLine,
                Category = DocumentCategory.BuildingAndConstructionDocument,
                SourceId = entity?.OrderLineId
            });
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="PendingCertificateEntOrderLine.CertificateReceived"/>
        /// </summary>
        public bool? CertificateReceived
        {
            get { return Entity != null ? Entity.CertificateReceived : default(bool?); }
            set
            {
                if (Entity != null && !Equals(Entity.CertificateReceived, value))
                {
                    Entity.CertificateReceived = value;
                    RaisePropertyChanged(() => CertificateReceived);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// Run when the row's dirty state changes, so the owning screen refreshes its commands.
        /// </summary>
        public Action ExternalChanges { get; set; }

        protected override void OnIsDirtyChanged()
        {
            // The base handling runs first, then the screen's callback; a null callback is
            // skipped.
            base.OnIsDirtyChanged();
            ExternalChanges?.Invoke();
        }
        #endregion

        private DocumentDetailCollectionViewModel _attachments;

        public DocumentDetailCollectionViewModel Attachments
        {
            get { return _attachments; }
            set { Set(() => Attachments, ref _attachments, value); }
        }

        /// <summary>
        /// True when the line or its certificate documents changed.
        /// </summary>
        public bool IsItemDirty()
        {
            // Either source counts: a line whose only change is a new certificate document still
            // reports true.
            return IsDirty || (Attachments != null && Attachments.IsDirty);
        }

        /// <summary>
        /// Saves the line's certificate documents against the order line.
        /// </summary>
        public async Task UploadAttachments()
        {
            if (Attachments != null)
            {
                // Uses the same document category as the collection was built with, and the order
                // line id read from the current Entity.
                await Attachments.UploadAttachments(null, Entity?.OrderLineId, DocumentCategory.BuildingAndConstructionDocument);
            }
        }
    }
}
