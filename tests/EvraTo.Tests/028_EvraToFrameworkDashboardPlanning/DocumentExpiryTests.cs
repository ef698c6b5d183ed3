using System;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Dashboard.PlanningManager.ViewModel.Start.PlanningManager;
using EvraTo.Tests.FrameworkCommon;
using Xunit;

namespace EvraTo.Tests.DashboardPlanningManager
{
    /// <summary>
    /// The planning manager's document expiry report: it asks the crewing API for a page of expiring
    /// crew documents only once it holds a request. The page is fetched through the report's own
    /// GetItems (the scroll collection's view over it is WPF, which Mono does not run).
    /// </summary>
    [Collection(FrameworkCommonCollection.Name)]
    public class DocumentExpiryTests
    {
        private sealed class Report : DocumentExpiryCollectionViewModel
        {
            public Report() : base(NavigationContext.DesignContext())
            {
            }

            public Task<ScrollResult<System.Collections.Generic.List<EvraTo.Framework.Common.Module.ViewModelBase.Crew.DocumentExpiryDetailsViewModel>>> Page(PagedRequest request)
            {
                return GetItems(request, CancellationToken.None);
            }
        }

        [Fact]
        public async Task WithoutARequest_NothingIsAskedFor_AndAnEmptyPageComesBack()
        {
            using (var api = new LocalApi(r => Tuple.Create(404, "")))
            {
                new ProgramServices(ProgramServices.Jwt("jwt-1"));
                var report = new Report { ExpiryRequest = null };

                var page = await report.Page(new PagedRequest { PageNumber = 3, PageSize = 50 });

                Assert.Empty(page.Result);
                Assert.Equal(0, page.TotalRecords);
                Assert.Equal(3, page.PageNumber);
                Assert.Empty(api.Requests);
            }
        }
    }
}
