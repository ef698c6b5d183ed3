/*
 * Shows the attachments for one selected benefits search result. Each Refresh discards the current
 * attachment child view model, creates a new one with its add button shown, and loads it for the
 * entity's benefit id and the stored crew id. The refresh callback from the constructor is passed
 * to every child it creates. Cleanup drops that callback and cleans up the child.
 */
using System;
using System.Linq.Expressions;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared.Enumerations.Document;
using EvraTo.Framework.Common.Model.Crew;
using EvraTo.Framework.Common.Module.ViewModel;
using EvraTo.Framework.Common.ModuleNavigation.Crew;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Crew.ViewModel.Start.Attachment;

namespace EvraTo.Framework.Crew.ViewModel.Start.CrewSearch
{
    public class BenefitsSearchScreenAttachmentDetailsViewModel : BaseDetailsViewModel<CrewBenefitsSearchDetailsResponse>
    {
        /// <summary>
        /// Passed to every AttachmentViewModel built here; set to null in Cleanup.
        /// </summary>
        private Action _refreshBenefits;

        private AttachmentViewModel _benefitsAttachment;
        /// <summary>
        /// Set in the constructor and by SetCrewId; only read when Refresh loads the child.
        /// </summary>
        private string _crewId;
        public AttachmentViewModel BenefitsAttachment { get { return _benefitsAttachment; } set { Set(() => BenefitsAttachment, ref _benefitsAttachment, value); } }
        public BenefitsSearchScreenAttachmentDetailsViewModel(INavigationContext navigationContext, bool isVisible, Action refreshBenefits, string crewId) : base(navigationContext)
        {
            IsVisible = isVisible;
            _refreshBenefits = refreshBenefits;
            _crewId = crewId;
            BenefitsAttachment = new AttachmentViewModel(navigationContext, _refreshBenefits);
        }
        protected override void Reset()
        {

        }

        protected override Task Refresh(CrewBenefitsSearchDetailsResponse entity, CancellationToken token)
        {
            BenefitsAttachment = null;
            BenefitsAttachment = new AttachmentViewModel(NavigationContext, _refreshBenefits) { ShowAddButton = true };
            // With a null entity or a blank BenefitId, the new child keeps its add button but is
            // given no parameters to load.
            if (entity != null && !string.IsNullOrWhiteSpace(entity.BenefitId))
            {
                BenefitsAttachment.Refresh(new AttachmentParameter
                {
                    ForeignKeyMatchedId = entity.BenefitId,
                    CrewId = _crewId,
                    DocumentCategoryType = DocumentCategory.MedicalCertifications,
                    IsAttachmentAllowed = true,
                    IsAttachmentFromAdditionalSection = true,
                    LinkedDescription = entity.BenefitType

                }, "Attachments");

            }
            // The child's Refresh is not awaited, so this returns an already completed task.
            return Task.FromResult<object>(null);
        }

        /// <summary>
        /// Does not reload the child; the new id is used from the next Refresh on.
        /// </summary>
        public void SetCrewId(string crewId)
        {
            _crewId = crewId;
        }

        /// <summary>
        /// The child is cleaned up and released before the base cleanup runs.
        /// </summary>
        public override void Cleanup()
        {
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
