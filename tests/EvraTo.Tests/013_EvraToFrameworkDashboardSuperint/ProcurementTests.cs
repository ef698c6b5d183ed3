/*
 * The tests reach the module's internal procurement view models and content enum by reflection.
 * The tile test refreshes on tab 2, then checks that the order status is shown, that the budget
 * can be selected and that the command raised CanExecuteChanged. The maximised-view test runs the
 * command before any refresh and verifies the region navigation it requests. The budget view's
 * test publishes a refresh with no parameters and passes as long as nothing throws.
 */
using System;
using System.Windows.Input;
using EvraTo.Framework.Dashboard.Superintendent.Model;
using EvraTo.Framework.Dashboard.Superintendent.Shared.Events;
using EvraTo.Framework.Dashboard.Superintendent.Shared.ViewModels;
using EvraTo.Framework.Dashboard.Superintendent.ViewModel.Procurement;
using EvraTo.Tests.FrameworkCommon;
using Microsoft.Practices.Prism.PubSubEvents;
using Microsoft.Practices.Prism.Regions;
using Moq;
using Xunit;

namespace EvraTo.Tests.DashboardSuperintendent
{
    /// <summary>
    /// The procurement and budget tile and its maximised view: each switches its content between
    /// the budget and the order status.
    /// </summary>
    [Collection(FrameworkCommonCollection.Name)]
    public class ProcurementTests
    {
        private const string ViewModels = "EvraTo.Framework.Dashboard.Superintendent.ViewModel.Procurement.";

        private static object Get(object o, string name) => o.GetType().GetProperty(name).GetValue(o);

        /// <summary>
        /// ProcurementContentType is internal, so its values are parsed by name from the module's
        /// assembly.
        /// </summary>
        private static object Content(string name) => Enum.Parse(typeof(VesselListViewModel).Assembly.GetType(ViewModels + "ProcurementContentType"), name);

        private static object Create(string type, params object[] arguments) => Activator.CreateInstance(typeof(VesselListViewModel).Assembly.GetType(ViewModels + type), arguments);

        [Fact]
        public void TheTile_RefreshedOnTheOrderStatusTab_ShowsTheOrderStatus_AndOffersTheBudget()
        {
            PartTestHost.Program();
            var tile = Create("ProcurementAndBudgetViewModel", new Mock<IRegionManager>().Object, new EventAggregator());
            var command = (ICommand)Get(tile, "NavigateToContentCommand");
            // The flag records whether the command raised CanExecuteChanged, so that bound buttons
            // re-query the command after the refresh.
            var rechecked = false;
            command.CanExecuteChanged += (s, e) => rechecked = true;

            // Tab 2 opens the order status; IsAlwaysRefresh is set together with it.
            tile.GetType().GetMethod("Refresh", new[] { typeof(DashboardContentParameters) }).Invoke(tile, new object[] { new DashboardContentParameters { IsAlwaysRefresh = true, TabIndex = 2 } });

            Assert.Equal(Content("OrderStatus"), Get(tile, "CurrentContentType"));
            // With the order status showing, the command must allow a switch to the budget.
            Assert.True(command.CanExecute(Content("Budget")));
            Assert.True(rechecked);
        }

        [Fact]
        public void TheMaximisedView_OpensTheOrderStatus_BeforeItsFirstRefresh()
        {
            PartTestHost.Program();
            var regions = new Mock<IRegionManager>();
            var view = Create("ProcurementAndBudgetMaxViewModel", regions.Object, new EventAggregator());

            ((ICommand)Get(view, "NavigateToContentCommand")).Execute(Content("OrderStatus"));

            // No refresh has run, so this checks that the command alone navigates the procurement
            // max content region to the order status view.
            regions.Verify(r => r.RequestNavigate("Dashboard.Superintendent.ProcurementMaxContentRegion", "ProcurementOrderStatusView", It.IsAny<NavigationParameters>()));
        }

        [Fact]
        public void TheBudgetView_TakesADashboardRefreshWithNoParameters()
        {
            PartTestHost.Program();
            // The view gets its own aggregator, so the published event reaches only this view.
            var events = new EventAggregator();
            new ProcurementBudgetMaxViewModel(events);

            // The start view publishes a refresh without parameters when it has none; the view
            // takes it without throwing.
            events.GetEvent<RefreshDashboardContentEvent>().Publish(null);
        }
    }
}
