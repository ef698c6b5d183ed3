/*
 * Four independent tests each start the host with PartTestHost.Program and build one view model
 * over a design navigation context. The contact and previous-versions tests navigate a dialog and
 * read what it loaded. The experience test counts requests recorded by a LocalApi that answers 404
 * to all of them, and the full-term test uses no API.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.Framework.Common.Model.Crew;
using EvraTo.Framework.Common.ModuleNavigation.Crew;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Crew.ViewModel.EntityWrapper;
using EvraTo.Framework.Crew.ViewModel.Shared;
using EvraTo.Framework.Crew.ViewModel.Start.AddressAndContact;
using EvraTo.Tests.FrameworkCommon;
using Xunit;

namespace EvraTo.Tests.Crew
{
    /// <summary>
    /// What crew screens show as they load: a contact opened for edit keeps its international
    /// code; a document's previous versions are those of the document asked for; a planning bar's
    /// experience that the server does not give is asked for once; a full-term document's days
    /// left count whole days.
    /// </summary>
    [Collection(FrameworkCommonCollection.Name)]
    public class CrewDetailsShownTests
    {
        [Fact]
        public async Task AContactOpenedForEdit_KeepsItsInternationalCode()
        {
            using (var api = new LocalApi(r => Tuple.Create(404, "")))
            {
                PartTestHost.Program();
                // CntId GB is the international code the dialog must keep once it picks the
                // contact type from CctId Mobile.
                var contact = new CrewContactDetailResponse { CcnId = "N1", CctId = "Mobile", CntId = "GB", CcnValue = "0777", CrewCommunicationType = new CrewCommunicationTypeDetails { CctId = "Mobile" } };
                var dialog = new ContactDialogViewModel();
                dialog.NavigateTo(new NavigationInfo(NavigationContext.DesignContext(), true), new Dictionary<string, object> { { "CrewId", "C1" }, { "IsInViewMode", false }, { "CrewScreenColumn", null }, { "Entity", contact } });

                // The code is read only after the contact type is selected, so a reset made while
                // selecting it would show here.
                Assert.True(await PartTestHost.Until(() => dialog.SelectedContactType != null));
                Assert.Equal("GB", dialog.SelectedCrewContact.CntId);
                await PartTestHost.Settle(api);
            }
        }

        [Fact]
        public async Task ASecondDocumentWithoutVersions_ShowsNoneOfTheFirstsVersions()
        {
            // Only a file versions request whose body names A.pdf gets one version; any other
            // request gets an empty array, so B.pdf has none.
            using (var api = new LocalApi(r => r.Path == "/api/Document/V1/GetFileVersions" && r.Body.Contains("\"A.pdf\"") ? Tuple.Create(200, "[{\"VersionId\":\"V1\"}]") : Tuple.Create(200, "[]")))
            {
                PartTestHost.Program();
                var versions = new PreviousVersionsOfDocumentViewModel();
                // No parameters are given at navigation; each document is given later through
                // RefreshAsync.
                versions.NavigateTo(new NavigationInfo(NavigationContext.DesignContext(), true), null);

                await versions.RefreshAsync(new PreviousVersionsOfDocumentParam { FileName = "A.pdf", CloudTableId = "T1" });
                Assert.Single(versions.PreviousDocuments);
                // The second refresh must replace the list; Assert.Empty fails if V1 from the
                // first document is still there.
                await versions.RefreshAsync(new PreviousVersionsOfDocumentParam { FileName = "B.pdf", CloudTableId = "T2" });
                Assert.Empty(versions.PreviousDocuments);
            }
        }

        [Fact]
        public async Task ABarsExperienceTheServerDoesNotGive_IsAskedForOnce()
        {
            using (var api = new LocalApi(r => Tuple.Create(404, "")))
            {
                PartTestHost.Program();
                var bar = new GanttViewCrewDetailsViewModel(new GanttViewCrewDetails { CrewId = "C1", VesselId = "V1", RankId = "R1" }, NavigationContext.DesignContext());
                // As a binding does, the property is read again when it is said to have changed.
                bar.PropertyChanged += (s, e) => { if (e.PropertyName == nameof(bar.CrewProcessedExperience)) { var read = bar.CrewProcessedExperience; } };

                // The first read has no value yet and leads to the request awaited below; the 404
                // answer still gives no value.
                Assert.Null(bar.CrewProcessedExperience);
                Assert.True(await PartTestHost.Until(() => api.Requests.Any() && !bar.IsCrewExperienceLoading));
                // The one second pause gives any repeated request, set off when the handler reads
                // the property again after a change, time to arrive before the count.
                await Task.Delay(1000);
                // A second request would mean that each change notification started a new load.
                Assert.Single(api.Requests, r => r.Path.EndsWith("/GetCrewProcessedExperience"));
            }
        }

        [Fact]
        public void AFullTermDocumentExpiringTomorrow_HasOneDayLeft()
        {
            PartTestHost.Program();
            // Expiry is tomorrow at midnight and today is midnight too, so the difference is
            // exactly one day.
            var document = new FullTermDetailsResponseViewModel(new FullTermDetailsResponse { Expiry = DateTime.Today.AddDays(1) }, NavigationContext.DesignContext());

            Assert.Equal(1, document.DaysLeft);
        }
    }
}
