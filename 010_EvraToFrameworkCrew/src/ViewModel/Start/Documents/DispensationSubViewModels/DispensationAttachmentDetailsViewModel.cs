/*
 * Shows the attachment list for the dispensation selected in a crew dispensation detail view,
 * building a new AttachmentViewModel whenever the base class calls Refresh with an entity. The
 * callback supplied by the creator is passed to each AttachmentViewModel built here. A messenger
 * subscription refreshes the list with an empty AttachmentParameter when a selection message
 * without an item arrives for this view's navigation context. Cleanup releases the attachment
 * model, the callback and that subscription.
 */
using GalaSoft.MvvmLight.Messaging;
using System;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Framework.Common.DataServices;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Common.Module.ViewModel;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Crew.ViewModel.Start.Attachment;
using EvraTo.Framework.Resource;
using EvraTo.Framework.Common.ModuleNavigation.Crew;
using EvraTo.DataServices.Shared.Enumerations.Document;

namespace EvraTo.Framework.Crew.ViewModel.Start.Documents.DispensationSubViewModels
{
    public class DispensationAttachmentDetailsViewModel : BaseDetailsViewModel<CrewDispensationDetailViewModel>
    {
        #region Private Member

        /// <summary>
        /// Kept so that each AttachmentViewModel rebuilt in Refresh receives the same callback; set
        /// to null in Cleanup.
        /// </summary>
        private Action _refreshSelectedItemAttachments;

        #endregion Private Member

        #region Public Properties

        private AttachmentViewModel _dispensationAttachment;
        public AttachmentViewModel DispensationAttachment
        {
            get { return _dispensationAttachment; }
            // Set raises a property change notification, so views bound to DispensationAttachment
            // pick up each replacement made in Refresh.
            set { Set(() => DispensationAttachment, ref _dispensationAttachment, value); }
        }

        #endregion Public Properties

        #region Public Methods

        public DispensationAttachmentDetailsViewModel(INavigationContext context, bool isVisible, Action RefreshSelectedItemAttachments)
            : base(context)
        {
            IsVisible = isVisible;
            _refreshSelectedItemAttachments = RefreshSelectedItemAttachments;
            DispensationAttachment = new AttachmentViewModel(NavigationContext, _refreshSelectedItemAttachments);

            // Receive notifications for selected item change.
            Messenger.Default.Register<SelectionMessage<CrewDispensationDetailViewModel>>(this, RefreshOnLastItemDeleted);
        }

        /// <summary>
        /// Design-time constructor: it passes no callback and registers no messenger handler.
        /// </summary>
        public DispensationAttachmentDetailsViewModel() : base(EvraTo.Framework.Common.Services.Default.NavigationContext.DesignContext())
        {
            DispensationAttachment = new AttachmentViewModel();
        }

        #endregion Public Methods
        private void RefreshOnLastItemDeleted(SelectionMessage<CrewDispensationDetailViewModel> message)
        {
            if (message.SelectedItem == null)
            {
                // Messenger.Default is shared by all views, so the ContextId check limits the
                // reset to the view whose navigation context sent the empty selection.
                if (DispensationAttachment != null && NavigationContext != null && string.Equals(message.ContextId, NavigationContext.ID))
                {
                    DispensationAttachment.Refresh(new AttachmentParameter(), "Attachments");
                }
            }
        }

        #region Overrided Functions

        /// <summary>
        /// Left empty because Refresh replaces the attachment model as a whole.
        /// </summary>
        protected override void Reset()
        {
        }

        protected override async Task Refresh(CrewDispensationDetailViewModel entity, CancellationToken token)
        {
            DispensationAttachment = null;
            DispensationAttachment = new AttachmentViewModel(this.NavigationContext, _refreshSelectedItemAttachments);
            // A null IsStautory becomes false through GetValueOrDefault.
            DispensationAttachment.Refresh(new AttachmentParameter() 
            { 
                IsWaiverTypeStautory = entity.IsStautory.GetValueOrDefault(), 
                ForeignKeyMatchedId = entity.DispensationId,
                CrewId = entity.CrewId, 
                DocumentCategoryType = DocumentCategory.CrewDispensation,
                IsAttachmentAllowed = true,
                IsAttachmentFromAdditionalSection = true,
                LinkedDescription = entity.DocumentName,
				DsgId = entity.DsgId
			}, "Attachments");
        }

        #endregion Overrided Functions

        public override void Cleanup()
        {
            // Uses the backing field, so dropping the model here raises no property change
            // notification.
            if (_dispensationAttachment != null)
            {
                _dispensationAttachment.Cleanup();
                _dispensationAttachment = null;
            }

            _refreshSelectedItemAttachments = null;

            // Removes the registration made by the first constructor, so RefreshOnLastItemDeleted
            // is not called after cleanup.
            Messenger.Default.Unregister<SelectionMessage<CrewDispensationDetailViewModel>>(this, RefreshOnLastItemDeleted);

            base.Cleanup();
        }
    }
}
