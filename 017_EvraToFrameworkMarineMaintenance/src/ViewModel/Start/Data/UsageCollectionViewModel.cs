/*
 * Loads, page by page, the mapped maker component details for one maker id and wraps each one as a
 * MappedMakerComponentDetailViewModel. The constructor stores the maker id, turns on AutoPage and
 * calls Refresh. GetItems is the override that supplies each page to the base scroll collection:
 * it forces the page size, raises the busy counter around the maintainer data service call, and
 * turns the response into a ScrollResult with its paging figures.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.MarineMaintenance.ViewModel.Start.Data
{
    public class UsageCollectionViewModel : BaseScrollCollection<MappedMakerComponentDetailViewModel>
    {
        private string _makerId;
        public UsageCollectionViewModel(INavigationContext context, string makerId) : base(context, false)
        {
            this.AutoPage = true;
            // Must be assigned before Refresh below, because GetItems reads _makerId.
            this._makerId = makerId;

            this.Refresh();
        }

        /// <summary>
        /// Design-time constructor: it has no maker id and never calls Refresh.
        /// </summary>
        public UsageCollectionViewModel() : base(NavigationContext.DesignContext(), false)
        {
            if (this.IsInDesignMode)
            {
            }
        }

        protected override async Task<ScrollResult<List<MappedMakerComponentDetailViewModel>>> GetItems(DataServices.Shared.Contracts.PagedRequest request, System.Threading.CancellationToken token)
        {
            EvraTo.DataServices.Shared.PagedResponse<List<EvraTo.Contracts.Custom.MakerMaintainer.MappedMakerComponentDetail>> result = null;

            // Overrides whatever page size the caller set, so every fetch asks for 500 records.
            request.PageSize = 500;

            // Called before the try so that the RemoveIsBusy in finally always balances it, even
            // when the service call throws or is cancelled.
            this.AddIsBusy();
            try
            {
                result = await this.VMService.DataService.MaintainerService.GetMappedMakerComponentDetail(_makerId, request, token);
            }
            catch (OperationCanceledException) { }
            finally { this.RemoveIsBusy(); }

            // A cancelled call leaves result null, and both null and an empty Result list fall
            // through to EmptyResult.
            if (result != null && result.Result.Any())
            {
                var list = result.Result.Select(obj => new MappedMakerComponentDetailViewModel(obj, this.NavigationContext)).ToList();
                // The paging figures are copied from the service response, not computed here.
                return new ScrollResult<List<MappedMakerComponentDetailViewModel>>(list, result.TotalPages, result.TotalRecords, result.PageSize, result.PageNumber);
            }
            return ScrollResult<List<MappedMakerComponentDetailViewModel>>.EmptyResult();
        }

        
        private void Search()
        {
            this.Refresh();
        }
        public override void Cleanup()
        {
            base.Cleanup();
        }
    }
}
