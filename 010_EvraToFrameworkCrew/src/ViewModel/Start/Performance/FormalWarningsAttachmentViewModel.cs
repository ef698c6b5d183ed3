/*
 * Shows the attachments of the formal warning selected in a crew member's formal warning list. The
 * base details view model calls Refresh with the selected FormalWarningSummaryViewModel. Each call
 * discards the hosted AttachmentViewModel and builds a new one, loaded for that warning's id or
 * with an empty parameter when nothing is selected. A messenger subscription made in the
 * constructor reloads the attachments with an empty parameter when the selection in the same
 * navigation context becomes null, and Cleanup removes it. The owning collection passes in a
 * callback that the attachment panel can use to have the list reloaded.
 */
using GalaSoft.MvvmLight.Messaging;
using System;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared.Enumerations.Document;
using EvraTo.DataServices.ShipSure.DAL.EntityClasses;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Common.Module.ViewModel;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.ViewModel.Menu;
using EvraTo.Framework.Crew.Module;
using EvraTo.Framework.Crew.View.Start.Performance;
using EvraTo.Framework.Crew.ViewModel.Start.Attachment;

namespace EvraTo.Framework.Crew.ViewModel.Start.Performance
{
    public class FormalWarningsAttachmentViewModel : BaseDetailsViewModel<FormalWarningSummaryViewModel>
    {
        #region Fields

        /// <summary>
        /// Callback given to each AttachmentViewModel created here; it is cleared in Cleanup.
        /// </summary>
        private Action _refreshSelectedItemAttachments;
        private AttachmentViewModel _formalWarningAttachment;
        /// <summary>
        /// A public settable property despite its field-style name; whatever value it holds when
        /// Refresh runs goes into the attachment parameter.
        /// </summary>
        public string _crewId { get; set; }

        #endregion

        #region Properties
        public AttachmentViewModel FormalWarningAttachment
        {
            get => _formalWarningAttachment;
            set => Set(() => FormalWarningAttachment, ref _formalWarningAttachment, value);
        }
        #endregion

        #region Constructor & Destructor

        public FormalWarningsAttachmentViewModel(INavigationContext navigationContext, bool isVisible, string crewId, Action RefreshSelectedItemAttachments) : base(navigationContext)
        {
            // Unlike the appraisal panel, the initial visibility comes from the caller; the
            // collection view model passes false.
            IsVisible = isVisible;
            _crewId = crewId;
            _refreshSelectedItemAttachments = RefreshSelectedItemAttachments;
            FormalWarningAttachment = new AttachmentViewModel(NavigationContext, _refreshSelectedItemAttachments);
            // Listens for selection changes of formal warning summaries so that a selection which
            // becomes null clears the attachment list; the matching Unregister is in Cleanup.
            Messenger.Default.Register<SelectionMessage<FormalWarningSummaryViewModel>>(this, RefreshOnLastItemDeleted);
        }

        /// <summary>
        /// Designer constructor: it builds a plain AttachmentViewModel only in design mode and
        /// registers no messenger handler.
        /// </summary>
        public FormalWarningsAttachmentViewModel() : base(EvraTo.Framework.Common.Services.Default.NavigationContext.DesignContext())
        {
            if (IsInDesignMode)
            {
                FormalWarningAttachment = new AttachmentViewModel();
            }
        }

        #endregion

        #region Helper Methods
        /// <summary>
        /// Left empty: the attachment view model is replaced in Refresh and released in Cleanup
        /// instead.
        /// </summary>
        protected override void Reset()
        {
        }

        protected override async Task Refresh(FormalWarningSummaryViewModel entity, CancellationToken token)
        {
            // Setting null first raises its own change notification, so bound views drop the old
            // panel before the new one is assigned.
            FormalWarningAttachment = null;
            FormalWarningAttachment = new AttachmentViewModel(NavigationContext, _refreshSelectedItemAttachments);
            if (entity != null && entity.Entity != null)
            {
                // Keyed on the formal warning id within the FormalWarning document category.
                // LinkedDescription joins vessel name and warning description, so "Aurora" and
                // "Late return" give "Aurora - Late return".
                FormalWarningAttachment.Refresh(new Common.ModuleNavigation.Crew.AttachmentParameter
                {
                    ForeignKeyMatchedId = entity.Entity.FormalWarningId,
                    CrewId = _crewId,
                    DocumentCategoryType = DataServices.Shared.Enumerations.Document.DocumentCategory.FormalWarning,
                    IsAttachmentAllowed = true,
                    LinkedDescription = entity.Entity.VesselName + " - " + entity.Entity.Description,
                    IsAttachmentFromAdditionalSection = true
                }, "Attachments");
            }
            else
            {
                // With no selection, or a summary without an entity, the new panel is refreshed
                // with an empty parameter.
                FormalWarningAttachment.Refresh(new Common.ModuleNavigation.Crew.AttachmentParameter(), "Attachments");
            }
        }


        private void RefreshOnLastItemDeleted(SelectionMessage<FormalWarningSummaryViewModel> message)
        {
            // Acts only when the selection became null and the message's ContextId equals this
            // navigation context's ID; every other message is ignored.
            if (message.SelectedItem == null && FormalWarningAttachment != null && NavigationContext != null && string.Equals(message.ContextId, NavigationContext.ID))
            {
                FormalWarningAttachment.Refresh(new Common.ModuleNavigation.Crew.AttachmentParameter(), "Attachments");
            }
        }

        public override void Cleanup()
        {

            // Unregistering first stops RefreshOnLastItemDeleted from running while the attachment
            // is being released.
            Messenger.Default.Unregister<SelectionMessage<FormalWarningSummaryViewModel>>(this, RefreshOnLastItemDeleted);
            // Uses the backing field, so no property-change notification is raised during
            // teardown.
            if (_formalWarningAttachment != null)
            {
                _formalWarningAttachment.Cleanup();
                _formalWarningAttachment = null;
            }
            _refreshSelectedItemAttachments = null;
        }
        #endregion
    }
}
