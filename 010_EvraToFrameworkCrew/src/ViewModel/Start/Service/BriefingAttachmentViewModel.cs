/*
 * Detail panel showing the attachments of a crew joining briefing. Each Refresh swaps in a new
 * AttachmentViewModel. When the preview carries an onshore briefing id, it loads the
 * CrewJoiningBrief attachments for that briefing and crew. The grid-refresh callback passed to the
 * constructor is forwarded to every new attachment view model.
 */
using System;
using System.Threading.Tasks;
using EvraTo.Framework.Common.Module.ViewModel;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Crew.ViewModel.Start.Attachment;
using EvraTo.Framework.Common.ModuleNavigation.Crew;
using System.Threading;

namespace EvraTo.Framework.Crew.ViewModel.Start.Service
{
    public class BriefingAttachmentViewModel: BaseDetailsViewModel<CrewJoiningBriefingPreviewViewModel>
    {
        /// <summary>
        /// Grid-refresh callback handed to each AttachmentViewModel created here; Cleanup nulls it.
        /// </summary>
        private Action _refreshGrid;

        private AttachmentViewModel _briefingAttachment;
        public AttachmentViewModel BriefingAttachment
        {
            get
            { return _briefingAttachment; }
            set
            { Set(() => BriefingAttachment, ref _briefingAttachment, value); }
        }

        public BriefingAttachmentViewModel(INavigationContext navigationContext, bool isVisible, Action RefreshGrid) : base(navigationContext)
        {
            _refreshGrid = RefreshGrid;
            IsVisible = isVisible;
            BriefingAttachment = new AttachmentViewModel(navigationContext,_refreshGrid);
        }

        protected override async Task Refresh(CrewJoiningBriefingPreviewViewModel vm, CancellationToken token)
        {
            // Going through null raises two property changes, the first one to null, before the
            // new instance is assigned.
            BriefingAttachment = null;
            BriefingAttachment = new AttachmentViewModel(NavigationContext, _refreshGrid);
            
            // With no preview or a blank briefing id, the panel keeps the new, empty attachment
            // view.
            if (vm != null && !string.IsNullOrWhiteSpace(vm.OnshoreBriefingId))
            {
                BriefingAttachment.Refresh(new AttachmentParameter
                {
                    ForeignKeyMatchedId = vm.Entity.OnshoreBriefingId,
                    CrewId = vm.CrewId,
                    DocumentCategoryType = EvraTo.DataServices.Shared.Enumerations.Document.DocumentCategory.CrewJoiningBrief,
                    IsAttachmentAllowed = true,
                    IsAttachmentFromAdditionalSection = true
                }, "Attachments");
            }

            await Task.WhenAll();
        }

        protected override void Reset()
        {
        }

        /// <summary>
        /// Cleans up the current attachment view model and drops the callback before the base
        /// cleanup runs.
        /// </summary>
        public override void Cleanup()
        {
            if (_briefingAttachment != null)
            {
                _briefingAttachment.Cleanup();
                _briefingAttachment = null;
            }
            _refreshGrid = null;
            base.Cleanup();
        }
    }
}
