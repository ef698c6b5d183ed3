/*
 * Walks the MTS interface error tab through a failed correction and then a successful one. The
 * stub serves the error list, the details of its one row, the update call and the lookup of other
 * errors for the same customer or supplier. The update answer is held in a local that the stub
 * reads on each call. The first save, answered false, must show the failure message and look for
 * nothing else. The second, answered true after the customer or supplier changed, must send both
 * edits, look up errors still carrying the old value and read the list again.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.Framework.AccountMaintenance.ViewModel.Start.MtsInterface;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Tests.FrameworkCommon;
using Xunit;

namespace EvraTo.Tests.AccountMaintenance
{
    /// <summary>
    /// An MTS interface error corrected: the chosen error's details come from the accounts API, the
    /// correction is saved and the list read again; a new customer/supplier looks for the other
    /// errors that still carry the old one; a failed update is shown.
    /// </summary>
    [Collection(FrameworkCommonCollection.Name)]
    public class MtsInterfaceErrorsTests
    {
        [Fact]
        public async Task ACorrection_IsSavedAndTheListReadAgain_ANewCustomerSupplierLooksForTheOldOnesErrors_AFailureIsShown()
        {
            // Read by the stub at call time; set to true before the second save.
            var updated = "false";
            using (var api = new LocalApi(r => r.Path == "/api/v1/AccountsAPI/GetMtsInterfaceErrorsList" ? Tuple.Create(200, "{\"Result\":[{\"RowId\":\"R1\",\"InvoiceNo\":\"INV1\"}],\"TotalPages\":1,\"TotalRecords\":1,\"PageSize\":50,\"PageNumber\":1}")
                : r.Path == "/api/v1/AccountsAPI/GetMtsInterfaceErrorDetails/R1" ? Tuple.Create(200, "{\"RowId\":\"R1\",\"CusSupp\":\"OLD1\"}")
                : r.Path == "/api/v1/AccountsAPI/UpdateMtsInterfaceErrorDetails" ? Tuple.Create(200, updated)
                : r.Path == "/api/v1/AccountsAPI/GetMtsErrorForSameCusSup/OLD1" ? Tuple.Create(200, "[]") : Tuple.Create(404, "")))
            {
                var program = PartTestHost.Program();
                var tab = new MtsInterfaceErrorsTabViewModel(NavigationContext.DesignContext());
                tab.Refresh(null);
                // The test waits until the tab holds a transaction, the details of row R1, the
                // only row in the list, before editing it.
                Assert.True(await PartTestHost.Until(() => tab.MtsTransaction != null));

                // Only the posting entity changes here, so the customer or supplier still has its
                // loaded value OLD1.
                tab.MtsTransaction.PostingEntity = "P2";
                tab.SaveCommand.Execute(null);
                Assert.True(await PartTestHost.Until(() => program.Dialogs.Invocations.Any(i => i.Arguments.Contains("MTS interface error transaction update failed."))));
                // A failed update must not go on to look for related errors.
                Assert.DoesNotContain(api.Requests, r => r.Path.Contains("GetMtsErrorForSameCusSup"));

                updated = "true";
                tab.MtsTransaction.CusSupp = "NEW1";
                tab.SaveCommand.Execute(null);
                Assert.True(await PartTestHost.Until(() => program.Dialogs.Invocations.Any(i => i.Arguments.Contains("Mts interface error transaction updated successfully."))));
                // Last picks the second update, whose body must still carry the posting entity set
                // before the failed attempt as well as the new customer or supplier.
                var sent = api.Requests.Last(r => r.Path.EndsWith("/UpdateMtsInterfaceErrorDetails")).Body;
                Assert.Contains("\"CusSupp\":\"NEW1\"", sent);
                Assert.Contains("\"PostingEntity\":\"P2\"", sent);
                // The lookup uses the old value OLD1, not NEW1, because it looks for errors still
                // carrying the value being replaced.
                Assert.Contains(api.Requests, r => r.Path.EndsWith("/GetMtsErrorForSameCusSup/OLD1"));
                // A second list read follows the successful save.
                Assert.True(await PartTestHost.Until(() => api.Requests.Count(r => r.Path.EndsWith("/GetMtsInterfaceErrorsList")) == 2));
            }
        }
    }
}
