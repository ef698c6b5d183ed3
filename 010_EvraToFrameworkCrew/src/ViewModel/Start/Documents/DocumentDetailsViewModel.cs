/*
 * Shows the attachments that belong to the crew document currently selected in a list, and
 * switches the attachment settings between archived mode and active mode. The owner passes in the
 * archived flag and a refresh callback, and the callback is handed straight on to the embedded
 * AttachmentViewModel. The base Refresh override sets up the attachment list again for each
 * selected entity. Two Messenger subscriptions reload the list when a selection message for this
 * navigation context arrives with no selected item. Cleanup removes both subscriptions before it
 * releases the attachment view model and the callback.
 */
namespace EvraTo.Framework.Crew.ViewModel.Start.Documents
{
    using GalaSoft.MvvmLight.Messaging;

    using EvraTo.Framework.Common.Messaging;
    using EvraTo.Framework.Common.Module.ViewModel;
    using EvraTo.Framework.Common.Module.ViewModelBase;
    using EvraTo.Framework.Common.Services;
    using EvraTo.Framework.Crew.ViewModel.Start.Attachment;
    using EvraTo.DataServices.Shared.Enumerations.Document;

    using System;
    using System.Threading;
    using System.Threading.Tasks;
    using EvraTo.Framework.Common.ModuleNavigation.Crew;

    public class DocumentDetailsViewModel : BaseDetailsViewModel<CrewDocumentEntityResponseViewModel>
    {
        #region Fields

        /// <summary>
        /// Owner-supplied callback that reloads the selected document's details. It is passed to
        /// the attachment view model and set to null in Cleanup.
        /// </summary>
        private Action _refreshDocuments;

        private AttachmentViewModel _documentAttachment;
        /// <summary>
        /// Chooses, in Refresh, the attachment category and whether adding attachments is allowed.
        /// The owning DocumentsViewModel writes it on every switch between the active and archived
        /// lists.
        /// </summary>
        private bool _isArchivedSelected;

        #endregion

        #region Properties

        public AttachmentViewModel DocumentAttachment
        {
            get
            {
                return _documentAttachment;
            }
            set
            {
                Set(() => DocumentAttachment, ref _documentAttachment, value);
            }
        }

        public bool IsArchivedSelected
        {
            get
            {
                return _isArchivedSelected;
            } 
            
            set
            {
                Set(() => IsArchivedSelected, ref _isArchivedSelected, value);
            }
        }

        #endregion

        public DocumentDetailsViewModel(INavigationContext navigationContext, bool isArchivedSelected, Action RefreshDocuments)
            : base(navigationContext)
        {
            _isArchivedSelected = isArchivedSelected;
            _refreshDocuments = RefreshDocuments;

            DocumentAttachment = new AttachmentViewModel(NavigationContext, _refreshDocuments);

            // Items may not exist right after construction, so the skip flag is only set when
            // there is a list to set it on.
            if (DocumentAttachment.Items != null)
            {
                DocumentAttachment.Items.IsSkipAttachmentUpdateRefresh = true;
            }

            // Each handler acts only when the message has no SelectedItem and its ContextId equals
            // this NavigationContext.ID. Selection changes in other open crew records therefore
            // leave this panel alone.
            Messenger.Default.Register<SelectionMessage<CrewArchiveDocumentDetailsResponseViewModel>>(this, RefreshArchivedDocumentDetails);
            Messenger.Default.Register<SelectionMessage<CrewDocumentEntityResponseViewModel>>(this, RefreshOnLastItemDeleted);
        }

        public DocumentDetailsViewModel()
            : base(EvraTo.Framework.Common.Services.Default.NavigationContext.DesignContext())
        {
            if (IsInDesignMode)
            {
                IsVisible = true;
                DocumentAttachment = new AttachmentViewModel();
            }
        }

        #region Methods

        /// <summary>
        /// Runs only while the panel is visible. It reloads with the archive category and
        /// attachments disallowed, with no ForeignKeyMatchedId or CrewId, so the list is not tied
        /// to any document.
        /// </summary>
        private void RefreshArchivedDocumentDetails(SelectionMessage<CrewArchiveDocumentDetailsResponseViewModel> message)
        {
            if (IsVisible && message != null && message.SelectedItem == null 
                && DocumentAttachment != null && NavigationContext != null && Equals(NavigationContext.ID, message.ContextId))
            {
                DocumentAttachment.Refresh(new AttachmentParameter() { 
                    DocumentCategoryType = DocumentCategory.CrewArchiveDocument,
                    IsAttachmentAllowed = false 
                    }, "Attachments");
            }
        }

        /// <summary>
        /// Active-list counterpart: it reloads with a default AttachmentParameter once no document
        /// is selected in this context.
        /// </summary>
        private void RefreshOnLastItemDeleted(SelectionMessage<CrewDocumentEntityResponseViewModel> message)
        {
            if (message.SelectedItem == null && DocumentAttachment != null && NavigationContext != null && string.Equals(message.ContextId, NavigationContext.ID))
            {
                DocumentAttachment.Refresh(new AttachmentParameter(), "Attachments");
            }
        }

        protected override void Reset()
        {
            //Nothing to do..
        }

        /// <summary>
        /// A null entity leaves the attachment list unchanged. Archived entities get the archive
        /// category and read-only attachments. Active entities allow attachments and supply a
        /// default file name and a linked description.
        /// </summary>
        protected override async Task Refresh(CrewDocumentEntityResponseViewModel entity, CancellationToken token)
        {
            if (entity != null)
            {
                //for archived documents attachment not allowed 
                if (IsArchivedSelected)
                {
                    DocumentAttachment.Refresh(new AttachmentParameter() {ForeignKeyMatchedId = entity.CrdId, CrewId = entity.CrwId, 
                        DocumentCategoryType = DocumentCategory.CrewArchiveDocument, IsAttachmentAllowed = false}, "Attachments");
                }
                else
                {
                    // Without a document type no refresh happens, so the previously shown
                    // attachments stay. For a document description "Passport" and number "P123",
                    // LinkedDescription becomes "Passport - P123".
                    if (entity.CrewDocumentType != null)
                    {
                        DocumentAttachment.Refresh(new AttachmentParameter() { ForeignKeyMatchedId = entity.CrdId, CrewId = entity.CrwId,
                       DocumentCategoryType = DocumentCategory.CrewDocument, IsAttachmentAllowed = true, DefaultFileName = entity.CrewDocumentType.DocDesc,
                       IsAttachmentFromAdditionalSection = true, LinkedDescription = (entity.Entity.CrewDocumentType.DocDesc + " - " + entity.Entity.CrdNumber)},
                       "Attachments");
                    }
                }
            }
        }

        #endregion

        /// <summary>
        /// The message handlers are removed first, so no message can reach DocumentAttachment after
        /// it has been set to null.
        /// </summary>
        public override void Cleanup()
        {
            Messenger.Default.Unregister<SelectionMessage<CrewArchiveDocumentDetailsResponseViewModel>>(this, RefreshArchivedDocumentDetails);
            Messenger.Default.Unregister<SelectionMessage<CrewDocumentEntityResponseViewModel>>(this, RefreshOnLastItemDeleted);

            if (DocumentAttachment != null)
            {
                DocumentAttachment.Cleanup();
                DocumentAttachment = null;
            }

            _refreshDocuments = null;

            base.Cleanup();
        }
    }
}
