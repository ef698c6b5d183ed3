/*
 * Attachment tab of a recruitment tracking entry that wraps an AttachmentViewModel. Each refresh
 * builds a new attachment view model and loads it only when the entity has a non-blank tracking
 * id. The load uses the RecruitmentTrackingAttachments category, with the tracking id as the
 * foreign key. The refresh callback from the parent is handed to every attachment view model, so
 * changes made there reach the parent's recruitment refresh.
 */
using System;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Document;
using EvraTo.Framework.Common.Module.Patterns;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Crew.ViewModel.EntityWrapper;
using EvraTo.Framework.Crew.ViewModel.Start.Attachment;
using EvraTo.Framework.Common.ModuleNavigation.Crew;
using System.Threading.Tasks;

namespace EvraTo.Framework.Crew.ViewModel.Start.RecruitmentTracking
{
    public class RecruitmentTrackingAttachmentViewModel : TabItemViewModel<RecruitmentTrackingSearchResponseViewModel>
    {
        private Action _refreshRecruitment;

        AttachmentViewModel _recruitmentTrackingAttachment;
        public AttachmentViewModel RecruitmentTrackingAttachment
        {
            get
            {
                return _recruitmentTrackingAttachment;
            }
            set
            {
                Set(() => RecruitmentTrackingAttachment, ref _recruitmentTrackingAttachment, value);
            }
        }
        public RecruitmentTrackingAttachmentViewModel(INavigationContext navigationContext, Action RefreshRecruitment) : base(navigationContext, "ATTACHMENTS", false)
        {
            _refreshRecruitment = RefreshRecruitment;
            // Creates an initial instance so the bound view has an object before the first
            // Refresh.
            RecruitmentTrackingAttachment = new AttachmentViewModel(navigationContext, _refreshRecruitment);
        }

        /// <summary>
        /// Declared async void, so callers cannot await it. The attachment refresh below is not
        /// awaited here either.
        /// </summary>
        public async override void Refresh(RecruitmentTrackingSearchResponseViewModel parameter)
        {
            // A new instance is built on every refresh, so attachments of a previously shown
            // entity are not kept. For a null entity or a blank id the tab shows this new,
            // unloaded instance.
            RecruitmentTrackingAttachment = new AttachmentViewModel(NavigationContext, _refreshRecruitment);
            if (parameter != null && !string.IsNullOrWhiteSpace(parameter.RecruitmentTrackingId))
            {
                // IsAttachmentFromAdditionalSection and IsAttachmentAllowed are both set, and
                // CrewId is passed along with the tracking id for this additional-details tab.
                RecruitmentTrackingAttachment.Refresh(new AttachmentParameter()
                {
                    ForeignKeyMatchedId = parameter.RecruitmentTrackingId,
                    CrewId = parameter.CrewId,
                    DocumentCategoryType = DocumentCategory.RecruitmentTrackingAttachments,
                    IsAttachmentAllowed = true,
                    IsAttachmentFromAdditionalSection = true
                }, "Attachments");
            }
            await Task.FromResult<object>(null);
        }
        /// <summary>
        /// Cleans up the attachment view model and drops the callback reference before the base
        /// cleanup.
        /// </summary>
        public override void Cleanup()
        {
            if (RecruitmentTrackingAttachment != null)
            {
                RecruitmentTrackingAttachment.Cleanup();
                RecruitmentTrackingAttachment = null;
            }
            _refreshRecruitment = null;
            base.Cleanup();
        }
    }
}
