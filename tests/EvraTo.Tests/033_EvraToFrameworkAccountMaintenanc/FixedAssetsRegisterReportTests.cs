using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.Framework.AccountMaintenance.ViewModel.Start.FixedAssetsMaintenance;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Tests.FrameworkCommon;
using Xunit;

namespace EvraTo.Tests.AccountMaintenance
{
    /// <summary>
    /// The assets register report's dialog offers the statuses of assets still held: disposed,
    /// fully depreciated and inactive ones are left out of its status list.
    /// </summary>
    [Collection(FrameworkCommonCollection.Name)]
    public class FixedAssetsRegisterReportTests
    {
        [Fact]
        public async Task TheRegisterReport_OffersTheStatusesOfAssetsStillHeld()
        {
            using (var api = new LocalApi(r => r.Path == "/api/v1/AccountsAPI/GetFixedAssetStatusList"
                ? Tuple.Create(200, "[{\"Identifier\":\"Active\"},{\"Identifier\":\"New\"},{\"Identifier\":\"Disposed\"},{\"Identifier\":\"Fully_Depreciated\"},{\"Identifier\":\"Inactive\"}]")
                : Tuple.Create(404, "")))
            {
                PartTestHost.Program();
                // The dialog's view model is internal to the module; the module registers it for
                // its view by this name.
                var type = typeof(EditAssetDetailViewModel).Assembly.GetType("EvraTo.Framework.AccountMaintenance.ViewModel.Start.FixedAssetsMaintenance.FixedAssetsReportDialogViewModel");
                var dialog = (BaseNavigationViewModel)Activator.CreateInstance(type);
                dialog.NavigateTo(new NavigationInfo(NavigationContext.DesignContext(), true), new Dictionary<string, object> { { "IsVessel", false }, { "Is Disposal Report", false } });
                Func<IEnumerable<LookupViewModel>> statuses = () => (IEnumerable<LookupViewModel>)type.GetProperty("FixedAssetsStatusList").GetValue(dialog);
                Assert.True(await PartTestHost.Until(() => statuses() != null));

                Assert.Equal(new[] { "Active", "New" }, statuses().Select(s => s.Identifier));
            }
        }
    }
}
