/*
 * Holds the attachment panel for a single NTBR record. Each time the base details view model
 * refreshes with an NTBRDetailsResponse, a fresh AttachmentViewModel replaces the old one and
 * loads the attachments linked to the record's NTNId under the CrewNTBR document category. The
 * crew id and refresh callback come from the owning tab. The callback is handed to every
 * AttachmentViewModel it creates. Cleanup releases the attachment view model and the callback
 * before the base cleanup runs.
 */
using System.Threading.Tasks;
using System.Threading;
using EvraTo.DataServices.Shared.Contracts.Crew;
using EvraTo.DataServices.Shared.Enumerations.Document;
using EvraTo.Framework.Common.Model.Crew;
using EvraTo.Framework.Common.Module.ViewModel;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ModuleNavigation.Crew;
using EvraTo.Framework.Crew.ViewModel.Start.Attachment;
using System;
using EvraTo.Framework.Crew.Model;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.Model;

namespace EvraTo.Framework.Crew.ViewModel.Start.Performance
{
    public class NTBRManagementAttachmentViewModel : BaseDetailsViewModel<NTBRDetailsResponse>
    {
        /// <summary>
        /// Callback from the owning tab that is passed to every new AttachmentViewModel; Cleanup
        /// clears it.
        /// </summary>
        private Action _refreshNTBR;
        private string _crewId;
        private AttachmentViewModel _nTBRAttachment;
        public AttachmentViewModel NTBRAttachment
        {
            get => _nTBRAttachment;
            set => Set(() => NTBRAttachment, ref _nTBRAttachment, value);
        }

        #region Constructor

        public NTBRManagementAttachmentViewModel(INavigationContext navigationContext, bool isVisible, Action refreshNTBR, string crewId)
            : base(navigationContext)
        {
            _refreshNTBR = refreshNTBR;
            IsVisible = isVisible;
            _crewId = crewId;
            // Created here so that NTBRAttachment already has a value before the first Refresh
            // arrives.
            NTBRAttachment = new AttachmentViewModel(navigationContext, _refreshNTBR);
        }
        #endregion
        protected override Task Refresh(NTBRDetailsResponse entity, CancellationToken token)
        {
            // A new instance is built on every refresh, so attachments from the previous record
            // never carry over. With a null entity or a blank NTNId, the new panel is left
            // unloaded.
            NTBRAttachment = null;
            NTBRAttachment = new AttachmentViewModel(NavigationContext, _refreshNTBR);
            if (entity != null && !string.IsNullOrWhiteSpace(entity.NTNId))
            {

                // Attachments are matched by the record's NTNId. The linked description joins
                // vessel and rank, so vessel "Alpha" with rank "Master" gives "Alpha - Master".
                NTBRAttachment.Refresh(
                    new AttachmentParameter
                    {
                        ForeignKeyMatchedId = entity.NTNId,
                        CrewId = _crewId,
                        DocumentCategoryType = DocumentCategory.CrewNTBR,
                        IsAttachmentAllowed = true,
                        IsAttachmentFromAdditionalSection = true,
                        LinkedDescription = entity.VesselName + " - " + entity.RankDescription,
                    },
                        "Attachments");
            }
            // All the work above runs synchronously, so an already completed task is returned.
            return Task.FromResult<object>(null);
        }

        protected override void Reset()
        {
        }
        #region Clean Up
        /// <summary>
        /// Fields are cleared directly rather than through the property setter, so no
        /// property-change notification is raised during cleanup.
        /// </summary>
        public override void Cleanup()
        {
            if (_nTBRAttachment != null)
            {
                _nTBRAttachment.Cleanup();
                _nTBRAttachment = null;
            }
            _refreshNTBR = null;
            base.Cleanup();
        }

        #endregion
    }
}
