/*
 * Shows the attachments of the selected medical history entry through a child AttachmentViewModel.
 * Each Refresh replaces that child and points it at the entry's id, the crew id and the medical
 * document category, with a label built from the entry's description and date. A messenger
 * subscription clears the attachments when the selection in the same navigation context becomes
 * empty. Cleanup removes the subscription and cleans up the child.
 */
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Messaging;
using EvraTo.Contracts.Custom.Crew;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Common.Module.ViewModel;
using EvraTo.Framework.Common.ModuleNavigation.Crew;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Crew.ViewModel.Start.Attachment;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Threading;

namespace EvraTo.Framework.Crew.ViewModel.Start.Other
{
    public class MedicalAttachmentDetailsViewModel : BaseDetailsViewModel<CrewMedicalHistoryDetail>
    {
        /// <summary>
        /// Set only by the constructor. Passed to every attachment refresh as the crew id.
        /// </summary>
        public string _crewId { get; set; }

        /// <summary>
        /// Handed to each new AttachmentViewModel created here.
        /// </summary>
        Action _refreshSelectedItemAttachments;
        AttachmentViewModel _medicalAttachment;

        #region constructor

        public MedicalAttachmentDetailsViewModel(INavigationContext context, bool isVisible, string crewId, Action RefreshSelectedItemAttachments) : base(context)
        {
            _crewId = crewId;
            IsVisible = isVisible;
            _refreshSelectedItemAttachments = RefreshSelectedItemAttachments;
            MedicalAttachment = new AttachmentViewModel(NavigationContext, _refreshSelectedItemAttachments);
            // Registered with this instance as recipient. Cleanup unregisters the same handler,
            // which stops further messages reaching it.
            Messenger.Default.Register<SelectionMessage<CrewMedicalHistoryDetail>>(this, RefreshOnLastItemDeleted);
        }

        public MedicalAttachmentDetailsViewModel() : base(EvraTo.Framework.Common.Services.Default.NavigationContext.DesignContext())
        {
            if (IsInDesignMode)
            {
                MedicalAttachment = new AttachmentViewModel();
            }
        }

        #endregion
        #region Properties

        public AttachmentViewModel MedicalAttachment
        {
            get { return _medicalAttachment; }
            set { Set(() => MedicalAttachment, ref _medicalAttachment, value); }
        }



        #endregion

        #region Methods
        protected override void Reset()
        {
            
        }

        /// <summary>
        /// A new child is created on every call, including for a null entity, which gets an empty
        /// AttachmentParameter.
        /// </summary>
        protected override async Task Refresh(CrewMedicalHistoryDetail entity, CancellationToken token)
        {

            // Setting null first raises a change, so the view drops the old child before the new
            // one is bound.
            MedicalAttachment = null;

            MedicalAttachment = new AttachmentViewModel(NavigationContext, _refreshSelectedItemAttachments);
         
            if (entity != null)
            {
                // LinkedDescription joins the event description and the short date in the current
                // culture. With no date it ends with " - ", so "Annual check" with no date becomes
                // "Annual check - ".
                MedicalAttachment.Refresh(new AttachmentParameter
                    {
                        ForeignKeyMatchedId = entity.MedicalHistoryId,
                        CrewId = _crewId,
                        DocumentCategoryType = DataServices.Shared.Enumerations.Document.DocumentCategory.Medical,
                        IsAttachmentAllowed = true,
                        IsAttachmentFromAdditionalSection = true,
                        LinkedDescription = entity.MedicalHistoryEventDescription + " - " + 
                                                                    (entity.MedicalHistoryDate.HasValue ? entity.MedicalHistoryDate.GetValueOrDefault().ToShortDateString() : "")
                    }, "Attachments");
            }
            else
            {
                MedicalAttachment.Refresh(new AttachmentParameter(), "Attachments");
            }
        }

        /// <summary>
        /// Acts only on messages whose selected item is null and whose context id matches this
        /// navigation context. Selections of real items are handled through Refresh instead.
        /// </summary>
        void RefreshOnLastItemDeleted(SelectionMessage<CrewMedicalHistoryDetail> message)
        {
            if (message.SelectedItem == null)
            {
                if (MedicalAttachment != null && NavigationContext != null && string.Equals(message.ContextId, NavigationContext.ID))
                {
                    MedicalAttachment.Refresh(new AttachmentParameter(), "Attachments");
                }
            }
        }

        #endregion

        #region Cleanup

        /// <summary>
        /// Unregisters first, so no selection message can reach the child while it is being cleaned
        /// up and released.
        /// </summary>
        public override void Cleanup()
        {
            Messenger.Default.Unregister<SelectionMessage<CrewMedicalHistoryDetail>>(this, RefreshOnLastItemDeleted);
            if (_medicalAttachment != null)
            {
                _medicalAttachment.Cleanup();
                _medicalAttachment = null;
            }

            _refreshSelectedItemAttachments = null;

            base.Cleanup();
        }

        #endregion
    }
}
