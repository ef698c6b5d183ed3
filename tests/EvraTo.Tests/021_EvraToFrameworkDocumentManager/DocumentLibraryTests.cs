/*
 * Tests the document library overview's parts one at a time: the side filter built from allowed
 * extension details, and user rows in a folder's user mapping. It also covers the per-vessel
 * unread files report, the published files collection's download command, and the overview tab's
 * refresh. Pure view-model tests only construct ProgramServices with a JWT. Tests that call the
 * API run a LocalApi that answers chosen paths and returns 404 for the rest, then read the
 * recorded requests.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.Framework.Common.Model.DocumentAPI;
using EvraTo.Framework.Common.Model.DocumentManager;
using EvraTo.Framework.Common.Model.SharedAPI;
using EvraTo.Framework.Common.ModuleNavigation.DocumentManager;
using EvraTo.Framework.Common.Module.ViewModel.Data;
using EvraTo.Framework.Common.Module.ViewModelBase.DocumentManager;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Common.ViewModel.Menu;
using EvraTo.Framework.DocumentManager.ViewModel.Start.AddEditFolder.MapUser;
using EvraTo.Framework.DocumentManager.ViewModel.Start.Overview;
using EvraTo.Tests.FrameworkCommon;
using Xunit;

namespace EvraTo.Tests.DocumentManager
{
    /// <summary>
    /// The document library's overview: its side filter offers the file types the library
    /// allows, a folder's user mapping keeps the folder's owner fixed, and a vessel's unread
    /// files report lists what the server returns for that vessel.
    /// </summary>
    [Collection(FrameworkCommonCollection.Name)]
    public class DocumentLibraryTests
    {
        [Fact]
        public void TheSideFilter_OffersEveryAllowedFileType_AllTicked_AndFiltersOnTheirExtensions()
        {
            // The instance is discarded; only constructing ProgramServices with a JWT is needed
            // before the view model is built.
            new ProgramServices(ProgramServices.Jwt("jwt-1"));
            var filter = new DocumentOverViewSideFilterViewModel(NavigationContext.DesignContext(), new List<CloudEntityExtensionDetail>
            {
                new CloudEntityExtensionDetail { DetExtension = ".pdf", DetName = "PDF" },
                new CloudEntityExtensionDetail { DetExtension = ".docx", DetName = "Word" }
            });

            // The document-type list is the only filter the side filter exposes.
            Assert.Same(filter.DocumentTypesList, filter.Filters.Single());
            // Each label is the name followed by the extension in brackets, in input order. For
            // example, DetName PDF with DetExtension .pdf gives "PDF (.pdf)".
            Assert.Equal(new[] { "PDF (.pdf)", "Word (.docx)" }, filter.DocumentTypesList.Items.Select(i => i.Label));
            Assert.All(filter.DocumentTypesList.Items, i => Assert.True(i.IsChecked));
            // With every item ticked, the filter list holds all extensions in the same order.
            Assert.Equal(new[] { ".pdf", ".docx" }, filter.GetFilterDocumentTypeList());
        }

        [Fact]
        public void WithNoAllowedFileTypes_TheSideFilterHasNoTypeFilter()
        {
            new ProgramServices(ProgramServices.Jwt("jwt-1"));
            // A null extension list yields no type list at all, and the filter list is then null.
            var filter = new DocumentOverViewSideFilterViewModel(NavigationContext.DesignContext(), null);

            Assert.Null(filter.DocumentTypesList);
            Assert.Null(filter.GetFilterDocumentTypeList());
        }

        [Fact]
        public void AFoldersOwner_CannotBeUnmapped_UntilTheOwnershipIsRemoved()
        {
            new ProgramServices(ProgramServices.Jwt("jwt-1"));
            var context = NavigationContext.DesignContext();
            // The owner row's user has OwnerId equal to its own Identifier USR1. The member USR2
            // has no OwnerId.
            var owner = new ScrollableUserDetailsResponseViewModel(new UserDetailsResponseViewModel(new UserDetailsResponse { Identifier = "USR1", OwnerId = "USR1" }, context), context);
            var member = new ScrollableUserDetailsResponseViewModel(new UserDetailsResponseViewModel(new UserDetailsResponse { Identifier = "USR2" }, context), context);

            // The owner's row is disabled so it cannot be unmapped, while the member's row stays
            // enabled.
            Assert.False(owner.IsEnabled);
            Assert.True(member.IsEnabled);

            // RemoveOwnerId both enables the row and clears the entity's IsOwner.
            owner.RemoveOwnerId();
            Assert.True(owner.IsEnabled);
            Assert.False(owner.Entity.IsOwner);
        }

        [Fact]
        public async Task AVesselsUnreadFilesReport_ListsTheFilesTheServerReturnsForThatVessel()
        {
            const string path = "/api/V2/DocumentManager/GetUnreadFilesForVessel";
            // Only the vessel endpoint answers. Its file list is a bare JSON array, not the paged
            // envelope the office listing uses.
            using (var api = new LocalApi(r => r.Path == path
                ? Tuple.Create(200, "[{\"DmfId\":\"DMF1\",\"FileName\":\"Bridge manual.pdf\",\"FolderName\":\"Manuals\"}]")
                : Tuple.Create(404, "")))
            {
                new ProgramServices(ProgramServices.Jwt("jwt-1"));
                var report = new UnreadFilesReportVesselViewModel();

                // The vessel id travels in the request body, and the report keeps the vessel name
                // from the parameter.
                await report.RefreshAsync(new DocumentManagerParameter { VesselId = "VES1", VesselName = "Alpha" });

                Assert.Contains("\"VesselId\":\"VES1\"", api.Requests.Single(r => r.Path == path).Body);
                Assert.Equal("Alpha", report.VesselName);
                Assert.Equal("Bridge manual.pdf", report.UnreadFiles.Single().FileName);

                // A parameter without a VesselId makes no request: the recorded count stays at one
                // and UnreadFiles stays null.
                var none = new UnreadFilesReportVesselViewModel();
                await none.RefreshAsync(new DocumentManagerParameter());
                Assert.Null(none.UnreadFiles);
                Assert.Single(api.Requests);
            }
        }

        [Fact]
        public async Task TickingAPublishedFile_EnablesItsDownloadButton()
        {
            // The office listing answers with a paged envelope whose Result holds one file in
            // folder F1.
            using (var api = new LocalApi(r => r.Path == "/api/V1/DocumentManager/GetPublishedFilesForOffice"
                ? Tuple.Create(200, "{\"Result\":[{\"DmfId\":\"DMF1\",\"DmId\":\"F1\",\"FileName\":\"Bridge manual\",\"FileType\":\".pdf\"}],\"TotalPages\":1,\"TotalRecords\":1,\"PageSize\":500,\"PageNumber\":1}")
                : Tuple.Create(404, "")))
            {
                PartTestHost.Program();
                var files = new DocumentManagerOfficePublishedFileFolderCollection(NavigationContext.DesignContext(), "OVERVIEW1");
                files.SetSearchRequest(new DocumentManagerDetailsSearchRequest { FolderId = "F1" });
                // The command is taken before the refresh, so this same instance must raise
                // CanExecuteChanged when the selection changes.
                var download = files.DownloadItemsCommand;
                await files.RefreshAsync();
                Assert.False(download.CanExecute(null));
                var reevaluated = false;
                download.CanExecuteChanged += (s, e) => reevaluated = true;

                // The flag is checked right after the assignment without waiting, so
                // CanExecuteChanged is raised synchronously on selection.
                files.Single().IsSelected = true;

                Assert.True(reevaluated);
                Assert.True(download.CanExecute(null));
                await PartTestHost.Settle(api);
            }
        }

        [Fact]
        public async Task WithNoFolderToSelect_TheOverviewStillListsThePublishedFiles()
        {
            const string listing = "/api/V1/DocumentManager/GetPublishedFilesForOffice";
            // The folder hierarchy is empty, so no folder can be selected, and the listing returns
            // an empty Result.
            using (var api = new LocalApi(r => r.Path == "/api/V3/DocumentManager/GetDocManFolderHierarchyForOffice" ? Tuple.Create(200, "[]")
                : r.Path == listing ? Tuple.Create(200, "{\"Result\":[]}") : Tuple.Create(404, "")))
            {
                var program = PartTestHost.Program();
                // A ModuleNavigationService wrapping a mocked INavigationService is registered in
                // the program's Unity container before the overview is built.
                Microsoft.Practices.Unity.UnityContainerExtensions.RegisterInstance<Framework.Common.ModuleNavigation.IModuleNavigationService>(program.Container,
                    new Framework.Common.ModuleNavigation.ModuleNavigationService(new Moq.Mock<Framework.Common.Services.INavigationService>().Object));
                var overview = new DocumentOverviewTabViewModel(NavigationContext.DesignContext(), null);
                overview.Initialise();

                overview.Refresh(null);

                // The test passes once the listing request is seen, whatever the listing holds.
                Assert.True(await PartTestHost.Until(() => api.Requests.Any(r => r.Path == listing)));
                await PartTestHost.Settle(api);
            }
        }
    }
}
