/*
 * Shows the attachments of one crew benefit inside a details view. The constructor keeps the crew
 * id and a refresh callback, and each Refresh discards the previous AttachmentViewModel and builds
 * a new one with the same callback. Attachments are loaded only when the benefit has a non-blank
 * BenefitId, using that id, the crew id and the crew-benefits document category.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations.Document;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Crew;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Module.ViewModel;
using EvraTo.Framework.Common.ModuleNavigation.Crew;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Crew.ViewModel.Start.Attachment;

namespace EvraTo.Framework.Crew.ViewModel.Start.Personal
{
    public class BenefitsAttachmentDetailsViewModel : BaseDetailsViewModel<CrewBenefitsDetail>
    {
        private Action _refreshBenefits;
        private string _crewId;
        AttachmentViewModel _benefitsAttachment;
        public AttachmentViewModel BenefitsAttachment
        {
            get { return _benefitsAttachment; }
            set { Set(() => BenefitsAttachment, ref _benefitsAttachment, value); }

        }

        /// <summary>
        /// The refresh callback is handed to every AttachmentViewModel created here and in Refresh.
        /// </summary>
        public BenefitsAttachmentDetailsViewModel(INavigationContext navigationContext, bool isVisible, Action refreshBenefits, string crewId) : base(navigationContext)
        {
            IsVisible = isVisible;
            _refreshBenefits = refreshBenefits;
            _crewId = crewId;
            BenefitsAttachment = new AttachmentViewModel(navigationContext, _refreshBenefits);
        }

        protected override Task Refresh(CrewBenefitsDetail entity, CancellationToken token)
        {
            // The old attachment view model is cleaned up before being replaced, so a null or
            // id-less entity leaves an empty attachment view rather than the previous benefit's
            // files.
            if (BenefitsAttachment != null) BenefitsAttachment.Cleanup();
            BenefitsAttachment = null;
            BenefitsAttachment = new AttachmentViewModel(NavigationContext, _refreshBenefits);


            if (entity != null)
            {
                if (!string.IsNullOrWhiteSpace(entity.BenefitId))
                {
                    BenefitsAttachment.Refresh(new AttachmentParameter()
                    {
                        ForeignKeyMatchedId = entity.BenefitId,
                        CrewId = _crewId,
                        DocumentCategoryType = DocumentCategory.CrewBenefits,
                        IsAttachmentAllowed = true,
                        IsAttachmentFromAdditionalSection = true,
                        LinkedDescription = entity.BenefitName,
                    }, "Attachments");

                }
            }

            // Nothing here is awaited; a completed task is returned once the new view model is set
            // up.
            return Task.FromResult<object>(null);
        }

        /// <summary>
        /// Nothing to reset, since Refresh rebuilds all state.
        /// </summary>
        protected override void Reset()
        {
        }

        public override void Cleanup()
        {
            // Releases the callback and the attachment view model before base cleanup.
            _refreshBenefits = null;

            if (BenefitsAttachment != null)
            {
                BenefitsAttachment.Cleanup();
                BenefitsAttachment = null;
            }

            base.Cleanup();
        }

    }
}
