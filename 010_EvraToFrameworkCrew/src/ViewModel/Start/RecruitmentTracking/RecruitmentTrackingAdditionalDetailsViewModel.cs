/*
 * Holds the three detail tabs of a recruitment tracking entry: other details, attachments and
 * logs. Refresh hands the selected entity to the tab collection. When an attachment changes, the
 * tracking id of the current entity is passed to the refresh callback supplied by the owner.
 */
using System;
using EvraTo.DataServices.Shared.Enumerations;


using System.Threading.Tasks;
using System.Threading;

using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Crew.ViewModel.EntityWrapper;
using EvraTo.Framework.Common.Module.ViewModel;
using EvraTo.Framework.Common.Module.Patterns;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Crew.ViewModel.Start.Attachment;

namespace EvraTo.Framework.Crew.ViewModel.Start.RecruitmentTracking
{
    public class RecruitmentTrackingAdditionalDetailsViewModel : BaseDetailsViewModel<RecruitmentTrackingSearchResponseViewModel>
    {
        private Action<string> _refreshRecruitment;

        TabCollectionViewModel _items;
        public TabCollectionViewModel Items { get { return _items; } set { Set(() => Items, ref _items, value); } }

        public RecruitmentTrackingAdditionalDetailsViewModel(INavigationContext navigationContext, Action<string> RefreshRecruitment) : base(navigationContext)
        {
            _refreshRecruitment = RefreshRecruitment;
            Items = new TabCollectionViewModel(NavigationContext, new RecruitmentTrackingOtherDetailsViewModel(navigationContext),
                                                                  new RecruitmentTrackingAttachmentViewModel(navigationContext, OnAttachmentChanged),
                                                                  new RecruitmentTrackingLogsViewModel(navigationContext));
        }

        /// <summary>
        /// Reads Entity from the base view model, so it depends on an entity having been loaded
        /// before any attachment change is reported.
        /// </summary>
        private void OnAttachmentChanged()
        {
            _refreshRecruitment(Entity.RecruitmentTrackingId);
        }

        protected override void Reset()
        {
        }

        /// <summary>
        /// No asynchronous work happens here. The tabs are refreshed synchronously, a null entity
        /// or tab collection is ignored, and a completed task is returned.
        /// </summary>
        protected override Task Refresh(RecruitmentTrackingSearchResponseViewModel entity, CancellationToken token)
        {
            if (Items != null && entity != null)
            {
                Items.Refresh(entity);
            }
            return Task.FromResult<object>(null);
        }

        /// <summary>
        /// The tabs are cleaned up and the callback is dropped before the base cleanup runs.
        /// </summary>
        public override void Cleanup()
        {
            if (Items != null)
            {
                Items.Cleanup();
                Items = null;
            }
            _refreshRecruitment = null;
            base.Cleanup();
        }
    }
}
