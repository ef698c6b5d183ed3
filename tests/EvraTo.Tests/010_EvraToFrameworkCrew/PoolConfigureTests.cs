using System;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Contracts.Custom.Crew;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Crew.ViewModel.Data;
using EvraTo.Framework.Crew.ViewModel.Start.CrewList;
using EvraTo.Tests.FrameworkCommon;
using GalaSoft.MvvmLight.Messaging;
using Xunit;

namespace EvraTo.Tests.Crew
{
    /// <summary>
    /// A vessel's planning configuration saved on its configure tab: the crew list and the
    /// planning schedule are told the vessel's configuration was updated, as they reload on it.
    /// </summary>
    [Collection(FrameworkCommonCollection.Name)]
    public class PoolConfigureTests
    {
        [Fact]
        public async Task ASavedConfiguration_IsSentAsUpdated()
        {
            using (var api = new LocalApi(r => r.Path.EndsWith("/SaveVesPlanningConfiguration") ? Tuple.Create(200, "true")
                : r.Path.Contains("GetVesselPlanningConfiguration") ? Tuple.Create(200, "{\"VesselId\":\"V1\"}") : Tuple.Create(200, "null")))
            {
                var program = PartTestHost.Program();
                ChangeTypes? sent = null;
                Messenger.Default.Register<EntityChangedMessage<VesselPlanningConfiguration>>(this, m => sent = m.ChangeType);
                var context = NavigationContext.DesignContext();
                var tab = new PoolConfigureTabViewModel(context);
                tab.NavigateRefresh(new UserVesselHierarchyItem(context, null, new UserMenuItem { Identifier = "V1", DisplayText = "Evra Star" }));
                tab.IsSelected = true;
                Assert.True(await PartTestHost.Until(() => tab.VesselPoolConfigurationCollection != null && !tab.IsBusy));
                await Task.Delay(500);

                context.AddIsDirty(context.ID);
                Assert.True(tab.SaveCommand.CanExecute(null));
                tab.SaveCommand.Execute(null);

                Assert.True(await PartTestHost.Until(() => sent != null));
                Messenger.Default.Unregister(this);
                Assert.Equal(ChangeTypes.Updated, sent);
                await PartTestHost.Settle(api);
            }
        }
    }
}
