/*
 * Prints an entity order's audit log twice from the audit logs tab, against a LocalApi whose
 * report lookup returns the report, with its order-number parameter, on the first call and "null"
 * on every later call. The dialogs mock must then hold one queued message, one not-found message
 * and one error message, each exactly once, so the second print must not repeat the success.
 */
using System;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.EntityPurchasing;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Purchasing.ViewModel;
using EvraTo.Framework.Purchasing.ViewModel.EntityPO.AuditLogs;
using EvraTo.Tests.FrameworkCommon;
using Moq;
using Xunit;

namespace EvraTo.Tests.Purchasing
{
    /// <summary>
    /// Printing an entity order's audit log: the report is queued for the order, and a later print
    /// that finds no report is not announced as queued.
    /// </summary>
    [Collection(FrameworkCommonCollection.Name)]
    public class EntityOrderAuditLogPrintTests
    {
        [Fact]
        public async Task APrintThatFindsNoReport_AfterAQueuedOne_IsNotAnnouncedAsQueued()
        {
            // Counts report lookups across both prints; the lambda increments before comparing, so
            // only the first lookup sees 1 and gets the report.
            var lookups = 0;
            using (var api = new LocalApi(r => r.Path == "/api/v1/ReportMaintainerServiceAPI/GetReportLightByFilename" ? Tuple.Create(200, ++lookups == 1 ? "{\"ReportParameters\":[{\"ParameterName\":\"@orderNumber\"}]}" : "null")
                : r.Path == "/api/V1/SharedAPI/InitiateReportRequest" ? Tuple.Create(200, "\"R1\"") : Tuple.Create(404, "")))
            {
                var program = PartTestHost.Program();
                var context = NavigationContext.DesignContext();
                // Parameter is set directly rather than through navigation, so both prints work
                // from this order preview.
                var tab = new EntityAuditLogsTabViewModel(context) { Parameter = new EntityOrderPreviewViewModel(new EntityOrderPreview { AccountingCompanyId = "C1", OrderNumber = "PO1" }, context) };

                // The prints are awaited one after the other, so the second lookup always comes
                // after the first and gets "null".
                await tab.PrintAuditLogAsync();
                await tab.PrintAuditLogAsync();

                program.Dialogs.Verify(d => d.AlertOnUI(MessageType.Success, "Report print request has been queued for processing."), Times.Once());
                program.Dialogs.Verify(d => d.AlertOnUI(MessageType.Information, "Report details not found"), Times.Once());
                // Expected together with the not-found message: the second print shows both, and
                // never the queued success.
                program.Dialogs.Verify(d => d.AlertOnUI(MessageType.Information, "Error occurred while generating report, please try again later."), Times.Once());
            }
        }
    }
}
