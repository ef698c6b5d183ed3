/*
 * Each test builds a fresh program and a LocalApi whose lambda answers only the paths that test
 * needs and 404 elsewhere. It then drives an allotment view model and asserts on its collections
 * and on request bodies the fake recorded. Collection view model tests call RefreshItems or
 * GetConfirmAllotment themselves. Details tab tests call Refresh with the parameters from
 * MarchOfVessel1, wait for ConfirmedList to reach an expected count, and settle before editing. A
 * dialog the code opens is caught through a mocked navigation service in the container, and its
 * parameter is handed to a real warning view model.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.CrewOnBoard;
using EvraTo.Contracts.Custom.Vessel;
using EvraTo.DataServices.Shared.Enumerations.Vessel;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.ModuleNavigation;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ModuleNavigation.OnboardCrewing;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.OnboardCrewing.ViewModel.Allotments;
using EvraTo.Framework.OnboardCrewing.ViewModel.Data;
using EvraTo.Tests.FrameworkCommon;
using Microsoft.Practices.Unity;
using Moq;
using Newtonsoft.Json.Linq;
using Xunit;

namespace EvraTo.Tests.OnboardCrewing
{
    /// <summary>
    /// The vessel's allotments for the account's month: the rows from the vessel onboard crew API
    /// are grouped by crew in rank order, crew excluded from the payroll are marked, and the first
    /// row is selected; an extra allotment added for a crew is saved through the vessel onboard
    /// crew API with its amount as one transaction, and the screen closes. On the details tab a
    /// fixed allotment held back by a confirmed one stays pending, and allotments added to an
    /// account are saved as one amount, and removing confirmed allotments lists a pending row's
    /// missing data once; the crew picker shows only the chosen vessel's crew.
    /// </summary>
    [Collection(FrameworkCommonCollection.Name)]
    public class CrewAllotmentTests
    {
        [Fact]
        public async Task TheMonthsAllotments_AreGroupedByCrewInRankOrder_AndExcludedCrewAreMarked()
        {
            // A1 and A3 are C1's rows at rank 3 and A2 is C2's row at rank 1; the excluded-crew
            // reply for P1 lists C1's set S1.
            using (var api = new LocalApi(r => r.Path == "/api/v1/VesselOnboardCrewAPI/GetCrewAllotmentDetail"
                ? Tuple.Create(200, "[{\"ObaId\":\"A1\",\"CrewId\":\"C1\",\"SetId\":\"S1\",\"RankSequenceNumber\":3},{\"ObaId\":\"A2\",\"CrewId\":\"C2\",\"SetId\":\"S2\",\"RankSequenceNumber\":1},{\"ObaId\":\"A3\",\"CrewId\":\"C1\",\"SetId\":\"S1\",\"RankSequenceNumber\":3}]")
                : r.Path == "/api/v1/VesselOnboardCrewAPI/GetPayrollExcludedCrew/P1" ? Tuple.Create(200, "[{\"SetId\":\"S1\"}]")
                : Tuple.Create(404, "")))
            {
                PartTestHost.Program();
                // P1 is the id the excluded-crew path is asked with, and H1 is the header id the
                // details request must carry. The last three arguments are null here; the copy
                // test passes its pending rows in the second of them.
                var allotments = new OnboardCrewAllotmentCollectionViewModel(NavigationContext.DesignContext(), "V1", "P1", "USD", "H1", new DateTime(2026, 3, 1), null, null, null);

                // Awaited directly, so loading is over before the asserts without any polling.
                await allotments.RefreshItems(CancellationToken.None);

                // Rank 1 puts A2 first, and C1's two rows follow together in the order received.
                Assert.Equal(new[] { "A2", "A1", "A3" }, allotments.Select(a => a.Entity.ObaId));
                // C2 is not in the excluded list and gets null rather than false; both C1 rows are
                // marked through S1.
                Assert.Equal(new bool?[] { null, true, true }, allotments.Select(a => a.IsExcluded));
                // The first row after sorting becomes the selection.
                Assert.Equal("A2", allotments.SelectedItem.Entity.ObaId);
                // Single also fails if the details were asked for more than once; the body carries
                // the header and vessel ids, since the path holds none.
                var request = api.Requests.Single(r => r.Path.EndsWith("/GetCrewAllotmentDetail")).Body;
                Assert.Contains("\"HeaderId\":\"H1\"", request);
                Assert.Contains("\"VesselId\":\"V1\"", request);
            }
        }

        [Fact]
        public async Task ARowWithNoSet_DoesNotStopTheExcludedCrewBeingMarked()
        {
            // A2 has no SetId, so matching sets against the excluded list meets a missing value.
            using (var api = new LocalApi(r => r.Path == "/api/v1/VesselOnboardCrewAPI/GetCrewAllotmentDetail"
                ? Tuple.Create(200, "[{\"ObaId\":\"A1\",\"CrewId\":\"C1\",\"SetId\":\"S1\",\"RankSequenceNumber\":3},{\"ObaId\":\"A2\",\"CrewId\":\"C2\",\"RankSequenceNumber\":1}]")
                : r.Path == "/api/v1/VesselOnboardCrewAPI/GetPayrollExcludedCrew/P1" ? Tuple.Create(200, "[{\"SetId\":\"S1\"}]")
                : Tuple.Create(404, "")))
            {
                PartTestHost.Program();
                var allotments = new OnboardCrewAllotmentCollectionViewModel(NavigationContext.DesignContext(), "V1", "P1", "USD", "H1", new DateTime(2026, 3, 1), null, null, null);

                await allotments.RefreshItems(CancellationToken.None);

                Assert.Equal(new[] { "A2", "A1" }, allotments.Select(a => a.Entity.ObaId));
                // The row without a set stays null, and C1's row is still marked true.
                Assert.Equal(new bool?[] { null, true }, allotments.Select(a => a.IsExcluded));
            }
        }

        [Fact]
        public async Task CopyingAnAllotment_TakesOnlyOnePendingRowOfItsAccount()
        {
            // The confirmed allotment H1 is for crew C1 and account AC1, the same pair as both
            // pending rows.
            using (var api = new LocalApi(r => r.Path == "/api/v1/VesselOnboardCrewAPI/GetCrewConfirmAllotmentDetail"
                ? Tuple.Create(200, "[{\"ObaId\":\"H1\",\"CrewId\":\"C1\",\"AccountId\":\"AC1\",\"Amount\":100}]")
                : Tuple.Create(404, "")))
            {
                PartTestHost.Program();
                var pending = new SpecialisedObservableCollection<OBCrewAllotmentDetailEntityViewModel>
                {
                    new OBCrewAllotmentDetailEntityViewModel(new OBCrewAllotmentDetailResponse { ObaId = "N1", CrewId = "C1", AccountId = "AC1" }, NavigationContext.DesignContext(), false),
                    new OBCrewAllotmentDetailEntityViewModel(new OBCrewAllotmentDetailResponse { ObaId = "N2", CrewId = "C1", AccountId = "AC1" }, NavigationContext.DesignContext(), false),
                };
                // The pending list goes in the eighth argument and is changed in place by the
                // copy, as the last assert shows.
                var allotments = new OnboardCrewAllotmentCollectionViewModel(NavigationContext.DesignContext(), "V1", "P1", "USD", "H1", new DateTime(2026, 3, 1), null, pending, null);

                // Not awaited; the count below is polled instead.
                allotments.GetConfirmAllotment(true);

                Assert.True(await PartTestHost.Until(() => allotments.Count == 1));
                await PartTestHost.Settle(api);
                // The value 100 comes from the confirmed reply, so the copied row takes the
                // confirmed amount.
                Assert.Equal(100m, allotments[0].Entity.Amount);
                // Only N2 is left, so the copy took out N1, the first matching row, and stopped
                // there.
                Assert.Equal(new[] { "N2" }, pending.Select(p => p.Entity.ObaId));
            }
        }

        [Fact]
        public async Task AnExtraAllotment_IsSavedForTheCrew_WithItsAmount_AndTheScreenCloses()
        {
            // The save reply reports success with one record affected.
            using (var api = new LocalApi(r => r.Path == "/api/v1/VesselOnboardCrewAPI/SaveOBCrewAllotmentDetails"
                ? Tuple.Create(200, "{\"OperationSuccess\":true,\"RecordsAffected\":1,\"Result\":true}")
                : Tuple.Create(404, "")))
            {
                PartTestHost.Program();
                var closed = false;
                var screen = new AddAllotmentNavigationViewModel();
                screen.Closed += (s, e) => closed = true;
                // Besides the crew id, the picked crew carries a contract id and a pay centre id
                // set on the wrapper.
                var crew = new OnboardCrewSearchResponseViewModel(new OnboardCrewSearchResponse { CrewId = "C1" }, NavigationContext.DesignContext()) { ContractId = "K1", PayCentreId = "PC1" };
                screen.NavigateTo(new NavigationInfo(NavigationContext.DesignContext(), true), new OnboardCrewingStartParameter { VesselId = "V1", CrewId = "C1", SelectedCrew = crew });
                // VesselId V1 on the allotment shows that the navigation parameter has been
                // applied before editing.
                Assert.True(await PartTestHost.Until(() => screen.Allotment != null && screen.Allotment.VesselId == "V1"));

                screen.AddToAllotments = true;
                screen.AllotmentAmount = 250m;
                // Both the add flag and an amount are set before save is checked.
                Assert.True(screen.SaveCommand.CanExecute(null));
                screen.SaveCommand.Execute(null);

                Assert.True(await PartTestHost.Until(() => closed));
                var sent = api.Requests.Single(r => r.Path.EndsWith("/SaveOBCrewAllotmentDetails")).Body;
                Assert.Contains("\"CrewId\":\"C1\"", sent);
                Assert.Contains("\"VesselId\":\"V1\"", sent);
                // A substring check on 250 also matches a body that writes the decimal as 250.0.
                Assert.Contains("\"Amount\":250", sent);
            }
        }

        [Fact]
        public async Task AFixedAllotmentHeldBackByAConfirmedOneToTheSameAccount_StaysPending_WhenTheUserDoesNotGoOn()
        {
            // C1 has allotments to A1 and A2 with the same account number 1111, and only A1 is
            // fixed; the confirmed reply holds O1, pending to A2.
            using (var api = new LocalApi(r => r.Path == "/api/v1/VesselOnboardCrewAPI/GetCrewAllotmentDetail"
                ? Tuple.Create(200, "[{\"CrewId\":\"C1\",\"AccountId\":\"A1\",\"AccountNumber\":\"1111\",\"AccountCurrency\":\"USD\",\"CountryId\":\"GB\",\"IsFixedAllotment\":true},{\"CrewId\":\"C1\",\"AccountId\":\"A2\",\"AccountNumber\":\"1111\",\"AccountCurrency\":\"USD\",\"CountryId\":\"GB\"}]")
                : r.Path == "/api/v1/VesselOnboardCrewAPI/GetCrewConfirmAllotmentDetail" ? Tuple.Create(200, "[{\"ObaId\":\"O1\",\"CrewId\":\"C1\",\"AccountId\":\"A2\",\"Amount\":100,\"TransactionStatus\":\"Pending\"}]")
                : Tuple.Create(404, "")))
            {
                var program = PartTestHost.Program();
                var navigation = new Mock<INavigationService>();
                program.Container.RegisterInstance<IModuleNavigationService>(new ModuleNavigationService(navigation.Object));
                object heldBack = null;
                // Catches the parameter for the warning dialog instead of showing the dialog.
                navigation.Setup(n => n.NavigateDialog("OnboardCrewing", "InvalidAddAllotmentView", It.IsAny<INavigationContext>(), It.IsAny<object>()))
                    .Callback<string, string, INavigationContext, object>((m, v, c, p) => heldBack = p);
                var tab = new AllotmentsDetailsTabViewModel(NavigationContext.DesignContext(), null);
                tab.Refresh(MarchOfVessel1());
                // Refresh starts the loads; this polls until the one confirmed row from the fake
                // is in.
                Assert.True(await PartTestHost.Until(() => tab.ConfirmedList != null && tab.ConfirmedList.Count == 1));
                await PartTestHost.Settle(api);

                // A1 is the fixed allotment; giving it an amount and selecting it make it eligible
                // for the add command.
                var fixedAllotment = tab.AllotmentList.Single(a => a.AccountId == "A1");
                fixedAllotment.Amount = 500m;
                fixedAllotment.IsAllotmentSelected = true;
                Assert.True(tab.AddAllotmentCommand.CanExecute(null));
                tab.AddAllotmentCommand.Execute(null);

                // The extra allotment already confirmed to the same bank account holds the fixed
                // one back, and the user answers No in the warning.
                Assert.NotNull(heldBack);
                var warning = new InvalidAddAllotmentViewModel();
                // A real warning view model is navigated with the caught parameter, so the No
                // answer runs through its own code.
                warning.NavigateTo(new NavigationInfo(NavigationContext.DesignContext(), true), heldBack);
                warning.NoCommand.Execute(null);

                // After No, the fixed row is still pending and the confirmed list holds only the
                // A2 row.
                Assert.Contains(fixedAllotment, tab.AllotmentList);
                Assert.Equal(new[] { "A2" }, tab.ConfirmedList.Select(a => a.AccountId));
                await PartTestHost.Settle(api);
            }
        }

        [Fact]
        public async Task AllotmentsAddedToAnAccountAfterAnEarlierOne_AreSavedTogether_AndTheEarlierOneKeepsItsAmount()
        {
            // For account A1, O1 is pending at 100, and O2 and O3 were added at 50 and 30; O4 is
            // another crew's row on account A9.
            using (var api = new LocalApi(r => r.Path == "/api/v1/VesselOnboardCrewAPI/GetCrewAllotmentDetail"
                ? Tuple.Create(200, "[{\"CrewId\":\"C1\",\"AccountId\":\"A1\",\"AccountNumber\":\"1111\",\"AccountCurrency\":\"USD\",\"CountryId\":\"GB\"}]")
                : r.Path == "/api/v1/VesselOnboardCrewAPI/GetCrewConfirmAllotmentDetail" ? Tuple.Create(200, "[{\"ObaId\":\"O1\",\"CrewId\":\"C1\",\"AccountId\":\"A1\",\"Amount\":100,\"TransactionStatus\":\"Pending\"},"
                    + "{\"ObaId\":\"O2\",\"CrewId\":\"C1\",\"AccountId\":\"A1\",\"Amount\":50,\"TransactionStatus\":\"Added\"},{\"ObaId\":\"O3\",\"CrewId\":\"C1\",\"AccountId\":\"A1\",\"Amount\":30,\"TransactionStatus\":\"Added\"},"
                    + "{\"ObaId\":\"O4\",\"CrewId\":\"C2\",\"AccountId\":\"A9\",\"Amount\":20,\"TransactionStatus\":\"Pending\"}]")
                : r.Path.StartsWith("/api/v1/VesselOnboardCrewAPI/SaveCrewConfirmAllotment/") ? Tuple.Create(200, "{\"OperationSuccess\":true,\"RecordsAffected\":3}")
                : Tuple.Create(404, "")))
            {
                PartTestHost.Program();
                var tab = new AllotmentsDetailsTabViewModel(NavigationContext.DesignContext(), null);
                tab.Refresh(MarchOfVessel1());
                // Three of the four rows in the reply end up in ConfirmedList.
                Assert.True(await PartTestHost.Until(() => tab.ConfirmedList != null && tab.ConfirmedList.Count == 3));
                await PartTestHost.Settle(api);

                // Save is expected to be available with no edits, straight after loading.
                Assert.True(tab.SaveCommand.CanExecute(null));
                tab.SaveCommand.Execute(null);

                Assert.True(await PartTestHost.Until(() => api.Requests.Any(r => r.Path.Contains("/SaveCrewConfirmAllotment/"))));
                // The body is a JSON array of allotments; only the ones for account A1 are kept.
                var sent = JArray.Parse(api.Requests.First(r => r.Path.Contains("/SaveCrewConfirmAllotment/")).Body).Where(a => (string)a["AccountId"] == "A1");
                // O2 and O3 are saved together as O2 with 50 + 30 = 80, and O1 keeps its 100; the
                // int cast reads the amounts as whole numbers.
                Assert.Equal(new[] { "O1:100", "O2:80" }, sent.Select(a => (string)a["ObaId"] + ":" + (int)a["Amount"]));
                await PartTestHost.Settle(api);
            }
        }

        [Fact]
        public async Task ThePendingRowsMissingData_IsListedOnce_AfterConfirmedAllotmentsAreRemovedAgain()
        {
            // A1 has no confirmed allotment, while A2 has two, O1 at 100 and O2 at 50, both
            // pending.
            using (var api = new LocalApi(r => r.Path == "/api/v1/VesselOnboardCrewAPI/GetCrewAllotmentDetail"
                ? Tuple.Create(200, "[{\"CrewId\":\"C1\",\"AccountId\":\"A1\",\"AccountNumber\":\"1111\",\"AccountCurrency\":\"USD\",\"CountryId\":\"GB\"},{\"CrewId\":\"C1\",\"AccountId\":\"A2\",\"AccountNumber\":\"2222\",\"AccountCurrency\":\"USD\",\"CountryId\":\"GB\"}]")
                : r.Path == "/api/v1/VesselOnboardCrewAPI/GetCrewConfirmAllotmentDetail" ? Tuple.Create(200, "[{\"ObaId\":\"O1\",\"CrewId\":\"C1\",\"AccountId\":\"A2\",\"Amount\":100,\"TransactionStatus\":\"Pending\"},{\"ObaId\":\"O2\",\"CrewId\":\"C1\",\"AccountId\":\"A2\",\"Amount\":50,\"TransactionStatus\":\"Pending\"}]")
                : Tuple.Create(404, "")))
            {
                PartTestHost.Program();
                var tab = new AllotmentsDetailsTabViewModel(NavigationContext.DesignContext(), null);
                tab.Refresh(MarchOfVessel1());
                Assert.True(await PartTestHost.Until(() => tab.ConfirmedList != null && tab.ConfirmedList.Count == 2));
                await PartTestHost.Settle(api);
                // The A1 row stays in the pending list because nothing is confirmed to it, and its
                // missing data is watched.
                var pending = tab.AllotmentList.Single(a => a.AccountId == "A1");

                tab.ConfirmedList.Single(a => a.ObaId == "O1").IsConfirmAllotmentSelected = true;
                tab.RemoveAllotmentCommand.Execute(null);
                // The text after the first removal is kept to compare with the text after the
                // second.
                var listed = pending.MissingData;
                tab.ConfirmedList.Single(a => a.ObaId == "O2").IsConfirmAllotmentSelected = true;
                tab.RemoveAllotmentCommand.Execute(null);

                Assert.Empty(tab.ConfirmedList);
                Assert.False(string.IsNullOrEmpty(listed));
                // Equal text after the second removal shows the missing data was listed once and
                // not appended again.
                Assert.Equal(listed, pending.MissingData);
                await PartTestHost.Settle(api);
            }
        }

        [Fact]
        public async Task CrewOfTheVesselLastShown_AreNotOfferedForAVesselWithNoCrewOnBoard()
        {
            // C1 is returned only when the request body asks for V1; any other vessel gets an
            // empty array.
            using (var api = new LocalApi(r => r.Path == "/api/v1/VesselOnboardCrewAPI/GetObCrewListForExtraAllotment"
                ? Tuple.Create(200, r.Body.Contains("\"VesselId\":\"V1\"") ? "[{\"CrewId\":\"C1\",\"AccountNumber\":\"1111\",\"ContractId\":\"K1\",\"PayCenterId\":\"PC1\"}]" : "[]")
                : Tuple.Create(404, "")))
            {
                PartTestHost.Program();
                var screen = new SelectCrewNavigationViewModel();
                screen.NavigateTo(new NavigationInfo(NavigationContext.DesignContext(), true), new OnboardCrewingStartParameter { VesselId = "V1", SelectedMonth = new DateTime(2026, 3, 1) });
                Assert.True(await PartTestHost.Until(() => screen.CrewList != null && screen.CrewList.Any()));
                Assert.Equal("C1", screen.CrewList.Single().CrewId);

                // The same screen is navigated again, now to V2, which has no crew.
                screen.NavigateTo(new NavigationInfo(NavigationContext.DesignContext(), true), new OnboardCrewingStartParameter { VesselId = "V2", SelectedMonth = new DateTime(2026, 3, 1) });
                // Two list requests mean the V2 load has been sent; the list is read only after
                // settling.
                Assert.True(await PartTestHost.Until(() => api.Requests.Count(r => r.Path.EndsWith("/GetObCrewListForExtraAllotment")) == 2));
                await PartTestHost.Settle(api);

                // Either no list or an empty one is accepted, but V1's C1 must be gone.
                Assert.True(screen.CrewList == null || !screen.CrewList.Any());
                // With no crew offered, adding an extra allotment is disabled.
                Assert.False(screen.NavigateAddExtraAllotmentCommand.CanExecute(null));
            }
        }

        /// <summary>The open March account of vessel V1, as the allotments screen hands it to its details tab.</summary>
        private static CrewOnboardParameters MarchOfVessel1()
        {
            // An open March 2026 account with header H1 in USD; the parameters repeat its date,
            // header and currency and mark the account open.
            var march = new AccountStatusDetail { AccountStatus = OBAccountStatus.Open, FromDate = new DateTime(2026, 3, 1), OahId = "H1", AccountCurrency = "USD" };
            return new CrewOnboardParameters
            {
                VesselId = "V1", OahId = "H1", TransactionDate = march.FromDate, VesselCurrency = "USD", IsAccountopen = true,
                SelectedAccountDetails = march, AccountDetails = new List<AccountStatusDetail> { march }
            };
        }
    }
}
