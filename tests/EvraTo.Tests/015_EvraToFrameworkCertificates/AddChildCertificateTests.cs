/*
 * Follows the parent row through the navigation service into the add-certificate wizard. A mocked
 * INavigationService captures the parameter that CertificatesNavigation passes for
 * CertificateWizardView. The test then navigates a newly built wizard with that same parameter as
 * a dialog. Its first step is the select view model, which sends the vessel and vessel type from
 * the list item to GetAvailableCertificates. It marks as the parent for saving only the returned
 * row whose VesselCertificateId matches the parent row. The local API answers that path with two
 * certificates and every other path with 404.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared.Contracts.Vessel;
using EvraTo.Framework.Certificates.ViewModel.Start;
using EvraTo.Framework.Certificates.ViewModel.Start.AddCertificates;
using EvraTo.Framework.Certificates.ViewModel.Start.Data;
using EvraTo.Framework.Common.Model.Marine.CertificateManager;
using EvraTo.Framework.Common.Module.ViewModel.VesselCertificates;
using EvraTo.Framework.Common.ModuleNavigation.Certificates;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Tests.FrameworkCommon;
using Moq;
using Xunit;

namespace EvraTo.Tests.Certificates
{
    /// <summary>
    /// Adding a child certificate: the list's parent row opens the add certificate wizard, which
    /// lists the certificates available to the parent's vessel and takes the parent as the one the
    /// new children are saved under.
    /// </summary>
    [Collection(FrameworkCommonCollection.Name)]
    public class AddChildCertificateTests
    {
        /// <summary>
        /// Requests are matched by path ending, so any prefix before this route is accepted.
        /// </summary>
        private const string AvailablePath = "/GetAvailableCertificates";

        [Fact]
        public async Task TheParentRow_OpensTheWizardOnItsVessel_WithItselfAsTheParentForSave()
        {
            // Only CRT1 carries VC1, the parent row's VesselCertificateId; CRT2 has none.
            using (var api = new LocalApi(r => r.Path.EndsWith(AvailablePath)
                ? Tuple.Create(200, "[{\"CertificateId\":\"CRT1\",\"VesselCertificateId\":\"VC1\",\"CertificateName\":\"Load Line\"},{\"CertificateId\":\"CRT2\",\"CertificateName\":\"Safety Equipment\"}]")
                : Tuple.Create(404, "")))
            {
                CertificatesTestHost.Program();
                object sent = null;
                var navigation = new Mock<INavigationService>();
                // The callback stores the parameter sent for CertificateWizardView so the test can
                // hand it to the wizard itself.
                navigation.Setup(n => n.NavigateDialog("Certificates", "CertificateWizardView", It.IsAny<INavigationContext>(), It.IsAny<object>()))
                    .Callback<string, string, INavigationContext, object>((module, view, context, parameter) => sent = parameter);
                // The parent row: VC1 on vessel VES1.
                var parent = new VesselCertificatePreviewViewModel(NavigationContext.DesignContext(), new CertificatePreview { VesselCertificateId = "VC1", VesselId = "VES1", Name = "Load Line" });
                // The list item supplies the vessel type VT1 that the wizard's request needs.
                var list = new CertificateSummaryItemViewModel(new CertificateSummaryItem { VesselId = "VES1", VesseltypeId = "VT1" }, NavigationContext.DesignContext());
                new CertificatesNavigation(navigation.Object).NavigateAddVesselCertificate(NavigationContext.DesignContext(), parent, list, "LIST1");

                var wizard = new CertificatesWizardViewModel();
                // The wizard receives exactly what the navigation call sent, as a dialog.
                wizard.NavigateTo(new NavigationInfo(NavigationContext.DesignContext(), isDialog: true), sent);

                var select = Assert.IsType<SelectCertificateViewModel>(wizard.CurrentStep);
                // Until waits for both returned certificates to appear in the list.
                Assert.True(await CertificatesTestHost.Until(() => select.Certificates != null && select.Certificates.Count == 2));
                var request = api.Requests.Single(r => r.Path.EndsWith(AvailablePath)).Body;
                // The request body carries the vessel and vessel type ids.
                Assert.Contains("\"VesselId\":\"VES1\"", request);
                Assert.Contains("\"VesselTypeId\":\"VT1\"", request);
                // Only the row whose VesselCertificateId matches the parent is marked as the
                // parent for saving.
                Assert.True(select.Certificates.Single(x => x.VesselCertificateId == "VC1").IsParentForSave);
                Assert.False(select.Certificates.Single(x => x.CertificateId == "CRT2").IsParentForSave);
                // With the parent chosen, the wizard can move to its next step.
                Assert.True(wizard.NextCommand.CanExecute(null));
            }
        }
    }
}
