/*
 * Opens the mapped requisition dialog in unlink mode against a local web API that lists two linked
 * orders and answers the unlink call, with 404 for other paths. Open passes the vessel, the
 * certificate log id SLG1 and IsUnlinkRequisition set to true, then waits until both orders are
 * listed. Each test ticks one order, runs UnlinkRequisitionCommand, and checks the unlink body or
 * the alert shown through the program's dialog service mock. One test covers a successful answer
 * and the other a 500.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.Framework.Certificates.ViewModel.Start.Details;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Tests.FrameworkCommon;
using Moq;
using Xunit;

namespace EvraTo.Tests.Certificates
{
    /// <summary>
    /// The requisitions linked to a certificate issue: the dialog ModuleInit registers as
    /// MappedRequisitionView lists them from the PMS orders web API and unlinks the ones the user
    /// selects.
    /// </summary>
    [Collection(FrameworkCommonCollection.Name)]
    public class RequisitionTests
    {
        private const string LinkedPath = "/api/V1/PMSOrders/GetLinkedOrdersBySlgIdAndVesId";
        private const string UnlinkPath = "/api/v1/VesselAPI/UnlinkCertificateOrder";
        /// <summary>
        /// Both orders belong to company COY1; they differ only by order number and order id.
        /// </summary>
        private const string Orders = "[{\"CoyId\":\"COY1\",\"OrderNumber\":\"PO-1\",\"OrdId\":\"ORD1\"},{\"CoyId\":\"COY1\",\"OrderNumber\":\"PO-2\",\"OrdId\":\"ORD2\"}]";

        private static async Task<MappedRequisitionViewModel> Open()
        {
            var dialog = new MappedRequisitionViewModel();
            dialog.NavigateTo(new NavigationInfo(NavigationContext.DesignContext(), isDialog: true), new Dictionary<string, object>
            {
                { "VesselId", "VES1" }, { "ParentId", "LIST1" }, { "IsUnlinkRequisition", true },
                { "VesselCertificateLogId", "SLG1" }, { "CertificateName", "Load Line" }
            });
            Assert.True(await CertificatesTestHost.Until(() => dialog.MappedRequisitionList != null && dialog.MappedRequisitionList.Count == 2));
            return dialog;
        }

        [Fact]
        public async Task UnlinkingTheSelectedRequisition_SendsOnlyThatOrderForTheCertificateIssue()
        {
            using (var api = new LocalApi(r =>
                r.Path == LinkedPath ? Tuple.Create(200, Orders)
                : r.Path == UnlinkPath ? Tuple.Create(200, "{\"OperationSuccess\":true,\"Result\":true}")
                : Tuple.Create(404, "")))
            {
                var program = CertificatesTestHost.Program();
                var dialog = await Open();
                // The title follows from IsUnlinkRequisition being true.
                Assert.Equal("Unlink Requisition", dialog.Title);
                // The log id passed as VesselCertificateLogId reaches the linked orders request as
                // the vesselCertificateLogId query value.
                Assert.Contains("vesselCertificateLogId=SLG1", api.Requests.Single(r => r.Path == LinkedPath).Query);
                // Unlinking stays disabled while no order is ticked.
                Assert.False(dialog.UnlinkRequisitionCommand.CanExecute(null));

                // Only the second order, PO-2, is ticked.
                dialog.MappedRequisitionList.Last().IsSelected = true;
                dialog.UnlinkRequisitionCommand.Execute(null);

                Assert.True(await CertificatesTestHost.Until(() => api.Requests.Any(r => r.Path == UnlinkPath)));
                var unlink = api.Requests.Single(r => r.Path == UnlinkPath).Body;
                Assert.Contains("\"OrderNumber\":\"PO-2\"", unlink);
                Assert.DoesNotContain("PO-1", unlink);
                // The certificate log id goes into the unlink body as SourceId.
                Assert.Contains("\"SourceId\":\"SLG1\"", unlink);
                // The success alert is awaited separately, because it can follow the unlink
                // request.
                Assert.True(await CertificatesTestHost.Until(() => program.Dialogs.Invocations.Any(i => i.Method.Name == "AlertOnUI")));
                program.Dialogs.Verify(d => d.AlertOnUI(MessageType.Success, "Service requisition(s) unlinked successfully."));
            }
        }

        [Fact]
        public async Task AFailedUnlink_TellsTheUser()
        {
            // Here the unlink call fails with a 500 and an error message body.
            using (var api = new LocalApi(r =>
                r.Path == LinkedPath ? Tuple.Create(200, Orders)
                : r.Path == UnlinkPath ? Tuple.Create(500, "{\"Message\":\"Server error\"}")
                : Tuple.Create(404, "")))
            {
                var program = CertificatesTestHost.Program();
                var dialog = await Open();
                dialog.MappedRequisitionList.First().IsSelected = true;

                dialog.UnlinkRequisitionCommand.Execute(null);

                // The wait ends on any dialog call carrying MessageType.Error; the verify then
                // checks that it was AlertOnUI with the failure text.
                Assert.True(await CertificatesTestHost.Until(() => program.Dialogs.Invocations.Any(i => i.Arguments.Contains(MessageType.Error))));
                program.Dialogs.Verify(d => d.AlertOnUI(MessageType.Error, "Service requisition(s) unlinked failed."));
            }
        }
    }
}
