/*
 * Drives the return-of-goods landing form dialog against a stub that returns saved form id LF1 for
 * the save call, null for V1's vessel header and an empty array for other paths, with per-test
 * additions. Each test navigates the dialog with a VesselId, takes the details tab from Items, and
 * polls until the lookups it needs and the vessel header are set. The tests cover a hand-entered
 * forwarding company, a basket line passed as PartList, and a file attached through the mocked
 * file dialog. Each then saves and inspects the JSON the stub recorded.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.ReturnBasket;
using EvraTo.Contracts.DtoClasses;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Purchasing.ViewModel.Start.ReturnOfGoods;
using EvraTo.Framework.Purchasing.ViewModel.Start.ReturnOfGoods.LandingForm;
using EvraTo.Tests.FrameworkCommon;
using Microsoft.Practices.Unity;
using Moq;
using Xunit;

namespace EvraTo.Tests.Purchasing
{
    /// <summary>
    /// Returning goods on a landing form: a forwarding company entered by hand (not in the
    /// lookup's company list) needs its name, and its fax number when fax is preferred, before the
    /// form saves; once a company is picked from the lookup the form saves as a return-of-goods
    /// landing form for the vessel, forwarded to that company. Fax preferred for the supplier marks the
    /// supplier company as needing a fax; the files attached on the form's attachments tab are
    /// uploaded, once the form is saved, as documents of the saved form. The basket's lines are
    /// saved as the form's landing items, also where no landing reason is set up.
    /// </summary>
    [Collection(FrameworkCommonCollection.Name)]
    public class ReturnLandingFormTests
    {
        [Fact]
        public async Task AHandEnteredForwardingCompany_IsChecked_UntilOneIsPickedFromTheList()
        {
            // Besides the vessel header, every lookup gets an empty array, so the tab's lists load
            // with no entries.
            using (var api = new LocalApi(r => r.Path.EndsWith("/AddEditLandingFormDetail") ? Tuple.Create(200, "{\"RecordsAffected\":1,\"Result\":{\"LfdId\":\"LF1\"}}")
                : Tuple.Create(200, r.Path.EndsWith("/GetVesselHeaderDetail/V1") ? "null" : "[]")))
            {
                PartTestHost.Program();
                var dialog = new ROGAddLandingFormDialogViewModel();
                dialog.NavigateTo(new NavigationInfo(NavigationContext.DesignContext()), new Dictionary<string, object> { { "VesselId", "V1" } });
                var details = dialog.Items.OfType<ROGLandingFormDetailsTabViewModel>().Single();
                Assert.True(await PartTestHost.Until(() => details.ForwardingCompanyLookup != null && dialog.VesselHeaderDetail != null));

                // A CompanyMain wrapped directly, not picked from the lookup, is the hand-entered
                // company the validation checks.
                var company = new LandingFormCompanyViewModel(new CompanyMain(), NavigationContext.DesignContext());
                dialog.LandingFormDetails.ForwardingCompany = company;
                details.SelectedPreferredCommunication = PreferredCommEnum.Fax;
                company.CmpName = "Harbour Forwarding";
                // With fax preferred and only a name filled in, validation fails until the fax
                // number is set.
                Assert.False(dialog.Validate());
                company.CmpFax = "+44 20 7946 0000";
                Assert.True(dialog.Validate());
                // A name made only of a space counts as blank and fails validation again.
                company.CmpName = " ";
                Assert.False(dialog.Validate());

                // Picking from the lookup replaces the hand-entered company, so the blank name no
                // longer blocks the save and the picked id is sent as ForwardingAgentCmpId.
                details.ForwardingCompanyLookup.SelectedItem = new BaseScrollItem<CompanySearchResponse>(new CompanySearchResponse { CompanyId = "CMP7", CompanyName = "Port Agency" });
                dialog.SaveCommand.Execute(null);

                // SaveCommand's work is not awaited here, so the save request is polled for.
                Assert.True(await PartTestHost.Until(() => api.Requests.Any(r => r.Path.EndsWith("/AddEditLandingFormDetail"))));
                var sent = api.Requests.Single(r => r.Path.EndsWith("/AddEditLandingFormDetail")).Body;
                Assert.Contains("\"ForwardingAgentCmpId\":\"CMP7\"", sent);
                Assert.Contains("\"VesId\":\"V1\"", sent);
                await PartTestHost.Settle(api);
            }
        }

        [Fact]
        public async Task TheBasketsLines_AreSavedAsTheFormsLandingItems_WithNoLandingReasonSetUp()
        {
            using (var api = new LocalApi(r => r.Path.EndsWith("/AddEditLandingFormDetail") ? Tuple.Create(200, "{\"RecordsAffected\":1,\"Result\":{\"LfdId\":\"LF1\"}}")
                : Tuple.Create(200, r.Path.EndsWith("/GetVesselHeaderDetail/V1") ? "null" : "[]")))
            {
                PartTestHost.Program();
                // The line's damaged quantity of 2 is what appears as LandingQuantity in the saved
                // body.
                var line = new ReturnBasketItemResponseViewModel(new ReturnBasketItemResponse { OrderLineId = "OL1", ItemName = "Pump seal", IsDamagedGood = true, DamagedOrIncorrectQty = 2 }, NavigationContext.DesignContext());
                var dialog = new ROGAddLandingFormDialogViewModel();
                // The basket lines go in as a SpecialisedObservableCollection under PartList; with
                // every lookup answered by an empty array, no landing reason is available.
                dialog.NavigateTo(new NavigationInfo(NavigationContext.DesignContext()), new Dictionary<string, object> { { "VesselId", "V1" }, { "PartList", new SpecialisedObservableCollection<ReturnBasketItemResponseViewModel>(new[] { line }) } });
                var details = dialog.Items.OfType<ROGLandingFormDetailsTabViewModel>().Single();
                Assert.True(await PartTestHost.Until(() => details.ForwardingCompanyLookup != null && dialog.VesselHeaderDetail != null));
                await PartTestHost.Settle(api);

                details.ForwardingCompanyLookup.SelectedItem = new BaseScrollItem<CompanySearchResponse>(new CompanySearchResponse { CompanyId = "CMP7", CompanyName = "Port Agency" });
                dialog.SaveCommand.Execute(null);

                Assert.True(await PartTestHost.Until(() => api.Requests.Any(r => r.Path.EndsWith("/AddEditLandingFormDetail"))));
                var sent = api.Requests.Single(r => r.Path.EndsWith("/AddEditLandingFormDetail")).Body;
                Assert.Contains("\"OrderLineId\":\"OL1\"", sent);
                Assert.Contains("\"LandingQuantity\":2", sent);
                await PartTestHost.Settle(api);
            }
        }

        [Fact]
        public async Task TheAttachedFiles_AreUploadedAsTheSavedFormsDocuments()
        {
            // A real file is written to the temp folder because the mocked dialog hands back its
            // path for the upload, and its .txt extension matches the only allowed extension the
            // stub returns.
            var file = Path.Combine(Path.GetTempPath(), "Damaged pump.txt");
            File.WriteAllText(file, "photo notes");
            using (var api = new LocalApi(r => r.Path.EndsWith("/AddEditLandingFormDetail") ? Tuple.Create(200, "{\"RecordsAffected\":1,\"Result\":{\"LfdId\":\"LF1\"}}")
                : r.Path.EndsWith("/GetAllowedExtension") ? Tuple.Create(200, "[{\"DetExtension\":\".txt\",\"TableName\":\"Landing\"}]")
                : r.Path.EndsWith("/UploadDocument") || r.Path.EndsWith("/SaveDocumentDetails") ? Tuple.Create(200, "{\"OperationSuccess\":true,\"Identifier\":\"E1\"}")
                : Tuple.Create(200, r.Path.EndsWith("/GetVesselHeaderDetail/V1") ? "null" : "[]")))
            {
                var program = PartTestHost.Program();
                // A bare IThumbnailService mock is registered so it can be resolved from the
                // container when files are added.
                program.Container.RegisterInstance(new Mock<IThumbnailService>().Object);
                // The callback calls the dialog's completion at once with true and the temp file,
                // as if the user had picked it.
                program.Dialogs.Setup(d => d.OpenFileDialog(It.IsAny<FileDialogParameters>(), It.IsAny<Action<bool?, FileDialogParameters>>()))
                    .Callback<FileDialogParameters, Action<bool?, FileDialogParameters>>((p, done) => done(true, new FileDialogParameters { FileNames = new[] { file } }));
                var dialog = new ROGAddLandingFormDialogViewModel();
                dialog.NavigateTo(new NavigationInfo(NavigationContext.DesignContext()), new Dictionary<string, object> { { "VesselId", "V1" } });
                var details = dialog.Items.OfType<ROGLandingFormDetailsTabViewModel>().Single();
                Assert.True(await PartTestHost.Until(() => details.SupplierCompanyLookup != null && dialog.VesselHeaderDetail != null));

                details.SelectedPreferredCommunicationForSupplier = PreferredCommEnum.Fax;
                // Choosing fax for the supplier sets IsFaxRequired on the supplier company
                // straight away, before any save.
                Assert.True(dialog.LandingFormDetails.SupplierCompany.IsFaxRequired);
                // The file is attached before the form has an id, so its upload has to follow the
                // save that returns LF1.
                dialog.Items.OfType<ROGLandingFormAttachmentTabViewModel>().Single().Attachments.AddAttachmentsCommand.Execute(null);
                details.SupplierCompanyLookup.SelectedItem = new BaseScrollItem<CompanySearchResponse>(new CompanySearchResponse { CompanyId = "SUP3", CompanyName = "Marine Spares" });
                dialog.SaveCommand.Execute(null);

                Assert.True(await PartTestHost.Until(() => api.Requests.Any(r => r.Path.EndsWith("/SaveDocumentDetails"))));
                var sent = api.Requests.Single(r => r.Path.EndsWith("/SaveDocumentDetails")).Body;
                Assert.Contains("\"SourceId\":\"LF1\"", sent);
                Assert.Contains("\"VesId\":\"V1\"", sent);
                // The title is the file name without its extension, and SourceId is the LF1 id
                // returned by the save call.
                Assert.Contains("\"Title\":\"Damaged pump\"", sent);
                await PartTestHost.Settle(api);
            }
        }
    }
}
