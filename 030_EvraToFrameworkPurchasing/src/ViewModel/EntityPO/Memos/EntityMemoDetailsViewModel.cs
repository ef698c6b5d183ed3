/*
 * Holds the memo currently shown in the memo details panel: Refresh copies the wrapped
 * EntityOrderMemoDetail out of the selected item view model into MemoDetail, while Reset and
 * Cleanup drop it so the panel shows nothing until the next selection.
 */
namespace EvraTo.Framework.Purchasing.ViewModel.EntityPO.Memos
{
    using System.Threading;
    using EvraTo.Framework.Common.Module.ViewModel;
    using EvraTo.Framework.Common.Module.ViewModelBase;
    using EvraTo.Framework.Common.Services;
    using EvraTo.Contracts.Custom.EntityPurchasing;
    using System.Threading.Tasks;

    public class EntityMemoDetailsViewModel : BaseDetailsViewModel<EntityOrderMemoDetailViewModel>
    {
        private EntityOrderMemoDetail _memoDetail;
        public EntityOrderMemoDetail MemoDetail
        {
            get { return _memoDetail; }
            set { Set(() => this.MemoDetail, ref _memoDetail, value); }
        }

        public EntityMemoDetailsViewModel(INavigationContext context, bool isDetailVisible) : base(context)
        {
            this.IsVisible = isDetailVisible;
        }

        protected override void Reset()
        {
            if (MemoDetail != null)
            {
                MemoDetail = null;
            }
        }

        /// <summary>
        /// Completes synchronously: no data is fetched, the entity already loaded by the memo list
        /// is reused, and a finished task is returned.
        /// </summary>
        protected override Task Refresh(EntityOrderMemoDetailViewModel entity, CancellationToken token)
        {
            this.MemoDetail = entity.Entity;
            return Task.FromResult(entity.Entity);
        }

        public override void Cleanup()
        {
            if (MemoDetail != null)
            {
                MemoDetail = null;
            }
            base.Cleanup();
        }
    }
}
