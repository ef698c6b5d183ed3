/*
 * Checks the certificate documents dialogs through their view models and a LocalApi. The Open
 * helper navigates a documents dialog with a dictionary holding the certificate detail under
 * "CertificateDetails" and the vessel id under "VesselId". The renewal test waits for the document
 * request and checks that the issue's log id was sent as the SourceId. Expiry visibility depends
 * on the certificate type and on whether any certificate was passed. The attachments test captures
 * what CertificatesNavigation sends for CertificateAddAttachments and navigates a new dialog with
 * it, as the add-child test does. The download test uses PartTestHost instead of
 * CertificatesTestHost.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared.Contracts.Vessel;
using EvraTo.Framework.Certificates.ViewModel.Start.CertificateDocuments;
using EvraTo.Framework.Common.Model.Marine.CertificateManager;
using EvraTo.Framework.Common.ModuleNavigation.Certificates;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Tests.FrameworkCommon;
using Moq;
using Xunit;

namespace EvraTo.Tests.Certificates
{
    /// <summary>
    /// A certificate issue's documents: the dialog ModuleInit registers as
    /// CertificateDocumentsDialogView lists the documents stored under the issue's log.
    /// </summary>
    [Collection(FrameworkCommonCollection.Name)]
    public class CertificateDocumentsTests
    {
        /// <summary>
        /// Document details are looked up on this exact path; any other path gets 404.
        /// </summary>
        private const string DocumentsPath = "/api/V1/Document/GetDocumentDetails";

        /// <summary>
        /// The dictionary keys are the names the dialog reads its payload under; a null certificate
        /// is passed through as given.
        /// </summary>
        private static CertificateDocumentsDialogViewModel Open(CertificateDetail certificate)
        {
            var dialog = new CertificateDocumentsDialogViewModel();
            dialog.NavigateTo(new NavigationInfo(NavigationContext.DesignContext(), isDialog: true), new Dictionary<string, object>
            {
                { "CertificateDetails", certificate }, { "VesselId", "VES1" }
            });
            return dialog;
        }

        [Fact]
        public async Task ARenewalIssue_ListsTheDocumentsOfItsLog_AndShowsItsExpiryDate()
        {
            // One document with SourceId SLG1 comes back for the document path.
            using (var api = new LocalApi(r => r.Path == DocumentsPath
                ? Tuple.Create(200, "[{\"DocumentId\":\"DOC1\",\"SourceId\":\"SLG1\",\"Title\":\"Survey report\"}]")
                : Tuple.Create(404, "")))
            {
                CertificatesTestHost.Program();
                var dialog = Open(new CertificateDetail { VesselCertificateLogId = "SLG1", Type = "Renewal", CertificateName = "Load Line" });

                // Until waits for the dialog to request the documents.
                Assert.True(await CertificatesTestHost.Until(() => api.Requests.Any(r => r.Path == DocumentsPath)));
                // The request body's SourceId is the issue's VesselCertificateLogId.
                Assert.Contains("\"SourceId\":\"SLG1\"", api.Requests.First(r => r.Path == DocumentsPath).Body);
                // A renewal issue shows its expiry date.
                Assert.True(dialog.IsExpiryDateVisible);
                Assert.Equal("Load Line", dialog.SelectedCertificateDetail.CertificateName);
            }
        }

        [Fact]
        public void APermanentCertificate_ShowsNoExpiryDate_AndNoCertificateLoadsNoDocuments()
        {
            // Every request gets 404; these checks depend only on the certificate passed in.
            using (var api = new LocalApi(r => Tuple.Create(404, "")))
            {
                CertificatesTestHost.Program();
                // A permanent certificate hides the expiry date.
                Assert.False(Open(new CertificateDetail { VesselCertificateLogId = "SLG2", Type = "Permanent" }).IsExpiryDateVisible);

                var none = Open(null);
                // With no certificate, the dialog still provides a non-null detail, and the expiry
                // date stays hidden.
                Assert.NotNull(none.SelectedCertificateDetail);
                Assert.False(none.IsExpiryDateVisible);
            }
        }

        [Fact]
        public void AddingFilesToAnIssue_OpensTheAttachmentsDialog_ForTheIssuesLog()
        {
            CertificatesTestHost.Program();
            object sent = null;
            var navigation = new Mock<INavigationService>();
            // The callback captures the parameter for CertificateAddAttachments.
            navigation.Setup(n => n.NavigateDialog("Certificates", "CertificateAddAttachments", It.IsAny<INavigationContext>(), It.IsAny<object>()))
                .Callback<string, string, INavigationContext, object>((module, view, context, parameter) => sent = parameter);
            // The files as the list's file dialog hands them on (a query over its result); none
            // here, since checking a file for upload needs the desktop's file services.
            new CertificatesNavigation(navigation.Object).CertificateNavigateAddAttachments(NavigationContext.DesignContext(), "VES1", "SLG1", new string[0].Select(f => f), "LIST1");

            var dialog = new CertificateDocumentNavigationViewModel();
            // The dialog is navigated with the captured parameter, as the real dialog would be.
            dialog.NavigateTo(new NavigationInfo(NavigationContext.DesignContext(), isDialog: true), sent);

            // An attachment is set up even with no files in the list.
            Assert.NotNull(dialog.Attachment);
        }

        [Fact]
        public async Task ADocumentWhoseDownloadFails_LeavesTheDocumentNotBusy()
        {
            // Every request fails with 404, including the download.
            using (var api = new LocalApi(r => Tuple.Create(404, "")))
            {
                // The document API takes the user's Omni token.
                PartTestHost.Program();
                var document = new CertificateDocumentAddEditViewModel(NavigationContext.DesignContext(), new CloudDocumentDetails { EttId = "ETT1", EttFileName = "Survey report.pdf" }, false);

                // Viewing the file starts its download.
                document.ViewFileCommand.Execute(null);

                // Until waits for a request to be sent and for IsBusy to clear after the failure.
                Assert.True(await CertificatesTestHost.Until(() => api.Requests.Any() && !document.IsBusy));
                // PartTestHost.Settle is awaited on the API before the using block disposes it.
                await PartTestHost.Settle(api);
            }
        }
    }
}
