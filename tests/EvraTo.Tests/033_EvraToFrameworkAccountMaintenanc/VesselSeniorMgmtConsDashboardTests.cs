/*
 * Two tests drive the senior management consolidated dashboard view models against a LocalApi
 * whose handler answers by request path. The first swaps IModuleService for a Moq mock that lists
 * the Invoicing and Ledger modules, then checks which module-access flags the start page raises
 * after navigation. The second builds an awaiting-approval invoice row and watches its
 * PropertyChanged events until the progress text is announced. Each test ends by awaiting
 * PartTestHost.Settle on its api inside the using block.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.Framework.AccountMaintenance.ViewModel.Start.VesSeniorMgmtConsDashboard;
using EvraTo.Framework.Common.Model.Finance;
using EvraTo.Framework.Common.Model.SharedAPI;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Tests.FrameworkCommon;
using Microsoft.Practices.Unity;
using Moq;
using Xunit;

namespace EvraTo.Tests.AccountMaintenance
{
    /// <summary>
    /// The vessel senior management consolidated dashboard: the user's modules open its links, and
    /// a non-PO invoice awaiting approval shows its progress such as "(1/3)".
    /// </summary>
    [Collection(FrameworkCommonCollection.Name)]
    public class VesselSeniorMgmtConsDashboardTests
    {
        [Fact]
        public async Task TheUsersModules_GiveTheDashboardItsModuleAccess()
        {
            // Every path answers 404 here, so the module list can come only from the mock.
            using (var api = new LocalApi(r => Tuple.Create(404, "")))
            {
                var modules = new Mock<IModuleService>();
                modules.Setup(m => m.GetModules()).ReturnsAsync(new List<Module> { new Module { ModuleName = "Invoicing" }, new Module { ModuleName = "Ledger" } });
                var program = PartTestHost.Program(modules: modules);
                // A mocked IUserSession is put into the program's container before the page is
                // constructed.
                program.Container.RegisterInstance(new Mock<IUserSession>().Object);
                var page = new VesselSeniorMgmtConsStartViewModel();
                page.NavigateTo(new NavigationInfo(NavigationContext.DesignContext(), false), null);

                // The flag is polled rather than read at once. Invoicing is in the mock list, so
                // it is expected true; no Purchasing module is listed, so that flag is expected
                // false.
                Assert.True(await PartTestHost.Until(() => page.IsLedgerModuleAccess));
                Assert.True(page.IsInvoicingModuleAccess);
                Assert.False(page.IsPurchasingModuleAccess);
                await PartTestHost.Settle(api);
            }
        }

        [Fact]
        public async Task AnInvoicePastItsFirstLevel_ShowsItsProgressText()
        {
            using (var api = new LocalApi(r => r.Path == "/api/v1/AccountsAPI/GetInvoiceAuditLog" ? Tuple.Create(200, "[]") : Tuple.Create(404, "")))
            {
                PartTestHost.Program();
                // AuthLevelDone 1 and RequiredAuthLevel 3 are the two numbers expected in the text
                // "(1/3)". InvoiceAuthorisationLevel 2 puts the invoice past its first level.
                var invoice = new VesNonPOAwaitingApprovalResViewModel(new VesNonPOAwaitingApprovalRes { CoyId = "C1", VoucherNo = "V1", InvoiceAuthorisationLevel = 2, AuthLevelDone = 1, RequiredAuthLevel = 3 },
                    null, null, NavigationContext.DesignContext());
                // A ConcurrentQueue collects the property names, so events raised off the test's
                // thread can be added while Until reads the queue.
                var changed = new ConcurrentQueue<string>();
                invoice.PropertyChanged += (s, e) => changed.Enqueue(e.PropertyName);

                // The test waits for RequiredAuthLevelVisibility, then checks that
                // RequiredAuthLevelDone was also announced before the text itself is read.
                Assert.True(await PartTestHost.Until(() => changed.Contains(nameof(invoice.RequiredAuthLevelVisibility))));
                Assert.Contains(nameof(invoice.RequiredAuthLevelDone), changed);
                Assert.Equal("(1/3)", invoice.RequiredAuthLevelDone);
                await PartTestHost.Settle(api);
            }
        }
    }
}
