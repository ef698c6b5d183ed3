/*
 * Checks that the vessel roll and clear dialog takes its accounting company from the picked
 * vessel, and clears it when a vessel without one is picked. A mocked user session supplies the
 * current user, and the stub answers the additional info lookup only for company C1. Picking a
 * vessel with C1 must select that company and enable commit. Picking one with no company
 * afterwards must clear the selection and disable commit rather than keep C1.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.Framework.AccountMaintenance.ViewModel.Start.RollAndClear;
using EvraTo.Framework.Common.Module.ViewModel.Lookups.Data;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Tests.FrameworkCommon;
using Microsoft.Practices.Unity;
using Moq;
using Xunit;

namespace EvraTo.Tests.AccountMaintenance
{
    /// <summary>
    /// The vessel roll and clear: the company follows the picked vessel, and a vessel with no
    /// accounting company leaves no company to roll and clear, not the one picked before.
    /// </summary>
    [Collection(FrameworkCommonCollection.Name)]
    public class RollAndClearTests
    {
        [Fact]
        public async Task AVesselWithoutCompany_PickedAfterAnother_LeavesNoCompanyToCommit()
        {
            using (var api = new LocalApi(r => r.Path == "/api/v1/AccountsAPI/GetAccCompanyAdditionalInfo/C1"
                ? Tuple.Create(200, "{\"AccountingCompanyId\":\"C1\",\"IsInactive\":false}")
                : Tuple.Create(404, "")))
            {
                var program = PartTestHost.Program();
                // The mock returns user U1 from GetCurrentUser and is registered on the container
                // before the dialog is created.
                var session = new Mock<IUserSession>();
                session.Setup(s => s.GetCurrentUser()).ReturnsAsync(new User { UserId = "U1" });
                program.Container.RegisterInstance(session.Object);
                var dialog = new RollAndClearDialogViewModel();
                dialog.NavigateTo(new NavigationInfo(NavigationContext.DesignContext(), true), new Dictionary<string, object> { { "IsCalledForEntityRollAndClear", false } });
                Assert.True(await PartTestHost.Until(() => dialog.VesselLookupControl != null));
                // Calls made while the dialog starts are let finish before a vessel is picked.
                await PartTestHost.Settle(api);

                dialog.VesselLookupControl.SelectedItem = Vessel("V1", "C1");
                // Commit is awaited rather than asserted at once, since the company comes from an
                // asynchronous lookup.
                Assert.True(await PartTestHost.Until(() => dialog.CommitCommand.CanExecute(null)));
                Assert.Equal("C1", dialog.AccountingCompanyLookup.SelectedItem.AccountingCompanyId);

                // The second vessel has a null company id; the earlier C1 must not remain
                // selected.
                dialog.VesselLookupControl.SelectedItem = Vessel("V2", null);
                Assert.True(await PartTestHost.Until(() => !dialog.CommitCommand.CanExecute(null)));
                Assert.Null(dialog.AccountingCompanyLookup.SelectedItem);
                await PartTestHost.Settle(api);
            }
        }

        /// <summary>
        /// Wraps a vessel with the given id and accounting company, which may be null, into a
        /// lookup item.
        /// </summary>
        private static BaseScrollItem<VesselLookupWrapper> Vessel(string vesselId, string companyId)
        {
            return new BaseScrollItem<VesselLookupWrapper>(new VesselLookupWrapper(new ManagementVesselDetail { VesselId = vesselId, AccountingCompanyId = companyId }));
        }
    }
}
