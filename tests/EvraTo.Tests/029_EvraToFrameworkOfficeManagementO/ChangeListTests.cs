/*
 * Checks the office change list against one answer function for statistics, the paged changes and
 * approver rights. The nested ChangeList subclass calls the protected GetItems for page 1, because
 * the list's scroll view is WPF. Open refreshes the list for office O1 and awaits
 * PartTestHost.Settle before returning. One test checks the page, the first selected change, the
 * office name and the three counts. The other checks that the approver rights returned for MOD1
 * enable approve but not stakeholder review, and that approve opens the approve dialog for MOD1.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ModuleNavigation;
using EvraTo.Framework.Common.ModuleNavigation.OfficeManagementOfChange;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.OfficeManagementOfChange.ViewModel.Start;
using EvraTo.Tests.FrameworkCommon;
using Microsoft.Practices.Unity;
using Moq;
using Xunit;

namespace EvraTo.Tests.OfficeManagementOfChange
{
    /// <summary>
    /// The office MOC list: a page of the office's changes from the office MOC API, the first one
    /// selected, with the office's open, closed and rejected counts (the page is fetched through
    /// the list's own GetItems: its scroll view is WPF). Approve is offered only where the API
    /// gives the user the change's approver rights, and opens the approve dialog for the change.
    /// </summary>
    [Collection(FrameworkCommonCollection.Name)]
    public class ChangeListTests
    {
        /// <summary>
        /// Exists only to reach GetItems, which the base class does not expose publicly.
        /// </summary>
        private sealed class ChangeList : OfficeManagementOfChangeStartItemsViewModel
        {
            public ChangeList() : base(NavigationContext.DesignContext())
            {
            }

            public Task<ScrollResult<List<OfficeManagementOfChangeDetailResponseViewModel>>> Page()
            {
                // Asks for page 1 of 50 with a null second argument and no cancellation.
                return GetItems(new PagedRequest { PageNumber = 1, PageSize = 50 }, null, CancellationToken.None);
            }
        }

        /// <summary>
        /// The statistics give Ongoing 4, Closed 2 and Rejected 1; the page holds MOD1 and MOD2;
        /// the rights grant approver but not stakeholder rights. Any other path gets 404.
        /// </summary>
        private static Tuple<int, string> Answer(ApiRequest r)
        {
            return r.Path == "/api/v1/OfficeMOCAPI/GetOfficeMocStatistics" ? Tuple.Create(200, "[{\"StatStatus\":\"Ongoing\",\"Count\":4},{\"StatStatus\":\"Closed\",\"Count\":2},{\"StatStatus\":\"Rejected\",\"Count\":1}]")
                : r.Path == "/api/v1/OfficeMOCAPI/GetOfficeMOCDetailsPaged" ? Tuple.Create(200, "{\"TotalRecords\":2,\"TotalPages\":1,\"PageNumber\":1,\"PageSize\":50,\"Result\":[{\"ModId\":\"MOD1\",\"ReferenceNumber\":121},{\"ModId\":\"MOD2\",\"ReferenceNumber\":122}]}")
                : r.Path == "/api/V1/MarineOfficeMOCAPI/GetOfficeMOCApproverStakeholderEnability" ? Tuple.Create(200, "{\"HasApproverRights\":true,\"HasStakeholderRights\":false}")
                : Tuple.Create(404, "");
        }

        private static async Task<ChangeList> Open(LocalApi api)
        {
            var list = new ChangeList();
            // The selected office supplies the VesselId O1 sent in both request bodies and the
            // name "London Office".
            list.Refresh(new OfficeManagementOfChangeStartParameters { SelectedVessel = new UserMenuItem { Identifier = "O1", DisplayText = "London Office" } });
            await PartTestHost.Settle(api);
            return list;
        }

        [Fact]
        public async Task TheOfficesChanges_AreListed_WithTheFirstSelected_AndTheOfficesCounts()
        {
            using (var api = new LocalApi(Answer))
            {
                PartTestHost.Program();
                var list = await Open(api);

                var page = await list.Page();

                // The reference numbers come back in the order served.
                Assert.Equal(new[] { 121, 122 }, page.Result.Select(c => c.Entity.ReferenceNumber));
                Assert.Equal("MOD1", list.SelectedItem.ModId);
                Assert.Equal("London Office", list.VesselName);
                // The Ongoing statistic fills OpenCount, so the counts read 4, 2 and 1.
                Assert.Equal(new[] { 4, 2, 1 }, new[] { list.OpenCount, list.ClosedCount, list.RejectedCount });
                // Last() checks the most recent request to each endpoint.
                Assert.Contains("\"VesselId\":\"O1\"", api.Requests.Last(r => r.Path.EndsWith("GetOfficeMOCDetailsPaged")).Body);
                Assert.Contains("\"VesselId\":\"O1\"", api.Requests.Last(r => r.Path.EndsWith("GetOfficeMocStatistics")).Body);
                await PartTestHost.Settle(api);
            }
        }

        [Fact]
        public async Task OnlyTheChangesApprover_IsOfferedApproval_WhichOpensTheApproveDialogForTheSelectedChange()
        {
            using (var api = new LocalApi(Answer))
            {
                var program = PartTestHost.Program();
                var navigation = new Mock<INavigationService>();
                program.Container.RegisterInstance<IModuleNavigationService>(new ModuleNavigationService(navigation.Object));
                var list = await Open(api);
                await list.Page();

                // Approve is enabled only once the rights answer for the selected change has
                // arrived, so the test waits for it.
                Assert.True(await PartTestHost.Until(() => list.ApproveChangeCommand.CanExecute(null)));
                // Rights are requested for the first change, MOD1, through the query
                // "?modId=MOD1".
                Assert.Contains(api.Requests, r => r.Path.EndsWith("GetOfficeMOCApproverStakeholderEnability") && r.Query == "?modId=MOD1");
                // HasStakeholderRights is false, so stakeholder review stays disabled.
                Assert.False(list.StakeholderReviewCommand.CanExecute(null));
                list.ApproveChangeCommand.Execute(null);

                // The approve dialog opens for MOD1 in approve mode, not review mode, and carries
                // the office name.
                navigation.Verify(n => n.NavigateDialog("OfficeManagementOfChange", "ReviewAndApproveOfficeMOCDialogView", It.IsAny<INavigationContext>(),
                    It.Is<OfficeManagementOfChangeParameter>(p => p.ModId == "MOD1" && !p.IsNavigateReview && p.OfficeName == "London Office")));
                await PartTestHost.Settle(api);
            }
        }
    }
}
