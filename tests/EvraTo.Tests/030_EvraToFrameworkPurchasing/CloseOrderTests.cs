/*
 * Covers two parts of the close order flow. The first test feeds the wizard an order and one goods
 * receipt line through a fake API and expects two steps, with the lines step current. It then
 * moves to the reason step, acknowledges, gives notes and finishes, and checks that the close
 * request carries the notes and the order number. The second test writes two small files to a
 * fresh temporary folder, gives the supporting documents view model a single document category,
 * and expects both files to take that category's type.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.DataServices.Shared.Enumerations.Purchasing;
using EvraTo.Framework.Common.Model.SharedAPI;
using EvraTo.Framework.Common.Model.Marine.PMSOrders;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Purchasing.ViewModel.Start.CloseOrder;
using EvraTo.Tests.FrameworkCommon;
using Xunit;

namespace EvraTo.Tests.Purchasing
{
    /// <summary>
    /// Closing an order: the wizard loads the order and its receipt lines, and once the user gives
    /// a reason and acknowledges on the second step, finishing sends the close with the reason and
    /// goes on to the order's documents. (The success message follows the start of the documents'
    /// save, which reads OrderLineParameters.CoyId, a member the build's Framework.Common lacks.)
    /// Files added to the documents take the one document type there is.
    /// </summary>
    [Collection(FrameworkCommonCollection.Name)]
    public class CloseOrderTests
    {
        [Fact]
        public async Task AnAcknowledgedClosure_SendsTheCloseWithTheReason()
        {
            var order = "{\"AccountingCompanyId\":\"C1\",\"OrderNumber\":\"PO5\",\"VesselId\":\"V1\"}";
            var lines = "{\"GoodReceiptDetail\":[{\"OrderLineNumber\":1,\"PartName\":\"Gasket\",\"QuantityOrdered\":5,\"Status\":\"Delivered\"}]}";
            // Any other path gets a literal null body, so lookups the wizard makes besides these
            // three get a null result rather than an error status.
            using (var api = new LocalApi(r => r.Path.EndsWith("/GetOrdersByAccountingCompanyIdAndOrderNumber") ? Tuple.Create(200, order)
                : r.Path.EndsWith("/PurchasingAPI/GetGoodReceipt") ? Tuple.Create(200, lines)
                : r.Path.EndsWith("/PurchasingAPI/CloseOrder") ? Tuple.Create(200, "{\"RecordsAffected\":1}") : Tuple.Create(200, "null")))
            {
                PartTestHost.Program();
                var wizard = new PurchCloseOrdWizardViewModel();
                wizard.NavigateTo(new NavigationInfo(NavigationContext.DesignContext(), true), new OrderLineParameters { AccountingCompanyId = "C1", OrderNumber = "PO5", VesselId = "V1", OrderType = PurchaseOrderType.Spares });
                // Both steps must exist, the lines step must be current and the wizard must be
                // idle before the receipt request is inspected.
                Assert.True(await PartTestHost.Until(() => wizard.Steps.Count == 2 && wizard.CurrentStep is PurchCloseOrdLinesWizardStepViewModel && !wizard.IsBusy));
                await PartTestHost.Settle(api);
                // Single also requires that exactly one GetGoodReceipt request has been sent by
                // this point, and the request must send IsForSave as false.
                Assert.Contains("\"IsForSave\":false", api.Requests.Single(r => r.Path.EndsWith("/GetGoodReceipt")).Body);

                wizard.NextCommand.Execute(null);
                var reason = Assert.IsType<PurchCloseOrdReasonWizardStepViewModel>(wizard.CurrentStep);
                // The acknowledgement and the notes are both set before CanExecute is checked, so
                // the assertion covers a completed reason step.
                reason.IsAcknowledged = true;
                reason.OrderNotes = "Supplier ceased trading";
                Assert.True(wizard.FinishCommand.CanExecute(null));
                wizard.FinishCommand.Execute(null);

                Assert.True(await PartTestHost.Until(() => api.Requests.Any(r => r.Path.EndsWith("/PurchasingAPI/CloseOrder"))));
                var sent = api.Requests.Single(r => r.Path.EndsWith("/PurchasingAPI/CloseOrder")).Body;
                Assert.Contains("\"CloseOrderNotes\":\"Supplier ceased trading\"", sent);
                Assert.Contains("\"OrderNo\":\"PO5\"", sent);
                // Settle is awaited before disposal because finishing goes on past the close
                // request.
                await PartTestHost.Settle(api);
            }
        }

        [Fact]
        public async Task WithOneDocumentType_EveryAddedFileTakesIt()
        {
            // A GUID-named folder keeps these files apart from those of other runs. The folder is
            // deleted after the using block.
            var folder = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"))).FullName;
            var files = new[] { "Invoice.pdf", "Receipt.pdf" }.Select(f => Path.Combine(folder, f)).ToList();
            // Each file holds only a short PDF header line, and its content is not checked.
            files.ForEach(f => File.WriteAllText(f, "%PDF-1.4"));
            using (var api = new LocalApi(r => r.Path.EndsWith("/Document/GetSubModuleCategory") ? Tuple.Create(200, "[{\"DctId\":\"T1\",\"Category\":\"Closing\"}]") : Tuple.Create(404, "")))
            {
                // Passing GlobalSettings with DefaultAttachmentMaxSize supplies the size limit
                // that the added files are checked against.
                PartTestHost.Program(new GlobalSettings { DefaultAttachmentMaxSize = 10 });
                var documents = new CloseOrdSupportingDocumentsAddEditViewModel();

                // Every parameter key is supplied. Most are null; only the files, parent id,
                // company and sub-module have values.
                await documents.RefreshAsync(new Dictionary<string, object> { { "FilesToUpload", files }, { "ParentId", "P1" }, { "DocumentId", null }, { "AccountingCompanyId", "C1" }, { "OrderNumber", null }, { "SelectedDocument", null }, { "SubModule", SubModule.CloseOrder }, { "SearchTag", null }, { "DctId", null }, { "VesselId", null } });

                // The category list has a single entry, T1, so each of the two attachments is
                // expected to carry it as its DctId.
                Assert.Equal(new[] { "T1", "T1" }, documents.Attachment.Items.Cast<CloseOrdSupportingDocumentViewModel>().Select(d => d.DctId));
            }
            Directory.Delete(folder, true);
        }
    }
}
