/*
 * Shows the attachments for the debriefing row chosen in the collection view model by driving an
 * AttachmentViewModel with parameters built from that row. Refresh passes the row's CdbId as the
 * foreign key and enables attachments, or clears and disables them when no row is given. A
 * SelectionMessage subscription, filtered by navigation context, resets the attachments when the
 * list reports a null selection. The owner's refresh callback is passed to each
 * AttachmentViewModel created here so that attachment changes can reload the owning row, and
 * Cleanup releases both.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using GalaSoft.MvvmLight.Messaging;
using EvraTo.Contracts.Custom.Crew;
using EvraTo.DataServices.Shared.Enumerations.Document;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Module.ViewModel;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ModuleNavigation.Crew;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Common.ViewModel.Menu;
using EvraTo.Framework.Crew.ViewModel.Start.Attachment;
using EvraTo.Framework.Resource;


namespace EvraTo.Framework.Crew.ViewModel.Start.Service
{
    public class DebriefingAttachmentViewModel : BaseDetailsViewModel<CrewDebriefingPreviewViewModel>
    {
        /// <summary>
        /// Callback supplied by the owning collection and forwarded to every AttachmentViewModel
        /// created in this class.
        /// </summary>
        private Action _refreshDebriefing;

   
        #region Properties

        private AttachmentViewModel _debriefingAttachment;
        public AttachmentViewModel DebriefingAttachment
        {
            get
            {
                return _debriefingAttachment;
            }
            set
            {
                Set(() => DebriefingAttachment, ref _debriefingAttachment, value);
            }
        }

        private string _crewId;
        #endregion

        #region Constructor

        public DebriefingAttachmentViewModel(INavigationContext navigationContext, string crewId,Action RefreshDebriefing)
            : base(navigationContext)
        {
            _crewId = crewId;
            IsVisible = false;
            this._refreshDebriefing = RefreshDebriefing;
            DebriefingAttachment = new AttachmentViewModel(this.NavigationContext, this._refreshDebriefing);

            // The subscription stays active until Cleanup unregisters it.
            Messenger.Default.Register<SelectionMessage<CrewDebriefingPreviewViewModel>>(this, RefreshOnLastItemDeleted);

        }

        public DebriefingAttachmentViewModel()
            : base(EvraTo.Framework.Common.Services.Default.NavigationContext.DesignContext())
        {
            if (IsInDesignMode)
            {
                DebriefingAttachment = new AttachmentViewModel();
            }
        }

        #endregion

        #region Methods

        /// <summary>
        /// Left empty; Refresh handles both the filled and the empty state.
        /// </summary>
        protected override void Reset()
        {
        }

        protected override Task Refresh(CrewDebriefingPreviewViewModel entity, CancellationToken token)
        {
            // Recreates the attachment model when it is missing, for example after Cleanup has
            // released it.
            if (DebriefingAttachment == null)
            {
                DebriefingAttachment = new AttachmentViewModel(this.NavigationContext, this._refreshDebriefing);
            }
            if (entity != null && entity.Entity != null)
            {

                // LinkedDescription joins vessel and rank; for example, vessel Artainia with rank
                // Master gives "Artainia - Master".
                DebriefingAttachment.Refresh(new AttachmentParameter
                {
                    ForeignKeyMatchedId = entity.Entity.CdbId,
                    CrewId = this._crewId,
                    DocumentCategoryType = DocumentCategory.CrewFiles,
                    IsAttachmentAllowed = true,
                    IsAttachmentFromAdditionalSection=true,
                    LinkedDescription = entity.Entity.VesselName+" - "+entity.Entity.RankDescription
                }, "Attachments");
            }
            else
            {
                // With no row, the attachments are refreshed with null ids and adding attachments
                // is disabled.
                DebriefingAttachment.Refresh(new AttachmentParameter
                {
                    ForeignKeyMatchedId = null,
                    CrewId = null,
                    DocumentCategoryType = DocumentCategory.CrewFiles,
                    IsAttachmentAllowed = false,
                    IsAttachmentFromAdditionalSection=true

                }, null); 
            }
            // The work is synchronous, so an already completed task is returned.
            return Task.FromResult<object>(null);
        }

        private void RefreshOnLastItemDeleted(SelectionMessage<CrewDebriefingPreviewViewModel> message)
        {
            // Reacts only to a null selection sent for this view's navigation context.
            if (message.SelectedItem == null && DebriefingAttachment != null && NavigationContext != null && string.Equals(message.ContextId, NavigationContext.ID))
            {
                DebriefingAttachment.Refresh(new AttachmentParameter(), "Attachments");
            }
        }

        public override void Cleanup()
        {
            // Unregisters before releasing the attachment model, so a message arriving later
            // cannot reach it.
            Messenger.Default.Unregister<SelectionMessage<CrewDebriefingPreviewViewModel>>(this, RefreshOnLastItemDeleted);
            if (_debriefingAttachment != null)
            {
                _debriefingAttachment.Cleanup();
                _debriefingAttachment = null;
            }
            _refreshDebriefing = null;
            base.Cleanup();
        }
        #endregion
    }
}
