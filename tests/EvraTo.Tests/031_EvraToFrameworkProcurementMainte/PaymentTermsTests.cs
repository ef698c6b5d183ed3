/*
 * Loads a company's payment terms and saves them against a LocalApi fake. The fake answers the
 * terms for C1, fails the save with 500, and returns 404 for everything else, including any
 * country list. The dialog service mock flips a flag when the expected error alert is raised, and
 * after saving the test waits on that flag.
 */
using System;
using System.Threading.Tasks;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.ProcurementMaintenance.ViewModel.Start.CompanyMaintainer.Accounts;
using EvraTo.Tests.FrameworkCommon;
using Moq;
using Xunit;

namespace EvraTo.Tests.ProcurementMaintenance
{
    /// <summary>
    /// A company's payment terms: the tab loads the terms even when the country list does not
    /// come, and a save the server refuses is reported as failed.
    /// </summary>
    [Collection(FrameworkCommonCollection.Name)]
    public class PaymentTermsTests
    {
        [Fact]
        public async Task TheTermsLoadWithoutCountries_AndAFailedSaveIsReported()
        {
            // Only the terms and save routes are answered; the 404 for every other path is how the
            // missing country list is simulated.
            using (var api = new LocalApi(r => r.Path.EndsWith("/GetCompanyPaymentTermsByCompanyId/C1") ? Tuple.Create(200, "{\"CompanyId\":\"C1\",\"CreditDays\":30}")
                : r.Path.EndsWith("/SaveCompanyPaymentTerms") ? Tuple.Create(500, "") : Tuple.Create(404, "")))
            {
                var program = PartTestHost.Program();
                var failed = false;
                // The callback fires only for the Error type with this exact text, so any other
                // message leaves failed false and the wait comes back false.
                program.Dialogs.Setup(d => d.AlertOnUI(MessageType.Error, "Company Payment Terms save failed")).Callback(() => failed = true);
                var terms = new PaymentTermsViewModel(NavigationContext.DesignContext());

                terms.Refresh("C1");
                // Loading counts as done once DiscountCollection exists and IsBusy is cleared.
                Assert.True(await PartTestHost.Until(() => terms.DiscountCollection != null && !terms.IsBusy));
                Assert.Equal("C1", terms.CompanyPaymentTerms.Entity.CompanyId);

                terms.CompanyPaymentTerms.LocationCode = "GLAS00000001";
                terms.SaveCommand.Execute(null);

                Assert.True(await PartTestHost.Until(() => failed));
                await PartTestHost.Settle(api);
            }
        }
    }
}
