/*
 * Exercises several crew service view models and dialogs. LocalApi handlers return fixed JSON on
 * named crewing or gross payroll paths and 404 on every other path, while PartTestHost supplies
 * settings, mocked dialogs and polling. Most tests build or navigate a view model, wait with
 * PartTestHost.Until for a loaded property, and then read its lists, its commands or the requests
 * the api recorded. The back-date pay tests hand the dialog a save delegate and a close delegate,
 * so the service save, the row save and the close can be followed in order. The reassignment tests
 * pass their inputs as a dictionary of named parameters.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Contracts.Crew;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Crew;
using EvraTo.Framework.Common.Model.GrossPayroll;
using EvraTo.Framework.Common.Model.SharedAPI;
using EvraTo.Framework.Common.ModuleNavigation.Crew;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Crew.ViewModel.Start.Service;
using EvraTo.Framework.Crew.ViewModel.Start.SubViewModels;
using EvraTo.Framework.Crew.ViewModel.Start.SubViewModels.Summary;
using EvraTo.Tests.FrameworkCommon;
using Moq;
using Xunit;

namespace EvraTo.Tests.Crew
{
    /// <summary>
    /// A crew member's summary experience, the service tab's onboard record browser, the
    /// back-date pay dialog that saves the service first and then the rows without an error (and
    /// tells the user when the service save fails), the reassignment of selected crew to another
    /// SFC office, the cell that the planning and mobilisation cell reassignments choose first, and
    /// a service's linked details, which show each appraisal, payroll and safety summary row once
    /// however often they are refreshed.
    /// </summary>
    [Collection(FrameworkCommonCollection.Name)]
    public class CrewServiceTests
    {
        [Fact]
        public async Task Experience_KeepsPositiveMonths_VmsInYears_AndVesselTypesByTheSetting()
        {
            // The processed experience holds a zero-month Service row, a 24-month MST service row,
            // 30 months of VMS and one generic type row. It also holds two vessel types: BC, which
            // has a short description, and TK, which has 40 overall months.
            const string processed = "[{\"ExperienceTypeId\":\"Service\",\"ExperienceInMonths\":0},{\"ExperienceTypeId\":\"Service\",\"ExperienceInMonths\":24,\"ExperienceCode\":\"MST\"},"
                + "{\"ExperienceTypeId\":\"VMSExperience\",\"ExperienceInMonths\":30},{\"ExperienceTypeId\":\"VesselGenericType\",\"ExperienceInMonths\":9,\"ExperienceCode\":\"G\"},"
                + "{\"ExperienceTypeId\":\"VesselType\",\"ExperienceInMonths\":5,\"OverallExperienceInMonths\":5,\"ExperienceCode\":\"BC\",\"ExperienceCodeShortDescription\":\"Bulk\"},"
                + "{\"ExperienceTypeId\":\"VesselType\",\"ExperienceInMonths\":7,\"OverallExperienceInMonths\":40,\"ExperienceCode\":\"TK\"}]";
            using (var api = new LocalApi(r => r.Path == "/api/v1/CrewingAPI/GetCrewProcessedExperience/C1" ? Tuple.Create(200, processed)
                : r.Path == "/api/v1/CrewingAPI/GetCrewExperience" ? Tuple.Create(200, "[{\"ExperienceCode\":\"A\",\"ExperienceInMonths\":3},{\"ExperienceCode\":\"B\",\"ExperienceInMonths\":0},{\"ExperienceCode\":\"C\",\"ExperienceInMonths\":12}]")
                : Tuple.Create(404, "")))
            {
                // With CrewExpSummaryViewByVesGenType false, the vessel type rows are expected in
                // place of the generic type row, and the request body is expected to name
                // VesselType.
                PartTestHost.Program(new GlobalSettings { CrewExpSummaryViewByVesGenType = false });
                var summary = new ExperienceMonthsViewModel("C1");

                Assert.True(await PartTestHost.Until(() => summary.VesselTypeExperienceDetail != null && summary.OwnerExperienceDetail != null));
                await PartTestHost.Settle(api);
                // The zero-month Service row is dropped, which leaves only MST.
                Assert.Equal(new[] { "MST" }, summary.RankExperienceDetail.Select(x => x.ExperienceCode));
                // 30 months of VMS is expected as years: 30 / 12 = 2.5.
                Assert.Equal(2.5m, summary.VMSExperience);
                // TK has more months than BC (7 against 5, and 40 against 5 overall), and it comes
                // first. BC is shown by its short description, Bulk.
                Assert.Equal(new[] { "TK", "Bulk" }, summary.VesselTypeExperienceDetail.Select(x => x.ExperienceCode));
                // Owner experience: B, with 0 months, is left out, and C with 12 months comes
                // ahead of A with 3.
                Assert.Equal(new[] { "C", "A" }, summary.OwnerExperienceDetail.Select(x => x.Entity.ExperienceCode));
                Assert.Contains("\"VesselType\"", api.Requests.Single(r => r.Path.EndsWith("/C1")).Body);
            }
        }

        [Fact]
        public async Task OnboardRecords_RunByStartDate_FromTheOpenedService_AndStopAtTheEnds()
        {
            // The previews arrive out of order (S3, S1, S2), and the browser is expected to sort
            // them by StartDate.
            using (var api = new LocalApi(r => r.Path == "/api/v1/CrewingAPI/GetCrewDebriefingServicePreviews/C1"
                ? Tuple.Create(200, "[{\"SetId\":\"S3\",\"StartDate\":\"2025-01-01\"},{\"SetId\":\"S1\",\"StartDate\":\"2023-01-01\"},{\"SetId\":\"S2\",\"StartDate\":\"2024-01-01\"}]")
                : Tuple.Create(404, "")))
            {
                PartTestHost.Program();
                var changes = 0;
                // Opens on service S2. The callback counts every change of the selected record.
                var records = new NextOnboardRecordViewModel(NavigationContext.DesignContext(), "C1", "S2", () => changes++);

                Assert.True(await PartTestHost.Until(() => records.SelectedOnboardRecord != null));
                Assert.Equal(new[] { "S1", "S2", "S3" }, records.NextOnboardRecordDetails.Select(x => x.SetId));
                // S2 is second after sorting and its expected index is 2, so the index counts from
                // one.
                Assert.Equal(2, records.SelectedOnboardRecordIndex);
                records.NextCommand.Execute(null);
                Assert.Equal("S3", records.SelectedOnboardRecord.SetId);
                Assert.False(records.NextCommand.CanExecute(null));
                records.PreviousCommand.Execute(null);
                records.PreviousCommand.Execute(null);
                Assert.Equal("S1", records.SelectedOnboardRecord.SetId);
                Assert.False(records.PreviousCommand.CanExecute(null));
                // One Next and two Previous give three changes. The fourth is the first selection
                // of S2 when the records load.
                Assert.Equal(4, changes);
                Assert.False(records.ShowNoServiceRecordMessage);
            }
        }

        [Fact]
        public async Task LinkedServiceDetails_RefreshedAgain_ShowEachRowOnce()
        {
            // Appraisal details and onboard appraisals give one row each. Payroll and the other
            // summary each answer one empty row.
            using (var api = new LocalApi(r => r.Path == "/api/v1/CrewingAPI/GetCrewAppraisalDetails/C1/S1" ? Tuple.Create(200, "[{\"AppraisalType\":\"Annual\"}]")
                : r.Path == "/api/v1/CrewingAPI/GetCrewOnboardAppraisalsByCrewId" ? Tuple.Create(200, "[{\"AppraisalTypeDesc\":\"Onboard\"}]")
                : r.Path == "/api/v1/CrewingAPI/GetPayrollDetailsBySetId/S1" || r.Path == "/api/v1/CrewingAPI/GetTorvalixSummaryDetailsBySetId/S1" ? Tuple.Create(200, "[{}]")
                : Tuple.Create(404, "")))
            {
                PartTestHost.Program();
                var context = NavigationContext.DesignContext();
                // The selected record is passed wrapped, with service S1 and status Contracted,
                // next to crew id C1.
                var parameter = new Dictionary<string, object> { { "CrewId", "C1" }, { "SelectedRecord", new CrewServiceHistoryWrapper(new CrewServiceHistory { CrewServiceId = "S1", StatusShortCode = "Contracted" }, context) } };
                var details = new LinkedServiceDetailsViewModel();
                details.NavigateTo(new NavigationInfo(context, true), parameter);
                Assert.True(await PartTestHost.Until(() => details.IsDataLoaded));

                // A second load with the same parameter must replace the lists, not append to
                // them. Appraisals still hold Annual then Onboard, and each of the other lists
                // holds a single row.
                await details.RefreshAsync(parameter);

                Assert.Equal(new[] { "Annual", "Onboard" }, details.LinkServiceCrewAppraisalList.Select(x => x.AppraisalType));
                Assert.Single(details.LinkedPayrollList);
                Assert.Single(details.TorvalixSummaryDetailsList);
                await PartTestHost.Settle(api);
            }
        }

        [Fact]
        public async Task BackDatePay_SavesTheServiceFirst_ThenOnlyTheValidRows_WithTheNewServicesId()
        {
            // Only the back-date save path answers. The service save goes through the SaveExecuted
            // delegate and never reaches the api.
            using (var api = new LocalApi(r => r.Path == "/api/v1/GrossPayrollAPI/SaveBackDateDetails" ? Tuple.Create(200, "true") : Tuple.Create(404, "")))
            {
                PartTestHost.Program();
                // The new row has only this temporary id. The save's mapping ties that id to the
                // saved service S9.
                var temp = Guid.NewGuid();
                var closed = false;
                var dialog = new CrewBackDatePayDetailsDialogViewModel();
                dialog.NavigateTo(new NavigationInfo(NavigationContext.DesignContext(), true), new CrewBackDateNavParam
                {
                    PayrollClosedTillDate = "Mar 2026",
                    BackDateDetails = new BackDateDetailsResponse { PayrollMonth = "Apr 2026", CrewBackDateDetails = new List<CrewBackDateDetails>
                    {
                        new CrewBackDateDetails { TempId = temp, PsnId = "P1", Amount = 120 },
                        new CrewBackDateDetails { SetId = "S0", PsnId = "P2", ErrorMessage = "Closed period" },
                    } },
                    ServiceDetails = new List<SaveBackDateDetailsRequest> { new SaveBackDateDetailsRequest { SetId = "S9", StsId = "ST1" } },
                    SaveExecuted = () => Task.FromResult(new UpdateResponse<List<PrimaryKeyGuidMapper>> { OperationSuccess = true, Result = new List<PrimaryKeyGuidMapper> { new PrimaryKeyGuidMapper { PrimaryKeyId = "S9", Guid = temp } } }),
                    OncloseExecuted = () => closed = true,
                });

                // A row carrying an ErrorMessage is expected to make the warning column and the
                // notes visible.
                Assert.True(dialog.IsWarningColumnVisible);
                Assert.True(dialog.IsNotesVisible);
                dialog.SaveCommand.Execute(null);

                Assert.True(await PartTestHost.Until(() => closed));
                // Exactly one request is sent. The P2 row, which has an error, is left out, and
                // the service's SetId S9 and StsId ST1 go into the body.
                var body = Assert.Single(api.Requests).Body;
                Assert.Contains("\"SetId\":\"S9\",\"StsId\":\"ST1\"", body);
                Assert.DoesNotContain("P2", body);
            }
        }

        [Fact]
        public async Task BackDatePay_WithOnlyWarningRows_TellsTheUserWhenTheServiceSaveFails_AndStaysOpen()
        {
            // No api is set up here. The failure comes only from SaveExecuted returning
            // OperationSuccess false.
            var program = PartTestHost.Program();
            var closed = false;
            var saves = 0;
            var dialog = new CrewBackDatePayDetailsDialogViewModel();
            dialog.NavigateTo(new NavigationInfo(NavigationContext.DesignContext(), true), new CrewBackDateNavParam
            {
                BackDateDetails = new BackDateDetailsResponse { CrewBackDateDetails = new List<CrewBackDateDetails> { new CrewBackDateDetails { SetId = "S0", PsnId = "P2", ErrorMessage = "Closed period" } } },
                SaveExecuted = () => { saves++; return Task.FromResult(new UpdateResponse<List<PrimaryKeyGuidMapper>> { OperationSuccess = false }); },
                OncloseExecuted = () => closed = true,
            });

            dialog.SaveCommand.Execute(null);

            // Waits for the single service save and for the busy flag to clear before checking the
            // alert.
            Assert.True(await PartTestHost.Until(() => saves == 1 && !dialog.IsBusy));
            // The failed service save must raise exactly one error alert, and the close delegate
            // must not run.
            program.Dialogs.Verify(d => d.AlertOnUI(MessageType.error, "Failed to save backdate pay details."), Times.Once);
            Assert.False(closed);
        }

        [Fact]
        public async Task ReassigningSfc_SendsTheSelectedCrewToTheChosenOffice_AndNamesItBack()
        {
            // Offices S1 and S2 are offered. The reassign call carries the chosen office's id in
            // its path.
            using (var api = new LocalApi(r => r.Path == "/api/v1/CrewingAPI/GetCrewOfficesByType" ? Tuple.Create(200, "[{\"Identifier\":\"S1\",\"Description\":\"Mumbai\"},{\"Identifier\":\"S2\",\"Description\":\"Manila\"}]")
                : r.Path == "/api/v1/CrewingAPI/CrewReassignSFC/S2" ? Tuple.Create(200, "[]") : Tuple.Create(404, "")))
            {
                var program = PartTestHost.Program();
                string office = null;
                var dialog = new ReAssignSFCDialogViewModel();
                // The Action callback gets a success flag and the office name; the test keeps only
                // the name.
                dialog.NavigateTo(new NavigationInfo(NavigationContext.DesignContext(), true), new Dictionary<string, object> { { "SelectedCrewList", new List<string> { "C1", "C2" } }, { "Action", (Action<bool, string>)((ok, name) => office = name) } });
                Assert.True(await PartTestHost.Until(() => dialog.RegionalOfficeList != null));

                // The office is chosen by id, and the name handed back must be that office's
                // description.
                dialog.SelectedSFC = "S2";
                dialog.SaveCommand.Execute(null);

                Assert.True(await PartTestHost.Until(() => office != null));
                await PartTestHost.Settle(api);
                Assert.Equal("Manila", office);
                // The body is just the selected crew ids as a JSON array.
                Assert.Equal("[\"C1\",\"C2\"]", api.Requests.Single(r => r.Path.EndsWith("/S2")).Body);
                // A Verify with no Times given accepts one call or more.
                program.Dialogs.Verify(d => d.AlertOnUI(MessageType.Information, "Reassigned SFC for selected crew successfully."));
            }
        }

        [Fact]
        public async Task ReassigningACell_PreselectsTheUsersPreferredCell_AmongTheCellsOnOffer()
        {
            // Both dialogs are offered the same cells, P1 and P2, from any path that starts with
            // the cell maintainer lookup.
            using (var api = new LocalApi(r => r.Path.StartsWith("/api/v1/CrewingAPI/GetCellMaintainerDetailsByType") ? Tuple.Create(200, "[{\"CrewPoolId\":\"P1\",\"CrewPoolDescription\":\"Alpha\"},{\"CrewPoolId\":\"P2\",\"CrewPoolDescription\":\"Beta\"}]")
                : Tuple.Create(404, "")))
            {
                PartTestHost.Program();
                // The user's own cells. P9 is not among the cells on offer, so P2 is the only one
                // of them that can be preselected.
                var userCells = new List<Lookup> { new Lookup { Identifier = "P9", Description = "Archive", LongDescription = "1" }, new Lookup { Identifier = "P2", Description = "Beta" } };
                var crew = new List<string> { "C1" };
                var planning = new ReAssignPlanningCellDialogViewModel();
                // The planning dialog also takes IsRestrictedCrewSelected, which the mobilisation
                // dialog is not given.
                planning.NavigateTo(new NavigationInfo(NavigationContext.DesignContext(), true), new Dictionary<string, object> { { "SelectedCrewList", crew }, { "LoginUserPlanningCellList", userCells }, { "Action", (Action<bool, string, string, List<string>>)((ok, id, name, ids) => { }) }, { "IsRestrictedCrewSelected", false } });
                var mobilisation = new ReAssignMobilisationCellDialogViewModel();
                mobilisation.NavigateTo(new NavigationInfo(NavigationContext.DesignContext(), true), new Dictionary<string, object> { { "SelectedCrewList", crew }, { "LoginUserMobilisationCellList", userCells }, { "Action", (Action<bool, string, string, List<string>>)((ok, id, name, ids) => { }) } });

                // Both dialogs are expected to preselect P2, the one user cell that is also on
                // offer.
                Assert.True(await PartTestHost.Until(() => planning.SelectedPlanningCell != null && mobilisation.SelectedMobilisationCell != null));
                Assert.Equal("P2", planning.SelectedPlanningCell);
                Assert.Equal("P2", mobilisation.SelectedMobilisationCell);
                await PartTestHost.Settle(api);
            }
        }
    }
}
