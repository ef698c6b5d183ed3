/*
 * Checks that the client authorisation command, on an order awaiting authorisation, opens a
 * sign-in dialog instead of authorising straight away. The stub reports that client authorisation
 * is required and that the vessel is in purchasing management. Navigation is captured through a
 * mocked INavigationService wrapped in a real ModuleNavigationService, and the test asserts on the
 * dialog's name and on the adhoc authentication parameter it receives.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared.Contracts.Purchasing;
using EvraTo.DataServices.Shared.Enumerations.Purchasing;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.ModuleNavigation;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Purchasing.ViewModel.Data;
using EvraTo.Framework.Purchasing.ViewModel.Start.AuthoriseOrder;
using EvraTo.Tests.FrameworkCommon;
using Microsoft.Practices.Unity;
using Moq;
using Xunit;

namespace EvraTo.Tests.Purchasing
{
    /// <summary>
    /// The client's authorisation of an order awaiting it: with the vessel still in purchasing
    /// management, the user is asked to sign in again (the order authorisation setting) before
    /// the order is authorised.
    /// </summary>
    [Collection(FrameworkCommonCollection.Name)]
    public class OrderAuthoriseTests
    {
        [Fact]
        public async Task AuthorisingForTheClient_AsksTheUserToSignInAgain()
        {
            // Paths other than these two get status 200 with a null body rather than a 404, so the
            // tab's other lookups come back empty.
            using (var api = new LocalApi(r => r.Path == "/api/v1/PurchasingAPI/CheckOrderAuthorisationPending" ? Tuple.Create(200, "{\"IsClientAuthorisationRequired\":true}")
                : r.Path.EndsWith("/CheckVesselIsInPurchasingManagement") ? Tuple.Create(200, "true") : Tuple.Create(200, "null")))
            {
                var program = PartTestHost.Program();
                // A bare IUserSession mock is registered so the tab can resolve one from the
                // container; its members return Moq's defaults.
                program.Container.RegisterInstance(new Mock<IUserSession>().Object);
                var navigation = new Mock<INavigationService>();
                program.Container.RegisterInstance<IModuleNavigationService>(new ModuleNavigationService(navigation.Object));
                var context = NavigationContext.DesignContext();
                var tab = new OrderAuthoriseViewModel(context);
                tab.NavigateRefresh(new OrderItemViewModel(new OrderPreview { AccountingCompanyId = "C1", OrderNumber = "PO1", VesselId = "V1", OrderStage = PurchaseOrderStage.Authorise, OrderStatus = PurchaseOrderStatus.Ordered }, context));
                // NavigateRefresh is not awaited, so the command is polled until the loaded
                // pending check lets it execute.
                Assert.True(await PartTestHost.Until(() => tab.AuthoriseClientCommand.CanExecute(null)));

                tab.AuthoriseClientCommand.Execute(null);

                Assert.True(await PartTestHost.Until(() => navigation.Invocations.Count(i => i.Method.Name == "NavigateDialog") > 0));
                // The ViewModelName entry is cast to ModulesForAdhocAuthentication, so it must
                // hold that enum value itself; a string holding its name would fail the cast.
                navigation.Verify(n => n.NavigateDialog("Purchasing", "OrderAuthoriseLoginView", context, It.Is<Dictionary<string, object>>(p => (ModulesForAdhocAuthentication)p["ViewModelName"] == ModulesForAdhocAuthentication.OrderAuthorisation)));
                await PartTestHost.Settle(api);
            }
        }
    }
}
