/*
 * One test builds the crew details wizard step over a new crew record, with two teams: Deck (T1)
 * and Engine (T2). A local tick helper sets an item's IsSelected and then runs
 * TeamnameCheckUnchecked on that item. A run of ticks then checks the comma-joined TeamId and
 * TeamName written into the crew record.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using EvraTo.Contracts.Custom.CrewOnBoard;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ModuleNavigation.OnboardCrewing;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.OnboardCrewing.ViewModel.CrewManagement.AddCrewWizard;
using EvraTo.Tests.FrameworkCommon;
using Xunit;

namespace EvraTo.Tests.OnboardCrewing
{
    /// <summary>
    /// The teams of a crew member added through the wizard: the crew details step keeps the ticked
    /// teams, and only those, in the record the wizard saves.
    /// </summary>
    [Collection(FrameworkCommonCollection.Name)]
    public class AddCrewTeamsTests
    {
        [Fact]
        public void TheSavedTeams_FollowTheTicks()
        {
            PartTestHost.Program();
            var crew = new OBCrewListDetailViewModel(new OBCrewListDetail(), NavigationContext.DesignContext());
            // The step's TeamNames also holds an "All" entry beside the two listed teams, since
            // the tick helper finds it by that description.
            var step = new CrewDetailsWizardStepViewModel(NavigationContext.DesignContext(), () => { }, crew, new OnboardCrewingStartParameter
            {
                TeamList = new List<Lookup> { new Lookup { Identifier = "T1", Description = "Deck" }, new Lookup { Identifier = "T2", Description = "Engine" } },
            }, 2);
            // IsSelected is changed before the command runs, so the command receives the item in
            // its new state.
            Action<string, bool> tick = (team, on) =>
            {
                var item = step.TeamNames.Single(t => t.Entity.Description == team);
                item.IsSelected = on;
                step.TeamnameCheckUnchecked.Execute(item);
            };

            tick("Deck", true);
            Assert.Equal("T1", crew.TeamId);
            tick("Deck", false);
            // Unticking the only selected team leaves TeamId null, not an empty string.
            Assert.Null(crew.TeamId);

            // Ticking All selects both teams, joined in list order as "T1,T2" and "Deck,Engine".
            // Unticking Engine then leaves "T1", and unticking All clears TeamId to null.
            tick("All", true);
            Assert.Equal("T1,T2", crew.TeamId);
            Assert.Equal("Deck,Engine", crew.TeamName);
            tick("Engine", false);
            Assert.Equal("T1", crew.TeamId);
            tick("All", false);
            Assert.Null(crew.TeamId);
        }
    }
}
