using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.CompanyMaintainer.ViewModel.Data;
using EvraTo.Framework.CompanyMaintainer.ViewModel.Start.MDMValidator;
using EvraTo.Framework.CompanyMaintainer.ViewModel.Start.MDMValidator.CurrenciesAndServices;
using EvraTo.Framework.CompanyMaintainer.ViewModel.Start.MDMValidator.Log;
using EvraTo.Tests.FrameworkCommon;
using Newtonsoft.Json.Linq;
using Xunit;

namespace EvraTo.Tests.CompanyMaintainer
{
    /// <summary>
    /// The MDM validator's "Return To VIX" dialog: the validator's comment goes back with the
    /// vetting request to the company maintainer web API; a blank comment sends nothing. The change
    /// category screen shows the request's services when the category list fails to load, and the
    /// log tab drops the previous company's rows for a company with no log.
    /// </summary>
    [Collection(FrameworkCommonCollection.Name)]
    public class MDMValidatorTests
    {
        private const string ReturnPath = "/api/CompanyMaintainer/MDMCompanyReturnToVix/";

        /// <summary>
        /// Opens the dialog for vetting request VR1 under a parent context and waits until it has
        /// loaded.
        /// </summary>
        private static async Task<SendBackToVIXDialogViewModel> OpenDialog()
        {
            var dialog = new SendBackToVIXDialogViewModel();
            dialog.NavigateTo(new NavigationInfo(CompanyMaintainerTestHost.DialogContext(), true), new Dictionary<string, object> { { "VettingRequestId", "VR1" } });
            Assert.True(await CompanyMaintainerTestHost.Until(() => dialog.IsDataLoaded));
            return dialog;
        }

        [Fact]
        public async Task ReturnToVix_SendsTheRequestWithTheComment_AndConfirms()
        {
            // Only the return call succeeds; any other path gets 404.
            using (var api = new LocalApi(r => r.Path == ReturnPath ? Tuple.Create(200, "true") : Tuple.Create(404, "")))
            {
                var program = CompanyMaintainerTestHost.Program();
                var dialog = await OpenDialog();
                var closed = false;
                dialog.Closed += (s, e) => closed = true;

                // Send is disabled until a comment is entered.
                Assert.False(dialog.SendCommand.CanExecute(null));
                dialog.Comment = "Bank details do not match";
                Assert.True(dialog.SendCommand.CanExecute(null));
                dialog.SendCommand.Execute(null);

                Assert.True(await CompanyMaintainerTestHost.Until(() => closed));
                var body = JObject.Parse(api.Requests.Single(r => r.Path == ReturnPath).Body);
                Assert.Equal("VR1", (string)body["VettingRequestId"]);
                Assert.True((bool)body["IsReturnToVix"]);
                Assert.Equal("Bank details do not match", (string)body["RejectReason"]);
                // The mocked dialog manager shows the success alert was raised.
                program.Dialogs.Verify(d => d.AlertOnUI(MessageType.Accept, "Company returned successfully."));
            }
        }

        [Fact]
        public async Task ABlankComment_FailsValidation_AndSendsNothing()
        {
            using (var api = new LocalApi(r => Tuple.Create(200, "true")))
            {
                CompanyMaintainerTestHost.Program();
                var dialog = await OpenDialog();

                // Whitespace only counts as blank.
                dialog.Comment = "   ";
                dialog.SendCommand.Execute(null);
                // Leaves time for any unawaited send to reach the API before checking that none
                // did.
                await Task.Delay(300);

                Assert.Empty(api.Requests);
                Assert.Equal("Comment is Mandatory", dialog["Comment"]);
            }
        }

        [Fact]
        public async Task ChangeCategory_ShowsTheServices_WhenTheCategoryListFails()
        {
            // Only the services call answers; the category list and every other call get 404.
            using (var api = new LocalApi(r => r.Path == "/api/CompanyMaintainer/GetMDMCompanyServices/"
                ? Tuple.Create(200, "[{\"CmtId\":\"CT1\",\"CompType\":\"Supplier\",\"IsVettingRequired\":true}]") : Tuple.Create(404, "")))
            {
                CompanyMaintainerTestHost.Program();
                var screen = new MDMChangeCurrenciesViewModel();
                screen.NavigateTo(new NavigationInfo(CompanyMaintainerTestHost.DialogContext(), true), new Dictionary<string, object> { { "VettingRequestId", "VR1" } });

                Assert.True(await CompanyMaintainerTestHost.Until(() => screen.IsDataLoaded));
                Assert.Equal("Supplier", screen.MappedServiceList.Single().Description);
            }
        }

        [Fact]
        public async Task TheLogTab_OfACompanyWithNoLog_DropsThePreviousCompanysRows()
        {
            // VR1 returns one empty row. VR2, requested later, gets 404.
            using (var api = new LocalApi(r => r.Path == "/api/CompanyMaintainer/GetMDMAuditLogDetails/VR1" ? Tuple.Create(200, "[{}]") : Tuple.Create(404, "")))
            {
                CompanyMaintainerTestHost.Program();
                var tab = new MDMValidatorLogDetailsTabViewModel(NavigationContext.DesignContext());
                tab.Refresh(new MDMValidatorCompanyEntityWrapper(new MDMValidatorSummary { VettingRequestId = "VR1" }, NavigationContext.DesignContext()));
                // The first company's log has to be present before the switch, or the final check
                // would prove nothing.
                Assert.True(await CompanyMaintainerTestHost.Until(() => tab.AuditLogList != null && tab.AuditLogList.Any()));
                var changed = new List<string>();
                tab.PropertyChanged += (s, e) => changed.Add(e.PropertyName);

                tab.Refresh(new MDMValidatorCompanyEntityWrapper(new MDMValidatorSummary { VettingRequestId = "VR2" }, NavigationContext.DesignContext()));

                // Waits for the list to be announced as changed after the VR2 refresh, then checks
                // that the VR1 row is gone.
                Assert.True(await CompanyMaintainerTestHost.Until(() => changed.Contains("AuditLogList")));
                Assert.Empty(tab.AuditLogList);
            }
        }
    }
}
