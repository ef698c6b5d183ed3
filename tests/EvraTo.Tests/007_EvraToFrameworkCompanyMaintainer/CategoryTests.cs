/*
 * Tests that a vetting category opened as a copy is saved as a new one. The add/edit screen loads
 * the source category from the local web API, the test renames it and runs Save and Continue, and
 * the request body sent to the save path is then inspected.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.Framework.Common.Model.ShipsureMaintainer.CompanyMaintainer;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.CompanyMaintainer.ViewModel.Start.Category;
using EvraTo.Tests.FrameworkCommon;
using Newtonsoft.Json.Linq;
using Xunit;

namespace EvraTo.Tests.CompanyMaintainer
{
    /// <summary>
    /// A vetting category opened as a copy is saved as a new category, and Save and Continue sends
    /// it to the company maintainer web API as Save and Close does.
    /// </summary>
    [Collection(FrameworkCommonCollection.Name)]
    public class CategoryTests
    {
        private const string SavePath = "/api/CompanyMaintainer/AddEditVettingCategory";

        [Fact]
        public async Task ACopiedCategory_SavedAndContinued_IsSentAsANewCategory()
        {
            // Serves the source category VC1 and a successful save. Any other path gets 404.
            using (var api = new LocalApi(r =>
                r.Path == "/api/CompanyMaintainer/GetVettingCategoryDetailsById/VC1"
                    ? Tuple.Create(200, "{\"CategoryDescription\":\"Bunkers\",\"FinalSignOffBy\":[\"R1\"],\"Services\":[{\"Identifier\":\"S1\",\"Description\":\"Supplier\"}]}")
                : r.Path == SavePath ? Tuple.Create(200, "true")
                : Tuple.Create(404, "")))
            {
                CompanyMaintainerTestHost.Program();
                var screen = new CategoriesAddEditViewModel();
                screen.NavigateTo(new NavigationInfo(CompanyMaintainerTestHost.DialogContext(), true), new Dictionary<string, object>
                {
                    { "CategoryParam", new VettingCategorySummaryDetails { CategoryId = "VC1" } },
                    { "IsCopy", true },
                });
                // Loading the copy marks the entity dirty, so this waits for the load to end
                // before editing.
                Assert.True(await CompanyMaintainerTestHost.Until(() => screen.CategoryEntity.IsMarkDirty));

                screen.CategoryEntity.Category = "Bunkers (copy)";
                screen.SaveAndContinueCommand.Execute(null);

                Assert.True(await CompanyMaintainerTestHost.Until(() => api.Requests.Any(r => r.Path == SavePath)));
                var sent = JObject.Parse(api.Requests.Single(r => r.Path == SavePath).Body);
                // A null CategoryId makes the save an add rather than an update of VC1.
                Assert.Null((string)sent["CategoryId"]);
                Assert.Equal("Bunkers (copy)", (string)sent["CategoryName"]);
            }
        }
    }
}
