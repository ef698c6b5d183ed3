/*
 * Three tests cover the appraisal screens. Two navigate AddEditAppraisalViewModel with vessel V1
 * and crew member C1, against a LocalApi that serves the vessel's form list and answers "null" on
 * every other path. One of them checks that the form marked IsDefault is selected; the other fills
 * a draft without a review end date and runs SaveAsDraftCommand. The third builds an attachment
 * collection holding a saved document and a new entry without one, opens
 * AppraisalAttachmentsViewModel in edit mode on it, and checks that only the saved document is
 * listed.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.AppraisalManagement;
using EvraTo.Contracts.Custom.Document;
using EvraTo.Framework.Common.Module.ViewModel.Attachments;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ModuleNavigation.Common;
using EvraTo.Framework.Common.ModuleNavigation.OnboardCrewing;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.OnboardCrewing.ViewModel.Attachments;
using EvraTo.Framework.OnboardCrewing.ViewModel.PerformanceManagement;
using EvraTo.Tests.FrameworkCommon;
using Xunit;

namespace EvraTo.Tests.OnboardCrewing
{
    /// <summary>
    /// An appraisal opened from the performance screens (as the onboard crewing navigation hands
    /// it the vessel and the crew member): a new one is made on the vessel's default form, and a
    /// draft may leave the review end date blank. Its attachments open for editing even while a
    /// link added to them has no address yet.
    /// </summary>
    [Collection(FrameworkCommonCollection.Name)]
    public class AddEditAppraisalTests
    {
        [Fact]
        public async Task ANewAppraisalForACrewMember_OpensOnTheVesselsDefaultForm()
        {
            // F1 comes first, but F2 carries IsDefault, so taking the first form would not give
            // F2.
            using (var api = new LocalApi(r => r.Path == "/api/v1/VesselOnboardCrewAPI/GetAppraisalFormType/V1"
                ? Tuple.Create(200, "[{\"AfmId\":\"F1\"},{\"AfmId\":\"F2\",\"IsDefault\":true}]") : Tuple.Create(200, "null")))
            {
                PartTestHost.Program();
                var screen = new AddEditAppraisalViewModel();
                // IsFromPerformance is true and CrewDetails holds C1, as when the screen is opened
                // from the performance screens; ParamterDetails is passed as null.
                screen.NavigateTo(new NavigationInfo(NavigationContext.DesignContext()), new Dictionary<string, object>
                {
                    { "VesselId", "V1" }, { "IsFromPerformance", true }, { "CrewDetails", new AppraisalCrewDetailResponse { CrewId = "C1" } },
                    { "IsSelfAppraisal", false }, { "IsLastAppraisal", false }, { "ParamterDetails", null }
                });

                // SelectedForm is polled because the form list arrives from the api after
                // navigation.
                Assert.True(await PartTestHost.Until(() => screen.SelectedForm != null));
                Assert.Equal("F2", screen.SelectedForm.AfmId);
                // The crew details passed in are kept as the screen's CrewDetails.
                Assert.Equal("C1", screen.CrewDetails.CrewId);
                await PartTestHost.Settle(api);
            }
        }

        [Fact]
        public void TheAppraisalsAttachments_OpenForEditing_WhileALinkAddedToThemHasNoAddressYet()
        {
            PartTestHost.Program();
            var context = NavigationContext.DesignContext();
            // The collection's Parameters and ID are passed to each entry built below, so both
            // entries belong to this collection.
            var attachments = new DocumentDetailCollectionViewModel(context, new AttachmentParameters());
            // A saved document, DatId D1, built from a DocumentDetail with the false flag.
            attachments.Add(new DocumentDetailViewModel(new DocumentDetail { DatId = "D1", Title = "Appraisal" }, context, attachments.Parameters, attachments.ID, false));
            // An added entry with no DocumentDetail and the true flag: the link that has no
            // address yet.
            attachments.Add(new DocumentDetailViewModel(context, attachments.Parameters, attachments.ID, true));

            var screen = new AppraisalAttachmentsViewModel();
            // The collection reaches the screen through the SharedObject of the start parameter,
            // with IsInEditMode set.
            screen.NavigateTo(new NavigationInfo(NavigationContext.DesignContext(), true), new OnboardCrewingStartParameter { SharedObject = attachments, IsInEditMode = true });

            // Only D1 is listed, so the entry without an address is left out, and building the
            // list must not throw on it.
            Assert.Equal(new[] { "D1" }, screen.Attachments.Select(a => a.DatId));
        }

        [Fact]
        public async Task ADraftWithABlankEndDate_IsValidatedWithoutAnError()
        {
            // Here F1 is the only form and is the default, so it is what SelectedForm should
            // become.
            using (var api = new LocalApi(r => r.Path == "/api/v1/VesselOnboardCrewAPI/GetAppraisalFormType/V1"
                ? Tuple.Create(200, "[{\"AfmId\":\"F1\",\"IsDefault\":true}]") : Tuple.Create(200, "null")))
            {
                PartTestHost.Program();
                var screen = new AddEditAppraisalViewModel();
                screen.NavigateTo(new NavigationInfo(NavigationContext.DesignContext()), new Dictionary<string, object>
                {
                    { "VesselId", "V1" }, { "IsFromPerformance", true }, { "CrewDetails", new AppraisalCrewDetailResponse { CrewId = "C1" } },
                    { "IsSelfAppraisal", false }, { "IsLastAppraisal", false }, { "ParamterDetails", null }
                });
                Assert.True(await PartTestHost.Until(() => screen.SelectedForm != null));
                await PartTestHost.Settle(api);

                // Report date, a review start six months back, a rank and the not-recommended flag
                // are filled in, while ReviewEnd is left unset.
                screen.ReportDate = DateTime.Today;
                screen.ReviewStart = DateTime.Today.AddMonths(-6);
                screen.SelectedRankId = "R1";
                screen.NotRecommendedForPromotion = true;
                // The draft command must be enabled even though there is no review end date.
                Assert.True(screen.SaveAsDraftCommand.CanExecute(null));

                // Record.Exception returns null when Execute finishes without throwing, so any
                // exception raised over the blank end date fails the test.
                Assert.Null(Record.Exception(() => screen.SaveAsDraftCommand.Execute(null)));
                Assert.True(screen.IsSaveAsDraft);
                // ReviewEnd is still null after the draft save, with IsSaveAsDraft set.
                Assert.Null(screen.ReviewEnd);
                await PartTestHost.Settle(api);
            }
        }
    }
}
