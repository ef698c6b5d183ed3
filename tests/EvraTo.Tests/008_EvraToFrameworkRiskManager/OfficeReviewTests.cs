/*
 * Tests the office review dialog and the reviews tab. Open passes the chosen review under
 * "SelectedOfficeReview", together with the vessel and assessment ids. A null review gives "Add
 * Office Review", and a chosen one gives "Edit Office Review" over a copy. The save test checks
 * the body and that the review is clean afterwards. The list test checks how the loaded reviews
 * are numbered and which one is selected.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.Risk_Assessment;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.RiskManager.ViewModel.Start.Data;
using EvraTo.Framework.RiskManager.ViewModel.Start.RiskAssessment.RiskAssessmentDetails;
using EvraTo.Tests.FrameworkCommon;
using Xunit;

namespace EvraTo.Tests.RiskManager
{
    /// <summary>
    /// Office reviews of a risk assessment: the dialog (registered by ModuleInit as
    /// RiskAssessmentOfficeReviewDialogView) writes a new review for the assessment or edits a
    /// copy of the chosen one, and the tab lists the reviews numbered in order.
    /// </summary>
    [Collection(FrameworkCommonCollection.Name)]
    public class OfficeReviewTests
    {
        private const string SavePath = "/api/v1/VesselAPI/AddEditRAOfficeReview";
        private const string ReviewsPath = "/api/v1/VesselAPI/GetRAOfficeReview";

        /// <summary>
        /// A null review opens the dialog for a new review; otherwise it edits that review.
        /// </summary>
        private static RiskAssessmentOfficeReviewDialogViewModel Open(RiskAssessmentOfficeReview selected)
        {
            var dialog = new RiskAssessmentOfficeReviewDialogViewModel();
            dialog.NavigateTo(new NavigationInfo(NavigationContext.DesignContext(), true), new Dictionary<string, object>
            {
                { "SelectedOfficeReview", selected },
                { "VesselId", "VES1" },
                { "RiskAssesssmentVesselId", "RAV1" }
            });
            return dialog;
        }

        [Fact]
        public async Task ANewReview_IsSavedForTheAssessment()
        {
            using (var api = new LocalApi(r => r.Path == SavePath
                ? Tuple.Create(200, "{\"OperationSuccess\":true,\"Result\":{\"RaaId\":\"RAA9\",\"RavId\":\"RAV1\",\"VesId\":\"VES1\"}}")
                : Tuple.Create(404, "")))
            {
                RiskManagerTestHost.Program();
                var dialog = Open(null);
                Assert.Equal("Add Office Review", dialog.Title);

                dialog.OfficeReview.Description = "Hazards need more detail.";
                Assert.True(dialog.SaveCommand.CanExecute(null));
                dialog.SaveCommand.Execute(null);

                // The test waits until the save has been sent and the review is no longer busy.
                Assert.True(await RiskManagerTestHost.Until(() => api.Requests.Any(r => r.Path == SavePath) && !dialog.OfficeReview.IsBusy));
                var saved = api.Requests.Single(r => r.Path == SavePath).Body;
                Assert.Contains("\"VesId\":\"VES1\"", saved);
                Assert.Contains("\"RavId\":\"RAV1\"", saved);
                Assert.Contains("\"Description\":\"Hazards need more detail.\"", saved);
                // After a successful save the review is no longer dirty.
                Assert.False(dialog.OfficeReview.IsDirty);
            }
        }

        [Fact]
        public void EditingAReview_ChangesACopy_NotTheChosenReview()
        {
            RiskManagerTestHost.Program();
            var chosen = new RiskAssessmentOfficeReview { RaaId = "RAA1", RavId = "RAV1", VesId = "VES1", Description = "First look." };
            var dialog = Open(chosen);

            Assert.Equal("Edit Office Review", dialog.Title);
            dialog.OfficeReview.Description = "Second look.";

            // The chosen review still has its old text, so the dialog edited a copy.
            Assert.Equal("First look.", chosen.Description);
            // The copy keeps the chosen review's id, so saving it edits RAA1 rather than creating
            // a new review.
            Assert.Equal("RAA1", dialog.OfficeReview.RaaId);
            dialog.Cleanup();
        }

        [Fact]
        public async Task TheReviewsOfAnAssessment_AreNumberedInOrder()
        {
            using (var api = new LocalApi(r => r.Path == ReviewsPath
                ? Tuple.Create(200, "[{\"RaaId\":\"RAA1\",\"Description\":\"First look.\"},{\"RaaId\":\"RAA2\",\"Description\":\"Second look.\"}]")
                : Tuple.Create(404, "")))
            {
                RiskManagerTestHost.Program();
                // Both ids are set before Refresh, because the load request carries them.
                var reviews = new RiskAssessmentOfficeReviewCollectionViewModel(NavigationContext.DesignContext()) { VesselId = "VES1", RiskAssessmentId = "RAV1" };

                reviews.Refresh();

                Assert.True(await RiskManagerTestHost.Until(() => reviews.Count == 2 && reviews.SelectedItem != null));
                // The reviews are numbered 1 and 2 in the server's order.
                Assert.Equal(new[] { 1, 2 }, reviews.Select(x => x.SerialNumber));
                // The first review becomes the selected item.
                Assert.Equal("RAA1", reviews.SelectedItem.RaaId);
                // The assessment id travels in the query string.
                Assert.Contains("RAV1", api.Requests.Single().Query);
            }
        }
    }
}
