using EvraTo.Contracts.Custom.Crew;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Tests.FrameworkCommon;
using Xunit;

namespace EvraTo.Tests.Crew
{
    /// <summary>
    /// A crew change asks the user before signing on a seafarer who has not agreed to every policy
    /// of the service: the on-signer counts as signed only once the agreed policies reach the total.
    /// </summary>
    [Collection(FrameworkCommonCollection.Name)]
    public class CrewChangePolicyTests
    {
        [Fact]
        public void AnOnSignerWithAPolicyOutstanding_IsNotAllPolicySigned()
        {
            PartTestHost.Program();
            var change = new CrewChangeDetailViewModel(new CrewChangeDetail { IsSignOn = true, AgreedPolicyCount = 2, TotalPolicyCount = 3 }, NavigationContext.DesignContext());
            Assert.False(change.IsAllPolicySigned);
            change.Entity.AgreedPolicyCount = 3;
            Assert.True(change.IsAllPolicySigned);
        }
    }
}
