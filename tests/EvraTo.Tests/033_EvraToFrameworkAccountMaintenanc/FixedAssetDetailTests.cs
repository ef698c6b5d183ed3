/*
 * Edits fixed asset line F1 on the asset detail screen. The line loads from the accounts API, and
 * changing its status to Dismantled sets the change flag. A first save with a residual value that
 * is too high is refused with an alert and sends no save request. A second save with a lower value
 * posts the line with its disposal date, and the Closed event sets the closed flag.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.Framework.AccountMaintenance.ViewModel.Start.FixedAssetsMaintenance;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Tests.FrameworkCommon;
using Xunit;

namespace EvraTo.Tests.AccountMaintenance
{
    /// <summary>
    /// A fixed asset line edited in fixed assets maintenance: a disposal status asks for its
    /// documents, amounts above the purchase amount (its impairment counted once) are refused, and
    /// the disposed line is saved through the accounts API with its disposal date and the dialog
    /// closes.
    /// </summary>
    [Collection(FrameworkCommonCollection.Name)]
    public class FixedAssetDetailTests
    {
        [Fact]
        public async Task AnImpairedDismantledLine_IsSavedWithItsDisposalDate_AmountsAboveThePurchaseAreRefused()
        {
            // Purchase 10000, depreciation 6000, impairment 1500. With residual 5000 the three
            // amounts sum to 12500, which is over the purchase amount. With residual 2000 they sum
            // to 9500, which is within it.
            using (var api = new LocalApi(r => r.Path == "/api/v1/AccountsAPI/GetFixedAssetsItemDetail/F1"
                ? Tuple.Create(200, "{\"FixedAssetDetailId\":\"F1\",\"FahId\":\"H1\",\"Status\":\"Active\",\"PurchaseAmount\":10000,\"DepreciationAmount\":6000,\"IsImpairment\":true,\"ImpairmentValue\":1500}")
                : r.Path == "/api/v1/AccountsAPI/SaveFixedAssetDetail" ? Tuple.Create(200, "{}") : Tuple.Create(404, "")))
            {
                var program = PartTestHost.Program();
                var closed = false;
                var screen = new EditAssetDetailViewModel();
                screen.Closed += (s, e) => closed = true;
                screen.NavigateTo(new NavigationInfo(NavigationContext.DesignContext(), true), new Dictionary<string, object> { { "CanEdit", true }, { "FadId", "F1" }, { "CoyId", "C1" } });
                Assert.True(await PartTestHost.Until(() => screen.AssetDetail != null));
                await PartTestHost.Settle(api);
                // The status as loaded is the baseline; only a later change sets the flag.
                Assert.False(screen.IsStatusChanged);

                screen.AssetDetail.Status = "Dismantled";
                Assert.True(screen.IsStatusChanged);
                screen.AssetDetail.DisposalDate = new DateTime(2026, 5, 1);
                screen.AssetDetail.ResidualValue = 5000;
                screen.SaveCommand.Execute(null);
                // The refusal is seen as an alert among the dialog mock's recorded calls.
                Assert.True(await PartTestHost.Until(() => program.Dialogs.Invocations.Any(i => i.Arguments.Contains("Accumulated Depreciation, Residual Amount and Impairment Amount cannot be greater than Net Book value"))));
                Assert.DoesNotContain(api.Requests, r => r.Path.EndsWith("/SaveFixedAssetDetail"));

                screen.AssetDetail.ResidualValue = 2000;
                screen.SaveCommand.Execute(null);
                Assert.True(await PartTestHost.Until(() => closed));
                var sent = api.Requests.Single(r => r.Path.EndsWith("/SaveFixedAssetDetail")).Body;
                Assert.Contains("\"FadId\":\"F1\"", sent);
                Assert.Contains("\"Status\":\"Dismantled\"", sent);
                // The disposal date is sent under the name FadDisposalDate, serialised at
                // midnight.
                Assert.Contains("\"FadDisposalDate\":\"2026-05-01T00:00:00\"", sent);
            }
        }
    }
}
