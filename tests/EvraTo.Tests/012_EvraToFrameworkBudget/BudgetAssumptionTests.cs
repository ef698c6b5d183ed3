/*
 * Tests for the add, clone and edit-year dialogs of the budget assumption maintainers. Each dialog
 * is navigated with an Action from MaintainerHeaderActions plus the ids it needs. It is then
 * waited on until its HeaderDetail is loaded. Each LocalApi decides from the request body which
 * years already hold a header, so one dialog can meet both a held year and a free one. Assertions
 * read the posted JSON with JObject, checking ids, names and flags such as IsActive and IsCloning,
 * which read back as the strings True or False.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.Framework.Budget.ViewModel.Start.Maintainer;
using EvraTo.Framework.Budget.ViewModel.Start.Maintainer.BudgetAssumption.CommonActions;
using EvraTo.Framework.Budget.ViewModel.Start.Maintainer.CommonActions;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Tests.CompanyMaintainer;
using EvraTo.Tests.FrameworkCommon;
using GalaSoft.MvvmLight.Messaging;
using Newtonsoft.Json.Linq;
using Xunit;
using static EvraTo.Framework.Budget.ViewModel.Start.Data.Enumerations;

namespace EvraTo.Tests.Budget
{
    /// <summary>
    /// Adding a year to a wage scale type's budget assumptions: a year the accounts API already
    /// holds for the type is refused with a warning and nothing is saved; a free year is saved as a
    /// new active header of the type, the maintainer that opened the dialog is told the year, and
    /// the dialog closes. A year is cloned only from a year that holds assumptions, whose header
    /// the clone names.
    /// </summary>
    [Collection(FrameworkCommonCollection.Name)]
    public class BudgetAssumptionTests
    {
        [Fact]
        public async Task AYearAlreadyHeldIsRefused_AndAFreeOneIsSavedAsANewHeaderOfTheType()
        {
            // The lambda below reads this variable on each request, so reassigning it later in the
            // fact changes what the year query answers without rebuilding the api.
            var existing = "[{\"HeaderId\":\"H0\",\"EffectiveFrom\":\"2027-01-01T00:00:00\"}]";
            using (var api = new LocalApi(r => r.Path == "/api/v1/AccountsAPI/GetWageScaleTypeHeaderDetails" ? Tuple.Create(200, existing)
                : r.Path == "/api/v1/AccountsAPI/SaveWageScaleTypeHeaderDetail" ? Tuple.Create(200, "1")
                : Tuple.Create(404, "")))
            {
                var program = PartTestHost.Program();
                // A dialog context is used so the change message's ContextId can be compared with
                // the id of its parent context.
                var context = CompanyMaintainerTestHost.DialogContext();
                EntityChangedMessage<BudgetAssumptionAddEditCloneYearViewModel> told = null;
                // Messenger.Default is process-wide, so the registration is removed with
                // Unregister once the dialog has closed.
                Messenger.Default.Register<EntityChangedMessage<BudgetAssumptionAddEditCloneYearViewModel>>(this, m => told = m);
                var closed = false;
                var dialog = new BudgetAssumptionAddEditCloneYearViewModel();
                dialog.Closed += (s, e) => closed = true;
                // The type id key is spelled WagescaleTypeId, and W1 is expected back as
                // WageScaleTypeID in the save body.
                dialog.NavigateTo(new NavigationInfo(context, true), new Dictionary<string, object> { { "Action", MaintainerHeaderActions.AddWagesTypeHeader }, { "WagescaleTypeId", "W1" } });
                Assert.True(await PartTestHost.Until(() => dialog.IsDataLoaded && dialog.HeaderDetail != null));

                // 2027 is the year the canned header H0 already holds.
                dialog.HeaderDetail.EffectiveFrom = new DateTime(2027, 1, 1);
                dialog.HeaderDetail.Name = "CBA 2027";
                dialog.SaveCommand.Execute(null);
                // Waits until a dialog call carrying the warning text has been made.
                Assert.True(await PartTestHost.Until(() => program.Dialogs.Invocations.Any(i => i.Arguments.Contains("The year already exists."))));
                // The first recorded request is the year query, and its body must name the year
                // 2027.
                Assert.Contains("\"Year\":2027", api.Requests.First().Body);
                Assert.DoesNotContain(api.Requests, r => r.Path.EndsWith("/SaveWageScaleTypeHeaderDetail"));

                // From now on, the query finds no header, so the same year counts as free.
                existing = "[]";
                dialog.SaveCommand.Execute(null);
                Assert.True(await PartTestHost.Until(() => closed));
                Messenger.Default.Unregister(this);
                var sent = JObject.Parse(api.Requests.Single(r => r.Path.EndsWith("/SaveWageScaleTypeHeaderDetail")).Body);
                // A missing or null HeaderId reads as an empty string, which the new header is
                // expected to have.
                Assert.Equal(new[] { "W1", "CBA 2027", "", "True" }, new[] { "WageScaleTypeID", "Name", "HeaderId", "IsActive" }.Select(k => (string)sent[k] ?? ""));
                Assert.Equal(2027, ((DateTime)sent["EffectiveFrom"]).Year);
                // The maintainer that opened the dialog is identified by the parent context's id
                // in the message.
                Assert.Equal(context.ParentNavigationContext.ID, told.ContextId);
                Assert.Equal(2027, told.Entity.SelectedYear.Value.Year);
            }
        }

        /// <summary>
        /// A query whose body names 2027 gets no header, so the target year is free. Any other
        /// year's query gets the single 2026 header H26.
        /// </summary>
        [Fact]
        public async Task AYearIsClonedOnlyFromAYearThatHoldsAssumptions_WhoseHeaderItCopies()
        {
            using (var api = new LocalApi(r => r.Path == "/api/v1/AccountsAPI/GetWageScaleTypeHeaderDetails" ? Tuple.Create(200, r.Body.Contains("\"Year\":2027") ? "[]" : "[{\"HeaderId\":\"H26\",\"EffectiveFrom\":\"2026-01-01T00:00:00\"}]")
                : r.Path == "/api/v1/AccountsAPI/CloneWageScaleTypeAssumption" ? Tuple.Create(200, "1")
                : Tuple.Create(404, "")))
            {
                PartTestHost.Program();
                var closed = false;
                var dialog = new BudgetAssumptionAddEditCloneYearViewModel();
                dialog.Closed += (s, e) => closed = true;
                dialog.NavigateTo(new NavigationInfo(CompanyMaintainerTestHost.DialogContext(), true), new Dictionary<string, object> { { "Action", MaintainerHeaderActions.CloneWagesTypeHeader }, { "WagescaleTypeId", "W1" } });
                Assert.True(await PartTestHost.Until(() => dialog.IsDataLoaded && dialog.HeaderDetail != null));

                dialog.HeaderDetail.EffectiveFrom = new DateTime(2027, 1, 1);
                // 2025 is picked as the source year while 2027 stays the target.
                dialog.SelectedYear = new DateTime(2025, 1, 1);
                dialog.SaveCommand.Execute(null);
                // Checked right after Execute with no wait; the refusal is reported under the
                // SelectedYear key.
                Assert.Equal("No data found to clone for selected year", dialog["SelectedYear"]);

                dialog.SelectedYear = new DateTime(2026, 1, 1);
                dialog.SaveCommand.Execute(null);
                Assert.True(await PartTestHost.Until(() => closed));
                var sent = JObject.Parse(api.Requests.Single(r => r.Path.EndsWith("/CloneWageScaleTypeAssumption")).Body);
                // The clone names the 2026 header H26 as CloneId and keeps the type W1.
                Assert.Equal(new[] { "H26", "W1", "True" }, new[] { "CloneId", "WageScaleTypeID", "IsCloning" }.Select(k => (string)sent[k]));
            }
        }

        [Fact]
        public async Task AYearIsClonedFromTheHeaderOfThePickedYear_WhicheverDayThatHeaderTakesEffect()
        {
            // Same routing as the previous fact, except that H26 takes effect on 1 April 2026
            // rather than 1 January.
            using (var api = new LocalApi(r => r.Path == "/api/v1/AccountsAPI/GetWageScaleTypeHeaderDetails" ? Tuple.Create(200, r.Body.Contains("\"Year\":2027") ? "[]" : "[{\"HeaderId\":\"H26\",\"EffectiveFrom\":\"2026-04-01T00:00:00\"}]")
                : r.Path == "/api/v1/AccountsAPI/CloneWageScaleTypeAssumption" ? Tuple.Create(200, "1")
                : Tuple.Create(404, "")))
            {
                PartTestHost.Program();
                var closed = false;
                var dialog = new BudgetAssumptionAddEditCloneYearViewModel();
                dialog.Closed += (s, e) => closed = true;
                dialog.NavigateTo(new NavigationInfo(CompanyMaintainerTestHost.DialogContext(), true), new Dictionary<string, object> { { "Action", MaintainerHeaderActions.CloneWagesTypeHeader }, { "WagescaleTypeId", "W1" } });
                Assert.True(await PartTestHost.Until(() => dialog.IsDataLoaded && dialog.HeaderDetail != null));

                dialog.HeaderDetail.EffectiveFrom = new DateTime(2027, 1, 1);
                // Picking 2026 must still find H26, even though its date is not the start of the
                // year.
                dialog.SelectedYear = new DateTime(2026, 1, 1);
                dialog.SaveCommand.Execute(null);
                Assert.True(await PartTestHost.Until(() => closed));
                var sent = JObject.Parse(api.Requests.Single(r => r.Path.EndsWith("/CloneWageScaleTypeAssumption")).Body);
                Assert.Equal("H26", (string)sent["CloneId"]);
            }
        }

        [Fact]
        public async Task AWageScaleYearIsClonedFromTheYearPickedLast_EvenAfterAYearWithoutAssumptions()
        {
            // The wage scale dialog queries GetWageScaleHeaderDetails. Its clone endpoint has no
            // canned answer and gets 404, so the fact only waits for the clone request and reads
            // its body.
            using (var api = new LocalApi(r => r.Path == "/api/v1/AccountsAPI/GetWageScaleHeaderDetails" ? Tuple.Create(200, r.Body.Contains("\"Year\":2027") ? "[]" : "[{\"HeaderId\":\"H26\",\"EffectiveFrom\":\"2026-01-01T00:00:00\"}]")
                : Tuple.Create(404, "")))
            {
                PartTestHost.Program();
                var dialog = new AddEditCloneYearViewModel();
                dialog.NavigateTo(new NavigationInfo(CompanyMaintainerTestHost.DialogContext(), true), new Dictionary<string, object> { { "Action", MaintainerHeaderActions.CloneWagesHeader } });
                // The wait covers EndDate instead of a closed flag.
                Assert.True(await PartTestHost.Until(() => dialog.IsDataLoaded && dialog.EndDate != null));

                // Two picks in a row: 2025 and then 2026. The clone must follow the last one, so
                // CloneId is H26.
                dialog.SelectedYear = new DateTime(2025, 1, 1);
                dialog.SelectedYear = new DateTime(2026, 1, 1);
                dialog.HeaderDetail.EffectiveFrom = new DateTime(2027, 1, 1);
                dialog.HeaderDetail.Name = "CBA 2027";
                dialog.SaveCommand.Execute(null);
                Assert.True(await PartTestHost.Until(() => api.Requests.Any(r => r.Path.EndsWith("/CloneWageScaleAssumpCostData"))));
                var sent = JObject.Parse(api.Requests.Single(r => r.Path.EndsWith("/CloneWageScaleAssumpCostData")).Body);
                // The clone carries the name typed on the form, with both IsCloning and IsActive
                // True.
                Assert.Equal(new[] { "H26", "CBA 2027", "True", "True" }, new[] { "CloneId", "Name", "IsCloning", "IsActive" }.Select(k => (string)sent[k]));
            }
        }

        /// <summary>
        /// The crew travel (port agency) year dialog: an edited header moved to a year that holds
        /// no header yet is saved under its own id.
        /// </summary>
        [Fact]
        public async Task AnEditedTravelHeaderMovedToAFreeYear_IsSaved()
        {
            // A query naming the id H27 returns that header, dated 2027. Every other query returns
            // none, so the new year 2028 is free.
            using (var api = new LocalApi(r => r.Path == "/api/v1/AccountsAPI/GetCrewTravelHeaderDetails" ? Tuple.Create(200, r.Body.Contains("\"Identifier\":\"H27\"") ? "[{\"HeaderId\":\"H27\",\"Name\":\"Travel 2027\",\"EffectiveFrom\":\"2027-01-01T00:00:00\",\"IsActive\":true}]" : "[]")
                : r.Path == "/api/v1/AccountsAPI/SaveCrewTravelHeaderDetail" ? Tuple.Create(200, "1")
                : Tuple.Create(404, "")))
            {
                PartTestHost.Program();
                var closed = false;
                var dialog = new PortAgencyAddEditCloneYearViewModel();
                dialog.Closed += (s, e) => closed = true;
                // The Edit action loads the existing header by MaintainerHeaderId.
                dialog.NavigateTo(new NavigationInfo(CompanyMaintainerTestHost.DialogContext(), true), new Dictionary<string, object> { { "Action", MaintainerHeaderActions.Edit }, { "MaintainerHeaderId", "H27" } });
                // The wait requires HeaderId H27, so the loaded header is in place before its date
                // is changed.
                Assert.True(await PartTestHost.Until(() => dialog.IsDataLoaded && dialog.HeaderDetail != null && dialog.HeaderDetail.HeaderId == "H27"));

                dialog.HeaderDetail.EffectiveFrom = new DateTime(2028, 1, 1);
                dialog.SaveCommand.Execute(null);
                Assert.True(await PartTestHost.Until(() => closed));
                var sent = JObject.Parse(api.Requests.Single(r => r.Path.EndsWith("/SaveCrewTravelHeaderDetail")).Body);
                // The save keeps the existing id H27 rather than creating a new header.
                Assert.Equal("H27", (string)sent["HeaderId"]);
                Assert.Equal(2028, ((DateTime)sent["EffectiveFrom"]).Year);
            }
        }
    }
}
