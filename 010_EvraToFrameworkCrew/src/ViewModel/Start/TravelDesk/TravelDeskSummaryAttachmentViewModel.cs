/*
 * Shows the attachments tab of a travel desk summary, wrapping one AttachmentViewModel that is
 * rebuilt on every Refresh. Refresh decides from the lineup's active state whether new uploads are
 * allowed or the attachments are view only. Both modes use the lineup id under the lineup document
 * category. The refresh callback from the constructor is handed to each new AttachmentViewModel
 * and released in Cleanup.
 */
using GalaSoft.MvvmLight.CommandWpf;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Crew.ViewModel.Start.Attachment;
using System;
using System.ComponentModel.Composition;
using EvraTo.Framework.Crew.ViewModel.EntityWrapper;
using EvraTo.Framework.Common.ModuleNavigation.Crew;
using EvraTo.DataServices.Shared.Enumerations.Document;

namespace EvraTo.Framework.Crew.ViewModel.Start.TravelDesk
{
    [Export(typeof(TravelDeskSummaryAttachmentViewModel))]
    [TabViewModel(TabId = "ATTACHMENTS")]
    public class TravelDeskSummaryAttachmentViewModel : TabItemViewModel<CrewTravelDeskDetailsViewModel>
    {
        /// <summary>
        /// Callback passed into every AttachmentViewModel this class creates, so the caller can
        /// reload the selected item's attachments.
        /// </summary>
        private Action _refreshSelectedItemAttachments;
        private AttachmentViewModel _attachment;
        public AttachmentViewModel Attachment
        {
            get { return _attachment; }
            set
            {
                // Set raises a change notification only when the reference differs, so views bound
                // to Attachment rebind to each new instance.
                Set(() => Attachment, ref _attachment, value);
            }
        }

        [ImportingConstructor]
        public TravelDeskSummaryAttachmentViewModel(INavigationContext context, string crewId, Action RefreshSelectedItemAttachments) :
            base(context, "ATTACHMENTS", false)
        {
            _refreshSelectedItemAttachments = RefreshSelectedItemAttachments;
            // Creates a blank attachment view model so the tab has something to bind to before the
            // first Refresh.
            Attachment = new AttachmentViewModel(context, _refreshSelectedItemAttachments);
        }

        public override void Refresh(CrewTravelDeskDetailsViewModel entity)
        {
            // Setting null first makes bound views drop the previous instance before the
            // replacement arrives.
            Attachment = null;
            Attachment = new AttachmentViewModel(NavigationContext, _refreshSelectedItemAttachments);
            AttachmentParameter attachmentParameter = null;

            // When there is no entity or no crew id, the tab keeps a fresh AttachmentViewModel
            // that is never given parameters.
            if (entity != null && !string.IsNullOrWhiteSpace(entity.CrewId))
            {
                // The two branches differ only in IsAttachmentAllowed, which follows
                // IsLineupActiveActive.
                if (entity.IsLineupActiveActive)
                {
                    // Case 1: Attachment is allowed to upload and view
                    attachmentParameter = new AttachmentParameter()
                    {
                        ForeignKeyMatchedId = entity.Entity.LineupId,
                        DocumentCategoryType = DocumentCategory.Lineup,
                        IsAttachmentAllowed = true,
                        IsAttachmentFromAdditionalSection = true,
                    };
                    Attachment.Refresh(attachmentParameter, "Attachments");
                }
                else
                {
                    // Case 2: View only - No New upload allowed
                    attachmentParameter = new AttachmentParameter()
                    {
                        ForeignKeyMatchedId = entity.Entity.LineupId,
                        DocumentCategoryType = DocumentCategory.Lineup,
                        IsAttachmentAllowed = false,
                        IsAttachmentFromAdditionalSection = true
                    };
                    Attachment.Refresh(attachmentParameter, "Attachments");
                }
            }

            // The base refresh runs last, whichever branch was taken.
            base.Refresh(entity);
        }

        public override void Cleanup()
        {
            if (_attachment != null)
            {
                _attachment.Cleanup();
                // Clears the backing field directly, so no change notification is raised during
                // teardown.
                _attachment = null;
            }
            _refreshSelectedItemAttachments = null;

            base.Cleanup();
        }
    }
}
