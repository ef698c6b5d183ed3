/*
 * Checks the causation helpers in OfficeHazOcc's SharedFunctions. CreateCausations takes a flat
 * list of stored conditions and must return a root whose children nest by Parent, keeping their
 * titles and values. An empty list gives a root with no items. ValidateMandatoryCausationValues
 * takes changed groups of yes/no questions and must reject a group where some but not all
 * questions are answered.
 */
using System.Collections.Generic;
using System.Linq;
using EvraTo.Contracts.DtoClasses;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.OfficeHazOcc.Model;
using EvraTo.Framework.OfficeHazOcc.ViewModel.Data;
using EvraTo.Tests.FrameworkCommon;
using Xunit;

namespace EvraTo.Tests.OfficeHazOcc
{
    /// <summary>
    /// A HazOcc's causation tree, built from the stored conditions by their parents, and the check
    /// that a changed group of yes/no questions is answered wholly or not at all.
    /// </summary>
    [Collection(FrameworkCommonCollection.Name)]
    public class CausationTests
    {
        [Fact]
        public void Causations_AreATreeByParent_WithTheirStoredValues()
        {
            PartTestHost.Program();
            // A and B have no Parent, A1 sits under A and A11 under A1. A1 has a LongDescription
            // and a Value but no Description.
            var acts = new List<IncidentDetConditions>
            {
                new IncidentDetConditions { StatusAnalysisId = "A", Description = "Acts", Order = 1 },
                new IncidentDetConditions { StatusAnalysisId = "A1", Parent = "A", LongDescription = "Haste", Order = 2, Value = 1 },
                new IncidentDetConditions { StatusAnalysisId = "A11", Parent = "A1", Description = "Shortcut", Order = 3 },
                new IncidentDetConditions { StatusAnalysisId = "B", Description = "Conditions", Order = 4 },
            };

            var root = SharedFunctions.CreateCausations(0, "Direct", "d", null, NavigationContext.DesignContext(), acts, CausationCategories.SubstandardActs);

            // The top-level items come out as Acts and then Conditions, following their Order.
            Assert.Equal(new[] { "Acts", "Conditions" }, root.Items.Select(i => i.Title));
            var haste = root.Items[0].Items.Single();
            // A1's title comes from its LongDescription, the only text it has.
            Assert.Equal("Haste", haste.Title);
            Assert.Equal(1, haste.Value);
            Assert.Equal("Shortcut", haste.Items.Single().Title);
            // The child's Parent is the same Haste view model object, not a copy.
            Assert.Same(haste, haste.Items.Single().Parent);
        }

        [Fact]
        public void AGroupWithNoStoredCausations_IsBuiltEmpty()
        {
            PartTestHost.Program();

            // With no stored conditions, the group is built with no items, even with a null
            // context and the trailing true flag.
            var group = SharedFunctions.CreateCausations(0, "Human Factors", "", null, null, new List<IncidentDetConditions>(), CausationCategories.HumanFactors, true);

            Assert.False(group.HasItems);
        }

        [Fact]
        public void AChangedGroup_PartlyAnswered_FailsTheCheck_WhileAWhollyAnsweredOnePasses()
        {
            PartTestHost.Program();
            var context = NavigationContext.DesignContext();
            // Group builds a parent with a title only and one YesNo child per value, where null
            // means unanswered, and marks the parent dirty.
            OfficeHazOccActViewModel Group(params int?[] values)
            {
                var group = new OfficeHazOccActViewModel(context) { Title = "G", Items = new EvraTo.Framework.Common.ViewModel.SpecialisedObservableCollection<OfficeHazOccActViewModel>() };
                foreach (var v in values)
                {
                    group.Items.Add(new OfficeHazOccActViewModel(context) { Type = QuestionTypes.YesNo, Value = v });
                }
                // IsDirty marks the group as changed, the kind of group the check is about.
                group.IsDirty = true;
                return group;
            }

            var part = new EvraTo.Framework.Common.ViewModel.SpecialisedObservableCollection<OfficeHazOccActViewModel> { Group(1, null) };
            var whole = new EvraTo.Framework.Common.ViewModel.SpecialisedObservableCollection<OfficeHazOccActViewModel> { Group(1, 2) };

            Assert.True(part[0].IsDirty);
            // One answer out of two, so the check fails.
            Assert.False(SharedFunctions.ValidateMandatoryCausationValues(part));
            // Both questions answered, with 1 and 2, so the check passes.
            Assert.True(SharedFunctions.ValidateMandatoryCausationValues(whole));
        }
    }
}
