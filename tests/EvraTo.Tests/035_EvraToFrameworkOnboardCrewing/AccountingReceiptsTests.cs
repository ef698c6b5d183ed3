/*
 * One test opens the receipts screen in edit mode for the saved welfare transaction OBA1, dated 17
 * March 2020. LocalApi returns that transaction, with type T1 and payscale P1, on its detail path
 * and an empty list on every other path. Once the receipt has arrived and the api has settled, the
 * test checks the loaded type and payscale. It also checks that the selectable dates run from the
 * first to the last day of the receipt's month.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared.Enumerations.Vessel;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.OnboardCrewing.ViewModel.Accounting.ReceiptsAndPayments;
using EvraTo.Framework.OnboardCrewing.ViewModel.Data;
using EvraTo.Tests.FrameworkCommon;
using Xunit;

namespace EvraTo.Tests.OnboardCrewing
{
    /// <summary>
    /// Editing a saved welfare receipt: the receipt comes from the vessel onboard crew API with its
    /// own transaction type and payscale, both kept for the save, and the date picker covers the
    /// receipt's month.
    /// </summary>
    [Collection(FrameworkCommonCollection.Name)]
    public class AccountingReceiptsTests
    {
        [Fact]
        public async Task ASavedReceiptOpenedForEditing_KeepsItsPayscale_AndItsMonth()
        {
            // The fallback answers 200 with "[]" rather than 404, so any other list request the
            // screen makes succeeds with no items.
            using (var api = new LocalApi(r => r.Path == "/api/v1/VesselOnboardCrewAPI/GetTransactionDetailById/OBA1"
                ? Tuple.Create(200, "{\"ObaId\":\"OBA1\",\"VesselId\":\"V1\",\"AccountType\":\"Welfare\",\"TransactionTypeId\":\"T1\",\"PsnId\":\"P1\",\"TransactionDate\":\"2020-03-17T00:00:00\",\"AccountCurAmount\":10}")
                : Tuple.Create(200, "[]")))
            {
                PartTestHost.Program();
                var screen = new AccountingReceiptsNavigationViewModel();
                screen.NavigateTo(new NavigationInfo(NavigationContext.DesignContext(), true), new Dictionary<string, object>
                {
                    { "VesselId", "V1" },
                    { "AccountType", OBAccountType.Welfare },
                    { "TransactionId", "OBA1" },
                    { "TransactionDate", new DateTime(2020, 3, 17) },
                    { "ParamterDetails", new CrewOnboardParameters { AccountCurrencyId = "USD", OahId = "OAH1" } }
                });
                // The test polls for ObaId OBA1, so it waits for the loaded receipt and not just
                // for ReceiptDetails to become non-null.
                Assert.True(await PartTestHost.Until(() => screen.ReceiptDetails != null && screen.ReceiptDetails.ObaId == "OBA1"));
                await PartTestHost.Settle(api);

                // T1 and P1 come only from the API response, since the navigation parameters carry
                // neither.
                Assert.Equal("T1", screen.ReceiptDetails.TransactionTypeId);
                Assert.Equal("P1", screen.ReceiptDetails.PsnId);
                // For 17 March 2020 the range runs from 1 March to 31 March, the receipt's whole
                // month.
                Assert.Equal(new DateTime(2020, 3, 1), screen.SelectableStartDate);
                Assert.Equal(new DateTime(2020, 3, 31), screen.SelectableEndDate);
            }
        }
    }
}
