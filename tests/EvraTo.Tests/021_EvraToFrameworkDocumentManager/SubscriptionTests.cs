using System;
using System.Collections.Generic;
using System.Linq;
using EvraTo.Contracts.Custom.DocumentManager;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.DocumentManager.Data;
using EvraTo.Tests.FrameworkCommon;
using Xunit;

namespace EvraTo.Tests.DocumentManager
{
    /// <summary>
    /// A folder's vessel subscription: the subscribe vessels dialog (ModuleInit's
    /// "SubscribeVesselsView") filters its list through a WPF collection view, which Mono lacks,
    /// so this goes through the vessel list it fills: the vessels the dialog names as subscribed
    /// come ticked, and a user's tick reaches the dialog.
    /// </summary>
    [Collection(FrameworkCommonCollection.Name)]
    public class SubscriptionTests
    {
        [Fact]
        public void TheSubscribedVesselsComeTicked_AndAUsersTickIsReported()
        {
            new ProgramServices(ProgramServices.Jwt("jwt-1"));
            var loaded = false;
            var ticks = 0;
            var vessels = new DocManSubscriptionVesselCollectionViewModel(NavigationContext.DesignContext())
            {
                OnVesselListRefreshComplete = () => loaded = true
            };
            vessels.VesselIdRequested += (sender, ids) => ids.Add("V2");
            vessels.IsSelectedChanged += (sender, e) => ticks++;

            vessels.InitCollection(new List<DocManVesselDetails>
            {
                new DocManVesselDetails { VesselId = "V1", VesselName = "Alpha" },
                new DocManVesselDetails { VesselId = "V2", VesselName = "Bravo" }
            });

            Assert.True(loaded);
            Assert.Equal(new[] { "V2" }, vessels.Where(v => v.IsSelected == true).Select(v => v.VesselId));
            Assert.Equal(0, ticks);

            vessels.Single(v => v.VesselId == "V1").IsSelected = true;
            Assert.Equal(1, ticks);
        }
    }
}
