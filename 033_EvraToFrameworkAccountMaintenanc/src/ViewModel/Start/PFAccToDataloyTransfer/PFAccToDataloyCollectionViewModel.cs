/*
 * Supplies a paged, scrolling collection of VessaccompEntityViewModel rows whose page fetch
 * returns an empty result for every request, so it never yields any rows.
 */
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Framework.Common.Module.ViewModel.Filters;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.ViewModel.Menu;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.Framework.AccountMaintenance.ViewModel.Data;

namespace EvraTo.Framework.AccountMaintenance.ViewModel.Start.PFAccToDataloyTransfer
{
    public class PFAccToDataloyCollectionViewModel : BaseScrollCollection<VessaccompEntityViewModel>
    {

        public PFAccToDataloyCollectionViewModel(INavigationContext context, VesselFilterItem parameter, System.Func<List<MenuItem>> getContextMenuForCollectionAction, System.Action onRefreshComplete)
                : base(context, false)
        {

        }

        /// <summary>
        /// Called by the base scroll collection for each page; it ignores the request and token and
        /// answers with ScrollResult.EmptyResult.
        /// </summary>
        protected override async Task<ScrollResult<List<VessaccompEntityViewModel>>> GetItems(PagedRequest request, CancellationToken token)
        {
            return ScrollResult<List<VessaccompEntityViewModel>>.EmptyResult();
        }


        /// <summary>
        /// Has nothing of its own to release, so it only defers to the base cleanup.
        /// </summary>
        public override void Cleanup()
        {

            base.Cleanup();
        }
    }
}
