/*
 * Exercises the issue certificate dialog from opening through to the issue request. A local web
 * API serves the certificate for edit, answers the issue call and returns 404 elsewhere. Open
 * routes the parameter through the certificates navigation into a mocked navigation service and
 * hands what it captured to the dialog, so the dialog reads the values the certificate list would
 * send. Each test then sets dates or notes and runs SaveCommand. Where a request should follow, it
 * polls for the issue request; where none should, it waits a fixed 300 ms.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.Framework.Certificates.ViewModel.Start.IssueCertificate;
using EvraTo.Framework.Common.ModuleNavigation.Certificates;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Tests.FrameworkCommon;
using Moq;
using Xunit;

namespace EvraTo.Tests.Certificates
{
    /// <summary>
    /// Issuing (renewing) a vessel certificate: the dialog ModuleInit registers as
    /// IssueCertificateDialogView loads the certificate, starts the new issue from blank dates and
    /// issues it through the certificate manager web API.
    /// </summary>
    [Collection(FrameworkCommonCollection.Name)]
    public class IssueCertificateTests
    {
        private const string EditPath = "/api/V1/CertificateManager/GetVesselCertificateForEdit";
        private const string IssuePath = "/api/V1/CertificateManager/IssueVesselCertificate";
        private const string SavePath = "/api/V1/CertificateManager/SaveVesselCertificate";

        private static string Certificate(string type)
        {
            // The loaded certificate has an issue date, an expiry date and an issuing port. The
            // type argument goes into both ScrType and Vescertmaster.CrtType, so one value sets
            // the certificate's type in both places.
            return "{\"ScrId\":\"SCR1\",\"VesId\":\"VES1\",\"ScrCode\":\"3.1\",\"ScrCertificate\":\"International Load Line Certificate\",\"ScrType\":\"" + type + "\","
                + "\"ScrIssueDate\":\"2025-01-10T00:00:00\",\"ScrExpiryDate\":\"2026-01-09T00:00:00\",\"ScrIssuedWhereId\":\"PRT1\",\"Vescertmaster\":{\"CrtType\":\"" + type + "\"}}";
        }

        private static LocalApi Api(string type)
        {
            // The issue answer wraps the same certificate in a successful result. The save path is
            // not answered, so it would get 404.
            return new LocalApi(r =>
                r.Path == EditPath ? Tuple.Create(200, Certificate(type))
                : r.Path == IssuePath ? Tuple.Create(200, "{\"OperationSuccess\":true,\"Result\":" + Certificate(type) + "}")
                : Tuple.Create(404, ""));
        }

        /// <summary>The dialog with the values the certificate list's renew/replace sends it through the certificates navigation.</summary>
        private static async Task<IssueCertificateDialogViewModel> Open()
        {
            object sent = null;
            var navigation = new Mock<INavigationService>();
            // The callback keeps the parameter only when navigation asks for the Certificates
            // module's IssueCertificateDialogView; any other module or view name leaves sent null.
            navigation.Setup(n => n.NavigateDialog("Certificates", "IssueCertificateDialogView", It.IsAny<INavigationContext>(), It.IsAny<object>()))
                .Callback<string, string, INavigationContext, object>((module, view, context, parameter) => sent = parameter);
            new CertificatesNavigation(navigation.Object).NavigateIssueVesselCertificate(NavigationContext.DesignContext(), "VES1", "SCR1", "SEA STAR", "LIST1", (DateTime?)new DateTime(2026, 1, 9));

            var dialog = new IssueCertificateDialogViewModel();
            dialog.NavigateTo(new NavigationInfo(NavigationContext.DesignContext(), isDialog: true), sent);
            // The vessel name is checked before any waiting, so it is available as soon as
            // NavigateTo returns, without the certificate load.
            Assert.Equal("SEA STAR", dialog.VesselName);
            Assert.True(await CertificatesTestHost.Until(() => dialog.VesselCertificateDetails != null && !dialog.IsBusy));
            return dialog;
        }

        [Fact]
        public async Task IssuingARenewal_StartsFromBlankDates_AndIssuesItValidToTheEndOfItsExpiryDay()
        {
            using (var api = Api("Renewal"))
            {
                CertificatesTestHost.Program();
                var dialog = await Open();
                var issue = dialog.VesselCertificateDetails;
                // The loaded certificate had both dates and a port, but the new issue starts with
                // all three cleared.
                Assert.Null(issue.ScrIssueDate);
                Assert.Null(issue.ScrExpiryDate);
                Assert.Null(issue.Entity.ScrIssuedWhereId);
                // ChildName joins the code 3.1 and the certificate name with three spaces.
                Assert.Equal("3.1   International Load Line Certificate", dialog.ChildName);

                issue.ScrIssueDate = new DateTime(2026, 12, 1);
                issue.ScrExpiryDate = new DateTime(2027, 11, 30);
                dialog.SaveCommand.Execute(null);

                Assert.True(await CertificatesTestHost.Until(() => api.Requests.Any(r => r.Path == IssuePath)));
                var issued = api.Requests.Single(r => r.Path == IssuePath).Body;
                Assert.Contains("\"ScrIssueDate\":\"2026-12-01T00:00:00\"", issued);
                // The expiry day is sent as its last second, 23:59:59, while the issue date keeps
                // midnight.
                Assert.Contains("\"ScrExpiryDate\":\"2027-11-30T23:59:59\"", issued);
                // Issuing goes only through the issue path; no save request is made.
                Assert.DoesNotContain(api.Requests, r => r.Path == SavePath);
            }
        }

        [Fact]
        public async Task AFailedIssue_LeavesTheDialogClosable_AndTheIssueToRetry()
        {
            using (var api = new LocalApi(r =>
                r.Path == EditPath ? Tuple.Create(200, Certificate("Renewal"))
                : r.Path == IssuePath ? Tuple.Create(500, "{\"Message\":\"Server error\"}")
                : Tuple.Create(404, "")))
            {
                CertificatesTestHost.Program();
                var dialog = await Open();
                dialog.VesselCertificateDetails.ScrIssueDate = new DateTime(2026, 12, 1);
                dialog.VesselCertificateDetails.ScrExpiryDate = new DateTime(2027, 11, 30);

                dialog.SaveCommand.Execute(null);

                // Waiting for CanClose after the 500 answer shows that the failed issue does not
                // leave the dialog unable to close.
                Assert.True(await CertificatesTestHost.Until(() => api.Requests.Any(r => r.Path == IssuePath) && dialog.CanClose()));
                await PartTestHost.Settle(api);
                // SaveCommand stays executable, so the user can issue again.
                Assert.True(dialog.SaveCommand.CanExecute(null));
            }
        }

        [Fact]
        public async Task AFailedLoad_LeavesTheDialogWithoutACertificate_AndClosable()
        {
            using (var api = new LocalApi(r => Tuple.Create(404, "")))
            {
                CertificatesTestHost.Program();
                var dialog = new IssueCertificateDialogViewModel();
                // The parameters are built by hand with vessel, certificate, vessel name and
                // parent keys. Every path returns 404, so the edit load fails.
                dialog.NavigateTo(new NavigationInfo(NavigationContext.DesignContext(), isDialog: true), new Dictionary<string, object>
                {
                    { "VesselId", "VES1" }, { "CertificateId", "SCR1" }, { "VesselName", "SEA STAR" }, { "ParentId", "LIST1" }
                });

                Assert.True(await CertificatesTestHost.Until(() => api.Requests.Any(r => r.Path == EditPath) && dialog.CanClose()));
                await PartTestHost.Settle(api);
                Assert.Null(dialog.VesselCertificateDetails);
            }
        }

        [Fact]
        public async Task ARenewalWithoutAnExpiryDate_IsNotIssued()
        {
            using (var api = Api("Renewal"))
            {
                CertificatesTestHost.Program();
                var dialog = await Open();
                dialog.VesselCertificateDetails.ScrIssueDate = new DateTime(2026, 12, 1);

                dialog.SaveCommand.Execute(null);

                // No request is expected, so there is nothing to poll for; the command gets 300
                // ms, and then the test checks the issue path was never called.
                await Task.Delay(300);
                Assert.DoesNotContain(api.Requests, r => r.Path == IssuePath);
                // The details' string indexer returns the validation message for the named
                // property.
                Assert.Equal("Expires on date cannot be blank.", dialog.VesselCertificateDetails["ScrExpiryDate"]);
            }
        }

        [Fact]
        public async Task APermanentCertificate_NeedsNoExpiryDate_ButNeedsNotes()
        {
            using (var api = Api("Permanent"))
            {
                CertificatesTestHost.Program();
                var dialog = await Open();
                Assert.True(dialog.IsPermanentType);
                var issue = dialog.VesselCertificateDetails;
                issue.ScrIssueDate = new DateTime(2026, 12, 1);

                dialog.SaveCommand.Execute(null);
                await Task.Delay(300);
                // With an issue date but no notes, a permanent certificate is not issued.
                Assert.DoesNotContain(api.Requests, r => r.Path == IssuePath);

                issue.ScrNotes = "Permanent; issued at survey.";
                dialog.SaveCommand.Execute(null);
                Assert.True(await CertificatesTestHost.Until(() => api.Requests.Any(r => r.Path == IssuePath)));
                // The body may leave the expiry date out or null, but it holds no string value for
                // it.
                Assert.DoesNotContain("\"ScrExpiryDate\":\"", api.Requests.Single(r => r.Path == IssuePath).Body);
            }
        }
    }
}
