using System;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.ManagementOfChange;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.ManagementOfChange.ViewModel.Start.Escalate;
using EvraTo.Tests.FrameworkCommon;
using Xunit;

namespace EvraTo.Tests.ManagementOfChange
{
    /// <summary>
    /// Escalating a change's task: the escalation offers the office roles of the shared role list
    /// (no vessel roles), starts on the escalation's own role, and records the role the user picks.
    /// </summary>
    [Collection(FrameworkCommonCollection.Name)]
    public class EscalationTests
    {
        [Fact]
        public async Task TheEscalation_OffersOfficeRolesOnly_AndRecordsThePickedRole()
        {
            const string roles = "[{\"RoleIdentifier\":\"Master\",\"RoleName\":\"Master\",\"IsApplicableForVessel\":true},"
                + "{\"RoleIdentifier\":\"BaseDirector\",\"RoleName\":\"Base Director\"},{\"RoleIdentifier\":\"Purchaser\",\"RoleName\":\"Purchaser\"}]";
            using (var api = new LocalApi(r => r.Path == "/api/V1/SharedAPI/GetAllRoleList" ? Tuple.Create(200, roles) : Tuple.Create(404, "")))
            {
                PartTestHost.Program();
                var context = NavigationContext.DesignContext();
                var escalation = new MOCTaskEscalationViewModel(new MOCTaskEscalation { RoleIdentifier = "Purchaser" }, context);
                var tab = new EscalateDetailsTabViewModel(context, escalation, "V1", "MOD1");

                tab.Refresh(escalation);

                Assert.True(await PartTestHost.Until(() => tab.SelectedRole != null));
                Assert.Equal(new[] { "Base Director", "Purchaser" }, tab.RoleList.Select(r => r.RoleName));
                Assert.Equal("Purchaser", tab.SelectedRole.RoleIdentifier);

                tab.SelectedRole = tab.RoleList[0];

                Assert.Equal("Base Director", escalation.RoleName);
                await PartTestHost.Settle(api);
            }
        }
    }
}
