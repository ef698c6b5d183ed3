/*
 * Builds the certificate timeline for vessel VES1 with a three-month visible range and refreshes
 * it against a local web API. The API serves one page of two certificates through the search path,
 * with 404 elsewhere. Refresh returns before the load ends, so each test polls until tasks appear
 * and the timeline is no longer busy. The first test leaves permanent certificates out and checks
 * the one standard task; the second asks for them and checks where the permanent task is placed.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Contracts.Vessel;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.Framework.Certificates.ViewModel.Start.Details;
using EvraTo.Framework.Common.Module.ViewModel.VesselCertificates;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Tests.FrameworkCommon;
using Xunit;

namespace EvraTo.Tests.Certificates
{
    /// <summary>
    /// The certificate timeline of a vessel: the vessel's certificates found through the
    /// certificate manager web API become Gantt tasks, standard ones only unless permanent ones
    /// are asked for.
    /// </summary>
    [Collection(FrameworkCommonCollection.Name)]
    public class TimelineTests
    {
        private const string SearchPath = "/api/V1/CertificateManager/SearchVesselCertificatesPaged";

        /// <summary>
        /// The data is built once, relative to the clock. VC1 runs from two months ago to one month
        /// ahead; VC2 is permanent, with a fixed start and no end date.
        /// </summary>
        private static readonly string Certificates = "{\"TotalPages\":1,\"TotalRecords\":2,\"PageNumber\":1,\"PageSize\":50,\"Result\":["
            + "{\"VesselCertificateId\":\"VC1\",\"Name\":\"Load Line\",\"CertificateType\":\"Renewal\",\"DateFrom\":\"" + DateTime.Now.AddMonths(-2).ToString("s") + "\",\"DateTo\":\"" + DateTime.Now.AddMonths(1).ToString("s") + "\"},"
            + "{\"VesselCertificateId\":\"VC2\",\"Name\":\"Registry\",\"CertificateType\":\"Permanent\",\"DateFrom\":\"2020-05-01T00:00:00\"}]}";

        private static CertificatesCollectionAddEditViewModel Timeline(bool showPermanent)
        {
            var vessel = new CertificateSummaryItemViewModel(new CertificateSummaryItem
            {
                VesselId = "VES1",
                MenuItem = new UserMenuItem { Identifier = "VES1", DisplayText = "SEA STAR", UserMenuItemType = UserMenuItemType.Vessel }
            }, NavigationContext.DesignContext());
            // The range of 3 months reappears in the permanent task's expected end in the second
            // test.
            return new CertificatesCollectionAddEditViewModel(NavigationContext.DesignContext(), new CertificatePreviewFilter(), vessel) { ShowPermanent = showPermanent, VisibleRangeEndDateMonths = 3 };
        }

        [Fact]
        public async Task AVesselsStandardCertificates_BecomeTasksEndingAtTheirExpiry()
        {
            using (var api = new LocalApi(r => r.Path == SearchPath ? Tuple.Create(200, Certificates) : Tuple.Create(404, "")))
            {
                CertificatesTestHost.Program();
                var timeline = Timeline(false);

                timeline.Refresh();

                Assert.True(await CertificatesTestHost.Until(() => timeline.Any() && !timeline.IsBusy));
                // Single holds because VC2 is permanent and ShowPermanent is false.
                var task = timeline.Single();
                Assert.Equal("VC1", task.VesselCertificatePreviewViewModel.VesselCertificateId);
                Assert.Equal(DateTime.Now.AddMonths(1).Date, task.End.Date);
                Assert.Equal(task.End, task.GanttDeadLine);
                // The task ends a month ahead, so it is not expired, and its deadline matches its
                // end.
                Assert.False(task.IsExpired);
                Assert.Contains("\"VesselId\":\"VES1\"", api.Requests.First(r => r.Path == SearchPath).Body);
            }
        }

        [Fact]
        public async Task PermanentCertificates_AreShownOnlyWhenAskedFor_AndRunToTheEndOfTheChart()
        {
            using (var api = new LocalApi(r => r.Path == SearchPath ? Tuple.Create(200, Certificates) : Tuple.Create(404, "")))
            {
                CertificatesTestHost.Program();
                var timeline = Timeline(true);

                timeline.Refresh();

                Assert.True(await CertificatesTestHost.Until(() => timeline.Count == 2 && !timeline.IsBusy));
                var permanent = timeline.Single(x => x.VesselCertificatePreviewViewModel.VesselCertificateId == "VC2");
                Assert.Null(permanent.GanttDeadLine);
                // The start is not the year of the certificate's fixed issue date but the year one
                // month before now. Early in a year, the expected year is therefore the previous
                // one.
                Assert.Equal(DateTime.Now.AddMonths(-1).Year, permanent.Start.Year);
                // Having no end date, the permanent task ends seven days after the visible range
                // of three months from now.
                Assert.Equal(DateTime.Now.AddMonths(3).AddDays(7).Date, permanent.End.Date);
            }
        }
    }
}
