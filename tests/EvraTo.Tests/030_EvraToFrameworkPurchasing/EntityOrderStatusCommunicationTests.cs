/*
 * Runs one close-without-sending check on both the entity and the vessel order status
 * communication dialogs, each given its own parameter keys and email source. CloseUnsent navigates
 * with no parameter and then passes the dictionary to RefreshAsync, so the dialog's data comes
 * from the refresh. Every API request answers 404, and the Confirm mock answers yes at once. The
 * close is observed through the Closed event, and the check is that no "status updated" alert of
 * any type was shown.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.DataServices.Shared.Enumerations.Purchasing;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Purchasing.ViewModel.EntityPO.CommunicationDialog;
using EvraTo.Framework.Purchasing.ViewModel.Start.CommunicationDialog;
using EvraTo.Tests.FrameworkCommon;
using Moq;
using Xunit;

namespace EvraTo.Tests.Purchasing
{
    /// <summary>
    /// The order status communication dialogs (entity and vessel orders): closed without sending,
    /// they close without saying the status was updated.
    /// </summary>
    [Collection(FrameworkCommonCollection.Name)]
    public class EntityOrderStatusCommunicationTests
    {
        [Fact]
        public async Task TheEntityDialog_ClosedUnsent_DoesNotSayTheStatusWasUpdated()
        {
            var dialog = new EntityCommunicationNavigationViewModel();
            // The entity dialog takes its company under AccountingCompanyId and uses the
            // ChangeOrderStatus source.
            await CloseUnsent(dialog, new Dictionary<string, object> { { "AccountingCompanyId", "C1" }, { "OrderNumber", "PO1" }, { "CommunicationEmailSource", CommunicationEmailSource.ChangeOrderStatus } });
        }

        [Fact]
        public async Task TheVesselDialog_ClosedUnsent_DoesNotSayTheStatusWasUpdated()
        {
            var dialog = new CommunicationViewModel();
            // The vessel dialog takes CoyId, a deliver-to company type and the OrderStatusUpdate
            // source, plus IsParentClosed set to false and a null Action.
            await CloseUnsent(dialog, new Dictionary<string, object> { { "CoyId", "C1" }, { "OrderNumber", "PO1" }, { "SelectedCompanyType", CompanyTypeEnum.DeliverTo },
                { "CommunicationEmailSource", CommunicationEmailSource.OrderStatusUpdate }, { "IsParentClosed", false }, { "Action", null } });
        }

        private static async Task CloseUnsent(BaseNavigationViewModel dialog, Dictionary<string, object> parameter)
        {
            // With every request failing, nothing the dialog loads or sends can succeed, so the
            // alert could only come from the close itself.
            using (var api = new LocalApi(r => Tuple.Create(404, "")))
            {
                var program = PartTestHost.Program();
                // Any confirmation asked for while closing is answered true synchronously, so
                // Close has finished by the time it returns.
                program.Dialogs.Setup(d => d.Confirm(It.IsAny<object>(), It.IsAny<Action<bool?>>())).Callback<object, Action<bool?>>((c, answer) => answer(true));
                var closed = false;
                dialog.NavigateTo(new NavigationInfo(NavigationContext.DesignContext(), true), null);
                await dialog.RefreshAsync(parameter);
                // Attached after the refresh, so only the Close below can set closed.
                dialog.Closed += (s, e) => closed = true;

                dialog.Close();

                // Proves the dialog really closed, so the missing alert is not explained by a
                // cancelled close.
                Assert.True(closed);
                program.Dialogs.Verify(d => d.AlertOnUI(It.IsAny<MessageType>(), "Order status updated successfully."), Times.Never());
                await PartTestHost.Settle(api);
            }
        }
    }
}
