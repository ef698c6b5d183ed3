/*
 * Covers two parts of vessel procurement setup. The first test opens the start screen, waits for
 * its side filter and apply action, then applies a filter holding a bare vessel menu item. The
 * fake answers the vessel preview route, and the test checks the header, the selected vessel and
 * the query sent. The second test opens the add-default-supplier dialog, picks a supplier and
 * saves, capturing the message sent on the AttachSupplierToken channel of the MvvmLight messenger.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using GalaSoft.MvvmLight.Messaging;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Module.ViewModelBase.Purchasing;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.ProcurementMaintenance.ViewModel.Start.VesProcureSetup;
using EvraTo.Tests.FrameworkCommon;
using Xunit;

namespace EvraTo.Tests.ProcurementMaintenance
{
    /// <summary>
    /// Vessel procurement setup: picking a vessel in the side filter loads its header from the
    /// vessel service, and a vessel picked without a name is shown under the header's name.
    /// </summary>
    [Collection(FrameworkCommonCollection.Name)]
    public class VesselProcurementSetupTests
    {
        [Fact]
        public async Task PickingAVessel_LoadsItsHeader_AndNamesTheVesselFromIt()
        {
            // Only the vessel preview route is answered, and only with a name.
            using (var api = new LocalApi(r => r.Path.EndsWith("/GetVesselPreviewById") ? Tuple.Create(200, "{\"Name\":\"Sea Star\"}") : Tuple.Create(404, "")))
            {
                PartTestHost.Program();
                var setup = new VesselProcurementSetupStartViewModel();
                setup.NavigateTo(new NavigationInfo(NavigationContext.DesignContext(), true), null);
                // ApplyFilterAction is set during navigation, so the test waits for it before
                // invoking it.
                Assert.True(await PartTestHost.Until(() => setup.SideListFilter != null && setup.SideListFilter.ApplyFilterAction != null));

                // The menu item has an identifier but no display text, which the load is expected
                // to fill in from the header.
                var vessel = new UserMenuItem { Identifier = "V1" };
                setup.SideListFilter.Filter.MenuItem = vessel;
                setup.SideListFilter.ApplyFilterAction(setup.SideListFilter.Filter);

                // The header and then the name are set off the test's thread, so it waits for the name.
                Assert.True(await PartTestHost.Until(() => vessel.DisplayText == "Sea Star"));
                Assert.Equal("Sea Star", setup.VesselHeaderDetail.Name);
                // The instance that went into the filter is itself the selected vessel, not a
                // copy.
                Assert.Same(vessel, setup.SelectedVessel);
                // The vessel id travels as a query-string parameter.
                Assert.Equal("?vesselId=V1", api.Requests.First(r => r.Path.EndsWith("/GetVesselPreviewById")).Query);
                await PartTestHost.Settle(api);
            }
        }

        [Fact]
        public async Task ADefaultSupplierWithNoRating_IsAttachedToTheComponent()
        {
            using (var api = new LocalApi(r => Tuple.Create(404, "")))
            {
                PartTestHost.Program();
                var context = NavigationContext.DesignContext();
                var dialog = new AddDefaultSupplierViewModel();
                dialog.NavigateTo(new NavigationInfo(context, true), null);
                ComponentSupplierDetailResponseViewModel attached = null;
                // The handler is registered before saving so the response message is caught, and
                // its token must match the one the dialog sends on.
                Messenger.Default.Register<ComponentSupplierDetailResponseViewModel>(this, "AttachSupplierToken", m => attached = m);
                dialog.SetSelectedSupplier(new CompanySearchResponseViewModel(new CompanySearchResponse { CompanyId = "S1", CompanyName = "Acme" }, context));

                try
                {
                    // The handler has run by the time Execute returns, because attached is read
                    // straight after with no wait.
                    dialog.SaveCommand.Execute(null);
                }
                finally
                {
                    // Messenger.Default is static, so the test object is unregistered even if the
                    // save throws; otherwise the handler could fire in later tests.
                    Messenger.Default.Unregister(this);
                }

                // The picked company id ends up in the attribute value, and with no rating chosen
                // Av_Rating stays null.
                Assert.Equal("S1", attached.Entity.Cad_AttributeValue);
                Assert.Null(attached.Entity.Av_Rating);
                await PartTestHost.Settle(api);
            }
        }
    }
}
