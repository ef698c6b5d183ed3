/*
 * Two tests open the certificate dialog in edit mode for crew member C1 and document D1, against a
 * LocalApi that serves the Certificate JSON. The first waits for number AB123 to load, changes it
 * to XY999 and saves. Once Closed fires, it checks that the AddEditOBCrewDocument/True body
 * carries the new number as both the document and crew-line number, with no AB123 left. The second
 * cancels straight after NavigateTo, before DocumentDetails is set, and expects Closed to have
 * fired.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.Framework.Common.ModuleNavigation.OnboardCrewing;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.OnboardCrewing.ViewModel.PersonalDetails;
using EvraTo.Tests.FrameworkCommon;
using Xunit;

namespace EvraTo.Tests.OnboardCrewing
{
    /// <summary>
    /// Editing a crew member's certificate: a number changed by the user is what the vessel onboard
    /// crew API is sent for the certificate and its crew line, and the dialog can be cancelled
    /// before the certificate has loaded.
    /// </summary>
    [Collection(FrameworkCommonCollection.Name)]
    public class AddDocumentTests
    {
        /// <summary>
        /// The certificate's DocumentNumber AB123 is repeated as the CertificateNumber of its
        /// single crew line for C1, so a body that kept either old value would still contain AB123.
        /// </summary>
        private const string Certificate = "{\"CrdId\":\"D1\",\"DocId\":\"DT1\",\"DocName\":\"Cert\",\"DocumentNumber\":\"AB123\",\"IssueDate\":\"2025-01-01T00:00:00\",\"ApprovedBy\":\"Onboard - OCEAN STAR\",\"CrewList\":[{\"CrewId\":\"C1\",\"CertificateNumber\":\"AB123\",\"IssueDate\":\"2025-01-01T00:00:00\"}]}";

        /// <summary>
        /// Edit mode on document D1, the id whose GetOBCrewDocumentById path LocalApi answers.
        /// </summary>
        private static OnboardCrewingStartParameter Edit()
        {
            return new OnboardCrewingStartParameter { CrewId = "C1", VesselId = "V1", IsInEditMode = true, DocumentId = "D1" };
        }

        [Fact]
        public async Task AChangedCertificateNumber_IsWhatSaveSends()
        {
            using (var api = new LocalApi(r => r.Path == "/api/v1/VesselOnboardCrewAPI/GetOBCrewDocumentById/D1" ? Tuple.Create(200, Certificate)
                : r.Path == "/api/v1/VesselOnboardCrewAPI/AddEditOBCrewDocument/True" ? Tuple.Create(200, "{\"OperationSuccess\":true,\"Result\":{\"CrdId\":\"D1\"}}")
                : Tuple.Create(404, "")))
            {
                PartTestHost.Program();
                var closed = false;
                var dialog = new AddDocumentNavigationViewModel();
                // Closed is subscribed before navigation, so a close at any later point is seen.
                dialog.Closed += (s, e) => closed = true;
                dialog.NavigateTo(new NavigationInfo(NavigationContext.DesignContext(), true), Edit());
                Assert.True(await PartTestHost.Until(() => dialog.DocumentDetails != null && dialog.CertificateNumber == "AB123"));
                await PartTestHost.Settle(api);

                dialog.CertificateNumber = "XY999";
                // CanExecute is checked first, so a disabled save shows up here and not as a
                // missing request later.
                Assert.True(dialog.SaveCommand.CanExecute(null));
                dialog.SaveCommand.Execute(null);

                Assert.True(await PartTestHost.Until(() => closed));
                var sent = api.Requests.Single(r => r.Path.EndsWith("/AddEditOBCrewDocument/True")).Body;
                Assert.Contains("\"DocumentNumber\":\"XY999\"", sent);
                Assert.Contains("\"CertificateNumber\":\"XY999\"", sent);
                // AB123 may not appear anywhere in the body, in either field.
                Assert.DoesNotContain("AB123", sent);
                await PartTestHost.Settle(api);
            }
        }

        [Fact]
        public async Task TheDialog_IsCancelledBeforeTheCertificateHasLoaded()
        {
            using (var api = new LocalApi(r => r.Path == "/api/v1/VesselOnboardCrewAPI/GetOBCrewDocumentById/D1" ? Tuple.Create(200, Certificate) : Tuple.Create(404, "")))
            {
                PartTestHost.Program();
                var closed = false;
                var dialog = new AddDocumentNavigationViewModel();
                dialog.Closed += (s, e) => closed = true;
                dialog.NavigateTo(new NavigationInfo(NavigationContext.DesignContext(), true), Edit());
                // NavigateTo has only started the load at this point, and the assert confirms
                // DocumentDetails is still null when cancel runs.
                Assert.Null(dialog.DocumentDetails);

                dialog.CancelCommand.Execute(null);

                // Read without waiting, so the cancel must raise Closed before Execute returns.
                Assert.True(closed);
                // The api is settled even after the dialog has closed, since the certificate
                // request started by NavigateTo may still be open.
                await PartTestHost.Settle(api);
            }
        }
    }
}
