/*
 * Shows the attachments that belong to a selected CRA document record inside a details panel. Each
 * Refresh creates a new attachment view model, maps the record's CRA and full-term ids to purple
 * display labels, and passes those labels, the crew id and the document text to the attachment
 * view model. A messenger subscription clears the list when a selection message for this panel's
 * navigation context carries no selected item. The refresh callback given to the constructor goes
 * to every attachment view model built here, and Cleanup drops it.
 */
namespace EvraTo.Framework.Crew.ViewModel.Start.CRATracking
{
    using System;
    using System.Collections.Generic;
    using System.Linq.Expressions;
    using System.Threading;
    using System.Threading.Tasks;
    using GalaSoft.MvvmLight.Messaging;
    using EvraTo.DataServices.Shared.Enumerations.Document;
    using EvraTo.Framework.Common.Messaging;
    using EvraTo.Framework.Common.Module.ViewModel;
    using EvraTo.Framework.Common.ModuleNavigation.Crew;
    using EvraTo.Framework.Common.Services;
    using EvraTo.Framework.Crew.ViewModel.EntityWrapper;
    using EvraTo.Framework.Crew.ViewModel.Start.Attachment;

    public class CRATrackingAttachmentsViewModel : BaseDetailsViewModel<CRADocumentDetailsViewModel>
    {
        #region "Properties and Fields"

        private Action _refreshAttachments;
        private EvraTo.Framework.Crew.ViewModel.Start.Attachment.AttachmentViewModel _craTrackingAttachment;
        public EvraTo.Framework.Crew.ViewModel.Start.Attachment.AttachmentViewModel CRATrackingAttachment
        {
            get
            {
                return _craTrackingAttachment;
            }

            set
            {
                Set(() => CRATrackingAttachment, ref _craTrackingAttachment, value);
            }
        }

        #endregion "Properties and Fields"

        #region "Constructors"

        /// <summary>
        /// The callback is stored before the attachment view model is built, because the field is
        /// what gets passed to it.
        /// </summary>
        public CRATrackingAttachmentsViewModel(INavigationContext navigationContext, bool IsVisible, Action RefreshAttachments) : base(navigationContext)
        {
            base.IsVisible = IsVisible;
            _refreshAttachments = RefreshAttachments;
            CRATrackingAttachment = new AttachmentViewModel(NavigationContext, _refreshAttachments);
            // The handler filters by context id, so selection messages from other panels have no
            // effect here.
            Messenger.Default.Register<SelectionMessage<CRADocumentDetailsViewModel>>(this, RefreshOnLastItemDeleted);
        }

        /// <summary>
        /// class CTORs
        /// </summary>
        public CRATrackingAttachmentsViewModel() : base(EvraTo.Framework.Common.Services.Default.NavigationContext.DesignContext())
        {
            // Outside design mode this constructor leaves CRATrackingAttachment null until Refresh
            // runs.
            if (IsInDesignMode)
            {
                CRATrackingAttachment = new AttachmentViewModel();
            }
        }

        #endregion "Constructors"

        #region "Methods"

        protected override void Reset()
        {
        }

        protected override Task Refresh(CRADocumentDetailsViewModel entity, CancellationToken token)
        {
            // A new instance is built on each refresh, with the add button hidden and the label
            // text shown.
            CRATrackingAttachment = new AttachmentViewModel(NavigationContext, _refreshAttachments) { ShowAddButton = false, ShowDisplayText = true };

            // Maps foreign-key ids to their labels. If CrdId and FtCrdId are both "A1", only the
            // "CRA" label is kept, because the ContainsKey check stops a second Add that would
            // throw.
            Dictionary<string, DisplayTextViewModel> _fkMatchList = new Dictionary<string, DisplayTextViewModel>();

            // CRA Tracking
            if (entity != null && !string.IsNullOrWhiteSpace(entity.CrdId))
            {
                _fkMatchList.Add(entity.CrdId, new DisplayTextViewModel() { Text = "CRA", ColorCode = "#800080" });
            }
            // Full Term Tracking
            if (entity != null && !string.IsNullOrWhiteSpace(entity.FtCrdId) && !_fkMatchList.ContainsKey(entity.FtCrdId))
            {
                _fkMatchList.Add(entity.FtCrdId, new DisplayTextViewModel() { Text = "Full Term", ColorCode = "#800080" });
            }

            /////
            // Refresh the View
            /////
            if (entity != null)
            {
                // LinkedDescription joins the document's description and number; for example,
                // "Visa" and "123" give "Visa - 123".
                CRATrackingAttachment.Refresh(new AttachmentParameter()
                {
                    FKMatchedIds = _fkMatchList,
                    CrewId = entity.Entity.CrewId,
                    DocumentCategoryType = EvraTo.DataServices.Shared.Enumerations.Document.DocumentCategory.CRA,
                    IsAttachmentAllowed = true,
                    DefaultFileName = entity.Entity.DocDesc,
                    IsAttachmentFromAdditionalSection = true,
                    LinkedDescription = entity.Entity.DocDesc + " - " + entity.Entity.DocNumber
                }, "Attachments");
            }
            else
            {
                // When there is no entity, an empty parameter is passed, so the list is cleared.
                CRATrackingAttachment.Refresh(new AttachmentParameter(), "Attachments");
            }

            return Task.FromResult<object>(null);
        }

        private void RefreshOnLastItemDeleted(EvraTo.Framework.Common.Messaging.SelectionMessage<EvraTo.Framework.Crew.ViewModel.EntityWrapper.CRADocumentDetailsViewModel> message)
        {
            // A null selection for this panel's context means the last item was deleted, so the
            // list is reset to empty.
            if (message.SelectedItem == null
                && CRATrackingAttachment != null
                && NavigationContext != null
                && string.Equals(message.ContextId, NavigationContext.ID))
            {
                CRATrackingAttachment.Refresh(new AttachmentParameter(), "Attachments");
            }
        }
        public override void Cleanup()
        {
            // The attachment view model is cleaned up before the reference is cleared; the
            // callback is dropped before the base cleanup runs.
            if (CRATrackingAttachment != null)
            {
                CRATrackingAttachment.Cleanup();
                CRATrackingAttachment = null;
            }
            _refreshAttachments = null;
            base.Cleanup();
        }

        #endregion "Methods"
    }
}
