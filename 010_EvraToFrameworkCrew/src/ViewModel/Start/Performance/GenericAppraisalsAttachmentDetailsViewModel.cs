/*
 * Shows and manages the attachments of the generic appraisal currently selected in a list, as a
 * toggled details section labelled Show/Hide Attachment. The base class calls Refresh with the
 * selected preview, which rebuilds the AttachmentViewModel and points it at that appraisal's id
 * and crew, handing each new attachment view-model the refresh callback from the constructor. A
 * messenger subscription to selection messages from the same navigation context clears, disables
 * and hides the section when the selection becomes empty, and re-enables it when an item is
 * selected. Cleanup unregisters that subscription before releasing the attachment view-model.
 */
#region Using Directives

using EvraTo.Contracts.Custom.Crew;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Common.ModuleNavigation.Crew;
using EvraTo.Framework.Common.Module.ViewModel;
using GalaSoft.MvvmLight.Command;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared.Enumerations.Document;
using EvraTo.Framework.Common.Module.ViewModel.Data;
using EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Crew.ViewModel.Data;
using EvraTo.Framework.Crew.ViewModel.Start.Attachment;
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Messaging;

#endregion Using Directives

namespace EvraTo.Framework.Crew.ViewModel.Start.Performance
{
    /// <summary>
    /// Represents the View-Model for Generic Appraisal Attachment Details 
    /// </summary>
    public class GenericAppraisalsAttachmentDetailsViewModel : BaseDetailsViewModel<GenericCrewAppraisalPreviewViewModel>
    {
        #region Private variables

        private string _crewId;
        /// <summary>
        /// Callback from the owner, passed to each AttachmentViewModel this class creates and
        /// released in Cleanup.
        /// </summary>
        private Action _refreshGenericAppraisal;
        private AttachmentViewModel _genericAppraisalsAttachment;

        #endregion Private variables

        #region Properties

        public AttachmentViewModel GenericAppraisalsAttachment
        {
            get => _genericAppraisalsAttachment;
            set => Set(() => GenericAppraisalsAttachment, ref _genericAppraisalsAttachment, value);
        }

        #endregion Properties

        #region Constructor

        /// <summary>
        /// Constructor - GenericAppraisalsAttachmentDetailsViewModel
        /// </summary>
        public GenericAppraisalsAttachmentDetailsViewModel(INavigationContext context, string crewId, Action RefreshGenericAppraisal) : base(navigationContext: context, label: "Show Attachment", toggleLabel: "Hide Attachment")
        {
            _crewId = crewId;
            // Starts hidden; the selection handler later switches it off again whenever the
            // selection is cleared.
            IsVisible = false;
            _refreshGenericAppraisal = RefreshGenericAppraisal;
            GenericAppraisalsAttachment = new AttachmentViewModel(NavigationContext, _refreshGenericAppraisal);
            // Registered with this instance as recipient so Cleanup can unregister exactly this
            // handler.
            Messenger.Default.Register<SelectionMessage<GenericCrewAppraisalPreviewViewModel>>(recipient: this, action: RefreshOnLastItemDeleted);
        }



        /// <summary>
        /// Constructor - GenericAppraisalsAttachmentDetailsViewModel
        /// </summary>
        public GenericAppraisalsAttachmentDetailsViewModel() : base(navigationContext: EvraTo.Framework.Common.Services.Default.NavigationContext.DesignContext())
        {
            // Uses a design-time navigation context and builds an empty attachment view-model for
            // the designer only; the crew id and callback stay null.
            if (IsInDesignMode)
            {
                GenericAppraisalsAttachment = new AttachmentViewModel();
            }
        }                

        #endregion Constructor

        #region Private/Protected Methods

        /// <summary>
        /// Reset
        /// </summary>
        protected override void Reset()
        {
            if(GenericAppraisalsAttachment != null)
            {
                GenericAppraisalsAttachment.Cleanup();
                GenericAppraisalsAttachment = null;
            }

        }

        /// <summary>
        /// Refresh the Attachment Details
        /// </summary>
        /// <param name="entity">Entity to refresh</param>
        /// <param name="token">Cancellation token</param>
        /// <returns>Task</returns>
        protected override Task Refresh(GenericCrewAppraisalPreviewViewModel entity, System.Threading.CancellationToken token)
        {
            // A new attachment view-model is built on every refresh, so no attachment state
            // carries over from the previously selected appraisal.
            GenericAppraisalsAttachment = new AttachmentViewModel(NavigationContext, _refreshGenericAppraisal);
            if (entity != null && entity.Entity != null)
            {
                // Example: vessel "SAMPLE VESSEL ONE" with rank "2/Off" gives the linked
                // description "SAMPLE VESSEL ONE - 2/Off"; attachments are keyed by the appraisal
                // id and filed under the appraisal-documents category.
                GenericAppraisalsAttachment.Refresh(new AttachmentParameter { IsAttachmentAllowed = true, IsAttachmentFromAdditionalSection = true, ForeignKeyMatchedId = entity.Entity.AppraisalId, CrewId = _crewId, LinkedDescription = entity.Entity.VesselName + " - " + entity.Entity.RankShortCode, DocumentCategoryType = DocumentCategory.Pax_Appraisal_ApprasialDocuments }, "Attachments");
            }
            else
            {
                // With no entity, an empty parameter is used so the section is refreshed with
                // nothing to match.
                GenericAppraisalsAttachment.Refresh(new AttachmentParameter(), "Attachments");
            }
            // All work here is synchronous, so an already completed task is returned.
            return Task.FromResult<object>(null);
        }

        /// <summary>
        /// Refresh Attachment List on Last Item Delete
        /// </summary>
        /// <param name="message">Selection message</param>
        private void RefreshOnLastItemDeleted(SelectionMessage<GenericCrewAppraisalPreviewViewModel> message)
        {
            // Messages from other navigation contexts are ignored; a null selected item in this
            // context means the list has no selection, so the attachments are refreshed with an
            // empty parameter.
            if (message.SelectedItem == null && GenericAppraisalsAttachment != null && NavigationContext != null && string.Equals(message.ContextId, NavigationContext.ID))
            {
                GenericAppraisalsAttachment.Refresh(new AttachmentParameter(), "Attachments");
            }
            if (message.SelectedItem == null && NavigationContext != null && string.Equals(message.ContextId, NavigationContext.ID))
            {
                IsEnabled = false;
                IsVisible = false;
            }

            // A new selection re-enables the section but leaves IsVisible unchanged.
            if (message.SelectedItem != null && NavigationContext != null && string.Equals(message.ContextId, NavigationContext.ID))
            {
                IsEnabled = true;
            }
        }

        /// <summary>
        /// Cleanup: Dispose all the resources and member variables
        /// </summary>
        public override void Cleanup()
        {
            // Unregistered first so no selection message reaches this instance during or after
            // teardown.
            Messenger.Default.Unregister<SelectionMessage<GenericCrewAppraisalPreviewViewModel>>(recipient: this, action: RefreshOnLastItemDeleted);
            if (GenericAppraisalsAttachment != null)
            {
                GenericAppraisalsAttachment.Cleanup();
                GenericAppraisalsAttachment = null;
            }
            _refreshGenericAppraisal = null;
            base.Cleanup();
        }

        #endregion Private/Protected Methods
    }
}
