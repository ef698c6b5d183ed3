/*
 * The single test registers a session for user U1 and builds the internal overview view model. It
 * passes the converter's output to the replication command, as the view's binding would. It then
 * checks the parameters the overview sets: tab 0, filter 1, the vessel status view key, and the
 * title in AdditionalProperty. The overview is cleaned up at the end.
 */
using System;
using System.Globalization;
using System.Windows.Data;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Model.Dashboards.Superintendent;
using EvraTo.Framework.Dashboard.Superintendent.Model;
using EvraTo.Framework.Dashboard.Superintendent.Shared.ViewModels;
using EvraTo.Framework.Resource.Converters;
using EvraTo.Tests.FrameworkCommon;
using Microsoft.Practices.Prism.PubSubEvents;
using Microsoft.Practices.Unity;
using Moq;
using Xunit;

namespace EvraTo.Tests.DashboardSuperintendent
{
    /// <summary>
    /// A replication count of the overview: its view hands the count's title and its tag through
    /// the shared list converter, and the overview opens the vessel list's replication tab on the
    /// transport filter the tag names, with the title.
    /// </summary>
    [Collection(FrameworkCommonCollection.Name)]
    public class ReplicationCountTests
    {
        private static object Get(object o, string name) => o.GetType().GetProperty(name).GetValue(o);

        [Fact]
        public void AnAutoReplicationCount_OpensTheReplicationTabOnItsTransport_WithItsTitle()
        {
            var program = PartTestHost.Program();
            var session = new Mock<IUserSession>();
            session.Setup(s => s.GetCurrentUser()).ReturnsAsync(new User { UserId = "U1" });
            program.Container.RegisterInstance(session.Object);
            var assembly = typeof(VesselListViewModel).Assembly;
            var overview = Activator.CreateInstance(assembly.GetType("EvraTo.Framework.Dashboard.Superintendent.ViewModel.Overview.OverviewViewModel"), new EventAggregator());

            // The first value is the count's title and the second its tag; the converter packs
            // both into the single command parameter.
            var parameter = ((IMultiValueConverter)new MultiBindingListConverter()).Convert(new object[] { "Pending Auto Replication", "Auto Replication" }, typeof(object), null, CultureInfo.InvariantCulture);
            ((GalaSoft.MvvmLight.Command.RelayCommand<object>)Get(overview, "NavigateReplicationCommand")).Execute(parameter);

            var opened = (DashboardContentParameters)Get(overview, "Parameters");
            Assert.Equal(0, opened.TabIndex);
            // The tag "Auto Replication" selects transport filter 1.
            Assert.Equal(1, opened.FilterIndex);
            Assert.Equal("VesselStatusMaxView", opened.ViewKey);
            // The title travels to the vessel list unchanged in AdditionalProperty.
            Assert.Equal("Pending Auto Replication", opened.AdditionalProperty);
            ((GalaSoft.MvvmLight.ICleanup)overview).Cleanup();
        }
    }
}
