/*
 * Tests for the vetting-template view models. Each test calls CompanyMaintainerTestHost.Program()
 * and then builds a view model on NavigationContext.DesignContext(). The tests that load data run
 * inside a LocalApi that answers one path with canned JSON and every other path with 404. The
 * assertions then read the view model's rows and properties, or the request the LocalApi recorded.
 * The first two tests wait on the host's Until for asynchronous loads. The last two work on a
 * DummyTemplateEntity synchronously.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.CompanyMaintainer.Model;
using EvraTo.Framework.CompanyMaintainer.ViewModel.Data;
using EvraTo.Framework.CompanyMaintainer.ViewModel.Start.TemplateDetail;
using EvraTo.Framework.CompanyMaintainer.ViewModel.Start.ValidationTemplate;
using EvraTo.Tests.FrameworkCommon;
using Xunit;

namespace EvraTo.Tests.CompanyMaintainer
{
    /// <summary>
    /// Vetting templates: the template list loads every template and filters by the status chosen
    /// (renumbering the rows it keeps); a template's questions come with its own ones selected and
    /// first, and counted in the header; a template being edited needs a name and at least one
    /// selected category, and a tracked edit marks it dirty and lets its owner re-check the commands.
    /// </summary>
    [Collection(FrameworkCommonCollection.Name)]
    public class TemplateTests
    {
        private const string TemplatesPath = "/api/CompanyMaintainer/GetVettingValidationTemplate/";
        /// <summary>
        /// Three templates numbered 7, 8 and 9, where only 8 is inactive, so a status filter has a
        /// row to drop.
        /// </summary>
        private const string Templates = "[{\"SeqNo\":7,\"IsActive\":true},{\"SeqNo\":8,\"IsActive\":false},{\"SeqNo\":9,\"IsActive\":true}]";

        [Fact]
        public async Task TheTemplateList_ShowsOnlyTheChosenStatus_Renumbered()
        {
            // Only the template list path answers 200, so any other call the list makes gets an
            // empty 404.
            using (var api = new LocalApi(r => r.Path == TemplatesPath ? Tuple.Create(200, Templates) : Tuple.Create(404, "")))
            {
                CompanyMaintainerTestHost.Program();
                var list = new ValidationTemplateCollectionViewModel(NavigationContext.DesignContext());

                // With only status "1" chosen, the inactive template 8 is dropped, and the kept
                // rows 7 and 9 are renumbered 1 and 2.
                await list.SetParameterAndGetData(new List<string> { "1" });

                Assert.Equal(new[] { 1, 2 }, list.Select(x => x.SeqNo));
                Assert.True(list.All(x => x.IsActive));

                // With both statuses chosen nothing is dropped, and the rows keep the server's
                // numbers 7, 8 and 9 rather than being renumbered 1 to 3.
                await list.SetParameterAndGetData(new List<string> { "1", "2" });
                Assert.Equal(new[] { 7, 8, 9 }, list.Select(x => x.SeqNo));
            }
        }

        [Fact]
        public async Task ATemplatesQuestions_ShowItsOwnSelectedFirst_AndCounted()
        {
            using (var api = new LocalApi(r => r.Path == "/api/CompanyMaintainer/GetVettingValidationTemplateTitles/"
                ? Tuple.Create(200, "[{\"VTL_ID\":\"T1\"},{\"VTL_ID\":\"T2\"},{\"VTL_ID\":\"T3\"}]") : Tuple.Create(404, "")))
            {
                CompanyMaintainerTestHost.Program();
                // "VT1" is the template whose questions are requested, and the list holds the
                // titles already selected for it, here only T2.
                var questions = new TemplateDetailAddEditCollectionModel(NavigationContext.DesignContext(), "VT1", new List<string> { "T2" }, false, null);

                questions.Refresh();

                // The header is set only once the asynchronous load has finished, so it is the
                // signal to wait on before reading the rows.
                Assert.True(await CompanyMaintainerTestHost.Until(() => questions.ListHeader != null));
                // One selected title out of the three returned gives (1/3).
                Assert.Equal("Selected Vetting Questions (1/3)", questions.ListHeader);
                Assert.Equal("T2", questions.First().VTL_ID);
                // T2 came second from the server but is moved to the front, so the selection flags
                // read true, false, false.
                Assert.Equal(new[] { true, false, false }, questions.Select(x => x.IsSelected));
                // Single also proves the load made exactly one request, and its body carries the
                // template identifier.
                Assert.Contains("\"Identifier\":\"VT1\"", api.Requests.Single().Body);
            }
        }

        [Fact]
        public void ATemplate_NeedsANameAndASelectedCategory()
        {
            CompanyMaintainerTestHost.Program();
            // The category is not selected yet, so the category rule must fail on the first
            // Validate.
            var category = new SearchableDropDownItem(null) { Identifier = "CAT1", Description = "Bunkers" };
            var template = new DummyTemplateEntity(NavigationContext.DesignContext(), null)
            {
                CategoryList = new SpecialisedObservableCollection<SearchableDropDownItem>(new[] { category })
            };
            // The rules are registered before Validate is called; their messages are then read
            // through the indexer by property name.
            template.AddValidationRules();

            Assert.False(template.Validate());
            Assert.Equal("Name is mandatory.", template["TemplateName"]);
            Assert.Equal("Category is mandatory.", template["CategoryList"]);

            template.TemplateName = "Bunker suppliers";
            // Ticking the item inside CategoryList is enough to satisfy the category rule; no
            // separate selection is set on the template.
            category.IsSelected = true;
            Assert.True(template.Validate());
        }

        [Fact]
        public void ATrackedEdit_MarksTheTemplateDirty_AndRaisesTheOwnersCommands()
        {
            CompanyMaintainerTestHost.Program();
            var raised = 0;
            // The name is set in the initializer, before tracking is switched on, so it does not
            // count as an edit; the callback counts how often the owner is asked to re-check its
            // commands.
            var template = new DummyTemplateEntity(NavigationContext.DesignContext(), () => raised++) { TemplateName = "Loaded" };
            Assert.False(template.IsDirty);

            // Tracking is switched on first, so the edit that follows marks the template dirty and
            // calls the owner's callback exactly once.
            template.IsMarkDirty = true;
            template.TemplateName = "Edited";

            Assert.True(template.IsDirty);
            Assert.Equal(1, raised);
        }
    }
}
