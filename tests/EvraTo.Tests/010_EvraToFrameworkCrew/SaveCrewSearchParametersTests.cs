using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Crew;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Crew.ViewModel.Start.CrewSearch;
using EvraTo.Tests.FrameworkCommon;
using Xunit;

namespace EvraTo.Tests.Crew
{
    /// <summary>
    /// Saving the crew search's parameters: a new file's name must be a valid file name that no
    /// saved search has; saving writes the search as it was when the dialog opened (a later edit
    /// on the search screen is not saved) and hands the caller the file's name; a file that
    /// cannot be written is not reported as saved.
    /// </summary>
    [Collection(FrameworkCommonCollection.Name)]
    public class SaveCrewSearchParametersTests
    {
        [Fact]
        public void ANewSearchFile_NeedsAFreeValidName_AndHoldsTheSearchAsOpened()
        {
            PartTestHost.Program();
            var search = new CrewSearchRequest { LastName = "Olsen" };
            string saved = null;
            var dialog = new SaveSearchParametersDialogViewModel();
            dialog.NavigateTo(new NavigationInfo(NavigationContext.DesignContext(), true), new Dictionary<string, object>
            {
                { "SavedCrewSearchFilesNavigationParameters", new List<Lookup> { new Lookup { Identifier = "Weekly.json", Description = "Weekly" } } },
                { "CrewSearchRequestParameter", search },
                { "Action", new Action<string>(name => saved = name) },
            });
            search.LastName = "Changed";
            var name = "Test" + Guid.NewGuid().ToString("N");

            foreach (var refused in new[] { "Weekly", "a/b" })
            {
                dialog.FileName = refused;
                Assert.False(dialog.Validate());
            }
            dialog.FileName = name;
            dialog.SaveCommand.Execute(null);

            Assert.Equal(name, saved);
            var file = Path.Combine(SharedFunctions.GetSavedCrewSearchParameterPath(), name + ".json");
            Assert.Contains("\"LastName\":\"Olsen\"", File.ReadAllText(file));
            File.Delete(file);
        }

        [Fact]
        public void AFileThatCannotBeWritten_IsNotReportedAsSaved()
        {
            var program = PartTestHost.Program();
            string saved = null;
            var dialog = new SaveSearchParametersDialogViewModel();
            dialog.NavigateTo(new NavigationInfo(NavigationContext.DesignContext(), true), new Dictionary<string, object>
            {
                { "SavedCrewSearchFilesNavigationParameters", new List<Lookup>() },
                { "CrewSearchRequestParameter", new CrewSearchRequest { LastName = "Olsen" } },
                { "Action", new Action<string>(name => saved = name) },
            });
            var name = "Test" + Guid.NewGuid().ToString("N");
            // A folder of the file's name stands in for a write that fails.
            var taken = Directory.CreateDirectory(Path.Combine(SharedFunctions.GetSavedCrewSearchParameterPath(), name + ".json"));

            dialog.FileName = name;
            dialog.SaveCommand.Execute(null);
            taken.Delete();

            Assert.Null(saved);
            Assert.DoesNotContain(program.Dialogs.Invocations, i => i.Arguments.Contains("Crew Search Parameters saved successfully."));
        }
    }
}
