/*
 * One fact drives the bid-request editor through loading a saved request, a save that is refused
 * and a save that succeeds. The LocalApi answers the by-id path with the Saved JSON and the save
 * path with success. Every other path, including each lookup list, gets the same two entries, L1
 * and L2. The fact checks what the form picked from the lookups, what the validation reports and
 * the JSON body actually sent.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.Framework.Budget.ViewModel.Start.EditBidRequest;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Tests.FrameworkCommon;
using Newtonsoft.Json.Linq;
using Xunit;

namespace EvraTo.Tests.Budget
{
    /// <summary>
    /// Editing a bid request: the saved request's picks are selected from the lookups (a trading
    /// area no longer offered falls back to the first), a request with a blank vessel flag is not
    /// sent, and a saved one goes to the accounts API with the picked years, nationalities and a
    /// single vessel named as on the form, and the screen closes.
    /// </summary>
    [Collection(FrameworkCommonCollection.Name)]
    public class BidRequestTests
    {
        /// <summary>
        /// The saved request holds BtaId T9, which matches neither lookup entry, while its other
        /// picks are L2. It lists two vessels, V1 named Old name and V2, under a top-level
        /// VesselName of Ocean One.
        /// </summary>
        private const string Saved = "{\"BidRequestId\":\"B1\",\"BidRequestNumber\":\"BR-1\",\"VesselName\":\"Ocean One\",\"Imonumber\":\"9000001\",\"BtaId\":\"T9\",\"ManagementTypeId\":\"L2\","
            + "\"MarineOperationsTechnicalOffice\":\"L2\",\"VesselGroupTypeId\":\"L2\",\"VesselTypeId\":\"L2\",\"CntId\":\"L2\",\"WatId\":\"L2\",\"IsDirectEmployment\":true,\"BudgetMonth\":12,\"CrewComplement\":20,"
            + "\"BudgetBidRequestVessels\":[{\"BidRequestVesselId\":\"V1\",\"VesselName\":\"Old name\"},{\"BidRequestVesselId\":\"V2\"}],\"BidRequestsCrewOptions\":[{\"OptionNumber\":\"A\"}]}";

        [Fact]
        public async Task AnEditedBidRequest_IsSentWithItsPicksAndOneVessel_AndABlankFlagIsNotSent()
        {
            // Unmatched paths answer 200 with the two-entry list rather than 404, so every lookup
            // the screen loads offers L1 and L2.
            using (var api = new LocalApi(r => r.Path == "/api/v1/AccountsAPI/GetBidRequestById/B1" ? Tuple.Create(200, Saved)
                : r.Path == "/api/v1/AccountsAPI/SaveBidRequest" ? Tuple.Create(200, "{\"OperationSuccess\":true,\"RecordsAffected\":1,\"Result\":{\"BidRequestId\":\"B1\"}}")
                : Tuple.Create(200, "[{\"Identifier\":\"L1\",\"Description\":\"One\"},{\"Identifier\":\"L2\",\"Description\":\"Two\"}]")))
            {
                // The program is kept so the success alert can be verified on its Dialogs mock.
                var program = PartTestHost.Program();
                var closed = false;
                var screen = new EditBidRequestViewModel();
                screen.Closed += (s, e) => closed = true;
                // IsAddBidRequest false with BidRequestId B1 opens the saved request for editing.
                screen.NavigateTo(new NavigationInfo(NavigationContext.DesignContext(), true), new Dictionary<object, object> { { "BidRequestId", "B1" }, { "IsAddBidRequest", false }, { "BidRequestNumber", "BR-1" } });
                // The wait also covers SelectedVesselType, so the lookups have been applied before
                // the picks are checked.
                Assert.True(await PartTestHost.Until(() => screen.IsDataLoaded && screen.SelectedVesselType != null));
                // The trading area shows L1 because T9 is not offered, while country and agreement
                // keep the saved L2.
                Assert.Equal(new[] { "L1", "L2", "L2" }, new[] { screen.SelectedTradingArea.Identifier, screen.SelectedCountry.Identifier, screen.SelectedCollectiveBargainingAggrement.Identifier });
                // IsDirectEmployment true in the saved JSON shows as the Yes option.
                Assert.Equal("Yes", screen.SelectedIsDircetEmployment.Key);

                screen.BidRequestMainData.SelectedYear = new DateTime(2027, 1, 1);
                screen.BidRequestMainData.SelectedBuiltYear = new DateTime(2015, 1, 1);
                // NationalityList[0] is L1, which is expected back as the first crew option's
                // OfficersNationalityId.
                screen.SelectedOptionAOfficersNationality = screen.NationalityList[0];
                // Clearing the flag makes the save fail validation, and the test checks this right
                // after Execute without awaiting.
                screen.SelectedCountry = null;
                screen.SaveCommand.Execute(null);
                Assert.DoesNotContain(api.Requests, r => r.Path.EndsWith("/SaveBidRequest"));
                Assert.Equal("Vessel flag cannot be blank.", screen["SelectedCountry"]);

                // CountryList[0] is L1, so CntId is sent as L1 rather than the saved L2.
                screen.SelectedCountry = screen.CountryList[0];
                Assert.True(screen.SaveCommand.CanExecute(null));
                screen.SaveCommand.Execute(null);
                Assert.True(await PartTestHost.Until(() => closed));
                // The saved data sits under BidRequestDetail in the posted body.
                var sent = JObject.Parse(api.Requests.Single(r => r.Path.EndsWith("/SaveBidRequest")).Body)["BidRequestDetail"];
                Assert.Equal(new[] { "L1", "L1", "2027", "2015" }, new[] { "BtaId", "CntId", "BudgetYear", "BuiltYear" }.Select(k => (string)sent[k]));
                // Of the two saved vessels, only V1 is sent, and it carries the form's name Ocean
                // One rather than Old name.
                Assert.Equal(new[] { "V1|Ocean One" }, sent["BudgetBidRequestVessels"].Select(v => v["BidRequestVesselId"] + "|" + v["VesselName"]));
                Assert.Equal("L1", (string)sent["BidRequestsCrewOptions"][0]["OfficersNationalityId"]);
                program.Dialogs.Verify(d => d.AlertOnUI(MessageType.Success, "Bid Request saved successfully."));
                await PartTestHost.Settle(api);
            }
        }
    }
}
