/*
 * Shows the attachments of the lineup selected in a lineup list, through a child
 * AttachmentViewModel that is rebuilt for each entity. Refresh receives the entity from the base
 * details model and loads CrewLineup attachments keyed by the lineup id; new attachments are
 * allowed only for active lineups. A selection message with no selected item clears the
 * attachments when its context id matches this view's navigation context. Cleanup unregisters that
 * message and cleans up the child.
 */
using System;
using System.Threading.Tasks;
using GalaSoft.MvvmLight.Messaging;
using EvraTo.Contracts.Custom.Crew;
using EvraTo.DataServices.Shared.Enumerations.Document;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Common.Module.ViewModel;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Services.Default;
using System.Threading;
using EvraTo.Framework.Crew.ViewModel.Start.Attachment;
using EvraTo.Framework.Common.ModuleNavigation.Crew;

namespace EvraTo.Framework.Crew.ViewModel.Start.CrewList.LineUp
{
    public class LineUpDetailsViewModel : BaseDetailsViewModel<CrewLineupLightViewModel>
    {
        /// <summary>
        /// Handed to every AttachmentViewModel this class creates.
        /// </summary>
        private Action _refreshSelectedItemAttachments;
        private AttachmentViewModel _lineUpAttachment;

        /// <summary>
        /// Get or set LineUpAttachment
        /// </summary>
        public AttachmentViewModel LineUpAttachment
        {
            get { return _lineUpAttachment; }
            set { Set(() => LineUpAttachment, ref _lineUpAttachment, value); }
        }



        public LineUpDetailsViewModel(INavigationContext navigationContext, bool isVisible, Action RefreshSelectedItemAttachments)
            : base(navigationContext)
        {
            IsVisible = isVisible;
            _refreshSelectedItemAttachments = RefreshSelectedItemAttachments;
            LineUpAttachment = new AttachmentViewModel(NavigationContext, _refreshSelectedItemAttachments);
            // Paired with the Unregister call in Cleanup.
            Messenger.Default.Register<SelectionMessage<CrewLineupLightViewModel>>(this, LineupSelectedItemChanged);
        }

        public LineUpDetailsViewModel()
   : base(EvraTo.Framework.Common.Services.Default.NavigationContext.DesignContext())
        {
            if (this.IsInDesignMode)
            {
                LineUpAttachment = new AttachmentViewModel();
                LineUpAttachment.Refresh(new AttachmentParameter() { ForeignKeyMatchedId = "", CrewId = "", DocumentCategoryType = DocumentCategory.CrewLineup, IsAttachmentAllowed = true }, "Attachments");
            }
        }

        /// <summary>
        /// Selected Lineup Changed Message
        /// </summary>                
        /// <param name="message"></param>
        private void LineupSelectedItemChanged(SelectionMessage<CrewLineupLightViewModel> message)
        {
            // Only cleared selections are handled here; the context id check stops another list's
            // message from clearing this view.
            if (message.SelectedItem == null)
            {
                if (LineUpAttachment != null && NavigationContext != null && string.Equals(message.ContextId, NavigationContext.ID))
                {
                    LineUpAttachment.Refresh(new AttachmentParameter() { }, "Attachments");
                }
            }
        }

        /// <summary>
        /// Reset Lineup Details
        /// </summary>        
        protected override void Reset()
        {

        }

        /// <summary>
        /// Refresh Attachments
        /// </summary>
        /// <param name="entity"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        protected override async Task Refresh(CrewLineupLightViewModel entity, CancellationToken token)
        {
            // Every call builds a fresh child, so nothing from the previous lineup carries over.
            // For a null entity or a blank lineup id, the new child is never refreshed and stays
            // empty.
            this.LineUpAttachment = null;

            LineUpAttachment = new AttachmentViewModel(NavigationContext, this._refreshSelectedItemAttachments);
            if (entity != null && !string.IsNullOrWhiteSpace(entity.LineupId))
            {
                // An active lineup allows adding attachments, while an inactive one is shown
                // read-only; both use entity.Entity.LineupId as the foreign key, although the
                // check reads entity.LineupId.
                if (entity.IsActive)
                {
                    LineUpAttachment.Refresh(new AttachmentParameter() { ForeignKeyMatchedId = entity.Entity.LineupId, DocumentCategoryType = DocumentCategory.CrewLineup, IsAttachmentAllowed = true, IsAttachmentFromAdditionalSection = true }, "Attachments");
                }
                else
                {
                    LineUpAttachment.Refresh(new AttachmentParameter() { ForeignKeyMatchedId = entity.Entity.LineupId, DocumentCategoryType = DocumentCategory.CrewLineup, IsAttachmentAllowed = false, IsAttachmentFromAdditionalSection = true }, "Attachments");
                }
            }
            // No work here is awaited, so a completed task satisfies the async override.
            await Task.FromResult<object>(null);
        }

        /// <summary>
        /// Cleanup
        /// </summary>
        public override void Cleanup()
        {
            // Unregistering first stops further selection messages from reaching a child that is
            // being cleaned up.
            Messenger.Default.Unregister<SelectionMessage<CrewLineupLightViewModel>>(this, LineupSelectedItemChanged);
            if (_lineUpAttachment != null)
            {
                _lineUpAttachment.Cleanup();
                _lineUpAttachment = null;
            }
            _refreshSelectedItemAttachments = null;
            base.Cleanup();
        }

    }
}
