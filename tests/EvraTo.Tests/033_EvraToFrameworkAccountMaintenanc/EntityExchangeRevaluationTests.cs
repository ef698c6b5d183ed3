/*
 * Checks that the exchange revaluation start screen lets a user denied both security keys run the
 * dry-run command with false but not with true. The module service is a mock whose two key lookups
 * each return a permission set to false, and the API serves an empty company list for the user.
 */
using System;
using System.Threading.Tasks;
using EvraTo.Framework.AccountMaintenance.ViewModel.Start.EntityExchangeRevaluation;
using EvraTo.Framework.Common.Model.SharedAPI;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Tests.FrameworkCommon;
using Moq;
using Xunit;

namespace EvraTo.Tests.AccountMaintenance
{
    /// <summary>
    /// The entity exchange revaluation start screen: a user without the run revaluation key or the
    /// rerun key may still dry run a batch but not commit one.
    /// </summary>
    [Collection(FrameworkCommonCollection.Name)]
    public class EntityExchangeRevaluationTests
    {
        [Fact]
        public async Task WithoutTheRunOrRerunKey_ABatchCanBeDryRun_ButNotCommitted()
        {
            using (var api = new LocalApi(r => r.Path == "/api/v1/AccountsAPI/GetEntityAccCompanyByUser" ? Tuple.Create(200, "[]") : Tuple.Create(404, "")))
            {
                var modules = new Mock<IModuleService>();
                PartTestHost.Program(modules: modules);
                // These setups are added after Program receives the mock but before the page is
                // created, so the page's key lookups see them.
                modules.Setup(m => m.GetSecurityKey("AccountMaintenance", "7ADFE353-4A62-4D6D-9E69-0C32965F16FB")).Returns(new ControlPermission { Permission = false });
                modules.Setup(m => m.GetSecurityKey("AccountMaintenance", "9088FACA-2F6B-4C80-8A7C-81DFB5EE1E3B")).Returns(new ControlPermission { Permission = false });
                var page = new EntityExchangeRevaluationStartViewModel();
                page.NavigateTo(new NavigationInfo(NavigationContext.DesignContext(), false), null);
                await PartTestHost.Settle(api);

                // Only the argument changes between these checks: true is refused and false is
                // allowed.
                Assert.False(page.DryRunCommand.CanExecute(true));
                Assert.True(page.DryRunCommand.CanExecute(false));
            }
        }
    }
}
