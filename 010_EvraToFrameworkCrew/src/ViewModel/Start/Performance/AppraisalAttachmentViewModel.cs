/*
 * Shows the attachments of the appraisal selected in a crew appraisal list. The base details view
 * model calls Refresh with the selected CrewAppraisalPreviewViewModel. Each call replaces the
 * hosted AttachmentViewModel with a new one, loaded for that appraisal's id or with an empty
 * parameter when nothing is selected. A messenger subscription made in the constructor reloads the
 * attachments with an empty parameter when the selection in the same navigation context becomes
 * null. Cleanup removes that subscription, so Cleanup must run before the instance is dropped.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.DataServices;
using EvraTo.DataServices.Shared.Enumerations.Document;
using EvraTo.DataServices.ShipSure.DAL.EntityClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.Framework.Common.Extensions;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Common.Module.ViewModel;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Crew.Module;
using EvraTo.Framework.Crew.View;
using EvraTo.Framework.Crew.ViewModel.Start.Attachment;
using GalaSoft.MvvmLight.Messaging;

using EvraTo.Framework.Common.Model;

namespace EvraTo.Framework.Crew.ViewModel.Start.Performance
{
    public class AppraisalAttachmentViewModel : BaseDetailsViewModel<CrewAppraisalPreviewViewModel>
    {
        #region Fields

        /// <summary>
        /// Callback handed to every AttachmentViewModel this class creates, so the attachment panel
        /// can ask the owner to reload; it is cleared in Cleanup.
        /// </summary>
        private Action _refreshSelectedItemAttachments;
        private AttachmentViewModel _appraisalAttachment;
        /// <summary>
        /// Crew id copied into each attachment parameter built in Refresh.
        /// </summary>
        private string _crewId;
        #endregion

        #region Properties

        public AttachmentViewModel AppraisalAttachment
        {
            get => _appraisalAttachment;
            set => Set(() => AppraisalAttachment, ref _appraisalAttachment, value);
        }

        #endregion

        #region Constructor & Destructor

        public AppraisalAttachmentViewModel(INavigationContext navigationContext, string crewId, Action RefreshSelectedItemAttachments) : base(navigationContext)
        {
            _crewId = crewId;
            // Always starts hidden; unlike the formal warning panel, the caller cannot choose the
            // initial visibility.
            IsVisible = false;
            _refreshSelectedItemAttachments = RefreshSelectedItemAttachments;
            AppraisalAttachment = new AttachmentViewModel(NavigationContext, _refreshSelectedItemAttachments);
            // Listens for selection changes of appraisal previews so that a selection which
            // becomes null clears the attachment list; the matching Unregister is in Cleanup.
            Messenger.Default.Register<SelectionMessage<CrewAppraisalPreviewViewModel>>(this, RefreshOnLastItemDeleted);

        }

        /// <summary>
        /// Designer constructor: it uses a design navigation context and builds a plain
        /// AttachmentViewModel only when IsInDesignMode is true, so this path has no messenger
        /// subscription and no callback.
        /// </summary>
        public AppraisalAttachmentViewModel() : base(EvraTo.Framework.Common.Services.Default.NavigationContext.DesignContext())
        {
            if (IsInDesignMode)
            {
                AppraisalAttachment = new AttachmentViewModel();
            }
        }

        #endregion

        #region Helper Methods

        /// <summary>
        /// Releases the hosted attachment view model and sets the property to null, which raises a
        /// change notification so bound views drop it.
        /// </summary>
        protected override void Reset()
        {
            if (AppraisalAttachment != null)
            {
                AppraisalAttachment.Cleanup();
                AppraisalAttachment = null;
            }
        }

        protected override Task Refresh(CrewAppraisalPreviewViewModel entity, CancellationToken token)
        {
            // A new AttachmentViewModel is built on every call, so no state from the previous
            // selection carries over.
            AppraisalAttachment = new AttachmentViewModel(NavigationContext, _refreshSelectedItemAttachments);
            if (entity != null && entity.Entity != null)
            {
                // Attachments are keyed on the appraisal id within the Appraisal document
                // category. LinkedDescription joins vessel name and rank code, so vessel "Aurora"
                // and rank "CO" give "Aurora - CO".
                AppraisalAttachment.Refresh(new Common.ModuleNavigation.Crew.AttachmentParameter
                {
                    ForeignKeyMatchedId = entity.Entity.AppraisalId,
                    CrewId = _crewId,
                    DocumentCategoryType = DataServices.Shared.Enumerations.Document.DocumentCategory.Appraisal,
                    IsAttachmentAllowed = true,
                    LinkedDescription = entity.Entity.VesselName + " - " + entity.Entity.RankShortCode,
                    IsAttachmentFromAdditionalSection = true
                }, "Attachments");
            }
            else
            {
                // With no selection, or a preview without an entity, the new panel is still
                // refreshed, but with an empty parameter.
                AppraisalAttachment.Refresh(new Common.ModuleNavigation.Crew.AttachmentParameter(), "Attachments");
            }
            // Nothing is awaited here, so an already completed task is returned.
            return Task.FromResult<object>(null);
        }

        private void RefreshOnLastItemDeleted(SelectionMessage<CrewAppraisalPreviewViewModel> message)
        {
            // Acts only when the selection became null and the message's ContextId equals this
            // navigation context's ID. Messages from other contexts, or ones that carry an item,
            // are ignored.
            if (message.SelectedItem == null && AppraisalAttachment != null && NavigationContext != null && string.Equals(message.ContextId, NavigationContext.ID))
            {
                AppraisalAttachment.Refresh(new Common.ModuleNavigation.Crew.AttachmentParameter(), "Attachments");
            }
        }

        public override void Cleanup()
        {
            // Unregistering first stops the messenger from calling RefreshOnLastItemDeleted while
            // the attachment is being released.
            Messenger.Default.Unregister<SelectionMessage<CrewAppraisalPreviewViewModel>>(this, RefreshOnLastItemDeleted);

            // Works on the backing field, so no property-change notification is raised during
            // teardown.
            if (_appraisalAttachment != null)
            {
                _appraisalAttachment.Cleanup();
                _appraisalAttachment = null;
            }
            _refreshSelectedItemAttachments = null;
            base.Cleanup();
        }

        #endregion
    }
}
