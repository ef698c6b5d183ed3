/*
 * Opens the promote-or-transfer screen for one onboard berth whose crew change details carry no
 * on-signer travel days. It checks that the single crew change row takes today's date as its
 * contract start.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared.Contracts.Crew;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Crew.ViewModel.Start.CrewList;
using EvraTo.Tests.FrameworkCommon;
using Xunit;

namespace EvraTo.Tests.Crew
{
    /// <summary>
    /// Transferring an onboard seafarer from the crew list: a berth with no planned reliever, so
    /// with no on-signer travel days, loads with the transfer date as its contract start.
    /// </summary>
    [Collection(FrameworkCommonCollection.Name)]
    public class TransferCrewTests
    {
        [Fact]
        public async Task ABerthWithoutAPlannedReliever_LoadsWithTheTransferDateAsContractStart()
        {
            // Only crew change detail requests return a row, with OnSignerTravelDays null. Other
            // paths get the JSON null.
            using (var api = new LocalApi(r => Tuple.Create(200, r.Path.Contains("/GetCrewChangeDetails/")
                ? "[{\"BerthId\":\"B1\",\"OffSignerCrewId\":\"C1\",\"OffSignerServiceId\":\"S1\",\"OffSignerSignOnDate\":\"2020-01-10T00:00:00\",\"OnSignerTravelDays\":null}]" : "null")))
            {
                PartTestHost.Program();
                var transfer = new PromoteOrTransferCrewViewModel();
                // The selected berth's ids, B1, C1 and S1, match the details row's BerthId,
                // OffSignerCrewId and OffSignerServiceId.
                transfer.NavigateTo(new NavigationInfo(NavigationContext.DesignContext(), true), new Dictionary<string, object>
                {
                    { "VesselName", "PHOENIX" },
                    { "VesselId", "V1" },
                    { "SelectedBerths", new List<CrewListDetail> { new CrewListDetail { SvlId = "B1", CrewId = "C1", CrewServiceId = "S1", BerthType = "OnBoardService" } } },
                });

                // The row is compared with DateTime.Today, so the date must not change between
                // loading and checking.
                Assert.True(await PartTestHost.Until(() => transfer.CrewChangeList?.SingleOrDefault()?.ContractStartDate == DateTime.Today));
                await PartTestHost.Settle(api);
            }
        }
    }
}
