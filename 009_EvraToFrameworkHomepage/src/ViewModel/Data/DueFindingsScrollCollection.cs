/*
 * Pages outstanding inspection findings into InspectionFindingResponseViewModel rows for a
 * scrolling list. The base collection calls GetItems for each page; it copies the page number into
 * the stored OutstandingFindingRequest, fetches from the vessel inspection manager API and wraps
 * each finding with the navigation context. With no search request, a cancelled call or no
 * findings returned, it gives an empty result.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.Framework.Common.Model.BaseContracts;
using EvraTo.Framework.Common.Model.Marine.InspectionManager;
using EvraTo.Framework.Common.Module.ViewModel.InspectionManager;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Common.ViewModel;
using GalaSoft.MvvmLight.Command;
namespace EvraTo.Framework.Homepage.ViewModel.Data
{
    public class DueFindingsScrollCollection : BaseScrollCollection<InspectionFindingResponseViewModel>
    {
        private OutstandingFindingRequest _searchRequest;
        private RelayCommand<InspectionFindingResponseViewModel> _linksCountCommand;
        public RelayCommand<InspectionFindingResponseViewModel> LinksCountCommand => _linksCountCommand ?? (_linksCountCommand = new RelayCommand<InspectionFindingResponseViewModel>(LinksCountView));

        public DueFindingsScrollCollection(INavigationContext navigationContext, OutstandingFindingRequest searchRequest) : base(navigationContext, autoLoad: false)
        {
            // Held by reference, so GetItems writes page size and page number into this same
            // request object on every load.
            _searchRequest = searchRequest;
            AutoPage = true;
        }

        public DueFindingsScrollCollection() : base(NavigationContext.DesignContext(), autoLoad: false)
        {
            if (IsInDesignMode)
            {
            }
        }

        protected override async Task<ScrollResult<List<InspectionFindingResponseViewModel>>> GetItems(PagedRequest request, CancellationToken token)
        {
            if (_searchRequest != null)
            {
                AddIsBusy();
                PagedResponse<List<InspectionFindingResponse>> findings = null;
                // The page size is forced to 1000 whatever request.PageSize says; only the page
                // number is taken from the base request.
                _searchRequest.PageSize = 1000;
                _searchRequest.PageNumber = request.PageNumber;
                try
                {
                    // A cancelled load leaves findings null, so the method falls through to the
                    // empty result instead of throwing; other exceptions propagate, and
                    // RemoveIsBusy in finally keeps the busy count matched with AddIsBusy either
                    // way.
                    findings = await VMService.DataService.SSVesselInspectionManagerAPI.GetOutstandingFindings(_searchRequest, token);
                }
                catch (OperationCanceledException) { }
                finally
                {
                    RemoveIsBusy();
                }
                if (findings != null && findings.Result != null && findings.Result.Any())
                {
                    List<InspectionFindingResponse> data1 = new List<InspectionFindingResponse>();
                    // Rebuilds the list by looking up the first finding for each id in order, so
                    // the count stays the same but a repeated id maps every time to its first
                    // entry: ids A, B, A give A1, B, A1.
                    List<string> findingIds = findings.Result.Select(x => x.FindingId).ToList();
                    foreach (var i in findingIds)
                    {
                        data1.Add(findings.Result.FirstOrDefault(x => x.FindingId == i));
                    }
                    var data = data1.Select(x => new InspectionFindingResponseViewModel(x, NavigationContext)).ToList();
                    // Paging figures come from the response, not from the request that was sent.
                    return new ScrollResult<List<InspectionFindingResponseViewModel>>(data, findings.TotalPages, findings.TotalRecords, findings.PageSize, findings.PageNumber);
                }
            }
            return ScrollResult<List<InspectionFindingResponseViewModel>>.EmptyResult();
        }

        private void LinksCountView(InspectionFindingResponseViewModel detail)
        {
            if (detail != null)
            {
            }
        }

        public override void Cleanup()
        {
            // Dropping the cached command makes LinksCountCommand build a fresh one if it is read
            // after cleanup.
            _linksCountCommand = null;
            base.Cleanup();
        }
    }
}
