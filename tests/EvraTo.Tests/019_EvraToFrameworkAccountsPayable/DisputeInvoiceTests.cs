/*
 * Checks resolving an invoice's dispute. The dialog opens in resolve mode for invoice header IH1
 * and fetches the recipient of the invoice's previous dispute. Saving with only a comment then
 * sends the dispute request to that recipient, with the comment as the reason and the resolved
 * flag set.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared.Contracts.Accounts;
using EvraTo.Framework.AccountsPayable.ViewModel.Start.AccountsPayable.SubViewModels;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Tests.FrameworkCommon;
using Xunit;

namespace EvraTo.Tests.AccountsPayable
{
    /// <summary>
    /// Resolving an invoice's dispute: the dialog opened in resolve mode takes the recipient of the
    /// invoice's previous dispute, so a comment alone resolves it.
    /// </summary>
    [Collection(FrameworkCommonCollection.Name)]
    public class DisputeInvoiceTests
    {
        [Fact]
        public async Task ADisputeResolvedWithOnlyAComment_IsSentToThePreviousDisputesRecipient()
        {
            // The recipient lookup answers only when the invoice header id IH1 is in the path, so
            // a request for another invoice gets 404.
            using (var api = new LocalApi(r => r.Path.EndsWith("/GetPreviousDisputeInvRecipient/IH1") ? Tuple.Create(200, "{\"UserId\":\"U7\",\"UserName\":\"Ann Lee\",\"UserEmail\":\"ann.lee@example.com\"}")
                : r.Path.EndsWith("/DisputeOrResolveDisputeApInvoice") ? Tuple.Create(200, "true") : Tuple.Create(404, "")))
            {
                PartTestHost.Program();
                var dialog = new DisputeAPInvoiceViewModel();
                // "IsDisputeResolved" set to true opens resolve mode. The "Action" entry is a
                // no-op callback.
                dialog.NavigateTo(new NavigationInfo(NavigationContext.DesignContext(), true), new Dictionary<string, object>
                {
                    { "SelectedItem", new AccountsPayableInvoice { InvoiceHeaderId = "IH1", InvoiceNumber = "INV1", AccountingCompanyID = "AC1" } },
                    { "IsDisputeResolved", true }, { "VesselName", "Vessel A" }, { "Title", "Resolve Dispute AP Invoice - INV1 (AC1)" }, { "Action", (Action)(() => { }) },
                });

                // Save must wait until the previous recipient has been loaded into the dialog.
                Assert.True(await PartTestHost.Until(() => dialog.SelectedRecipientDetails != null));
                // Only a comment is entered. No recipient is picked by hand.
                dialog.Comments = "Credit note received";
                dialog.SaveCommand.Execute(null);

                Assert.True(await PartTestHost.Until(() => api.Requests.Any(r => r.Path.EndsWith("/DisputeOrResolveDisputeApInvoice"))));
                var body = api.Requests.Single(r => r.Path.EndsWith("/DisputeOrResolveDisputeApInvoice")).Body;
                Assert.Contains("\"InvoiceHeaderId\":\"IH1\"", body);
                // U7 is the user from the previous dispute lookup.
                Assert.Contains("\"RecipientUserId\":\"U7\"", body);
                Assert.Contains("\"Reason\":\"Credit note received\"", body);
                // The flag passed in the navigation dictionary is carried into the request body.
                Assert.Contains("\"IsDisputeResolved\":true", body);
                await PartTestHost.Settle(api);
            }
        }
    }
}
