/*
 * Exercises the port event group boxes directly, with shared lookup types and a one-row template.
 * The fresh water, lube oil and waste boxes each receive both types T1 and T2, but the template
 * has rows only for T1, so each box is expected to list only T1's title. The running hours box is
 * loaded with one event's rows, then with an empty list, before saving into a second event.
 */
using System.Collections.Generic;
using System.Linq;
using EvraTo.Contracts.Custom.VoyageReporting;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.VoyageReporting.ViewModel.Port.SharedGroupBox;
using EvraTo.Tests.FrameworkCommon;
using Xunit;

namespace EvraTo.Tests.VoyageReporting
{
    /// <summary>
    /// The port event group boxes: a ROB type in the lookup that the template has no rows for is
    /// left out of the fresh water, lube oil and waste grids, and an event with no running hours
    /// does not save the rows of the event shown before it.
    /// </summary>
    [Collection(FrameworkCommonCollection.Name)]
    public class PortRobGroupBoxTests
    {
        /// <summary>
        /// Two ROB types; only T1 has template rows, so T2 is the one expected to be left out.
        /// </summary>
        private static readonly List<Lookup> Types = new List<Lookup>
        {
            new Lookup { Identifier = "T1", Description = "First" },
            new Lookup { Identifier = "T2", Description = "Second" }
        };

        /// <summary>
        /// Returns a new list on each call, so every group box receives its own instance with one
        /// T1 row.
        /// </summary>
        private static List<PortEventAttributeDetail> Template()
        {
            return new List<PortEventAttributeDetail> { new PortEventAttributeDetail { RobTypeId = "T1", AttributeId = "A1", Value = 5 } };
        }

        [Fact]
        public void ALookupTypeWithoutTemplateRows_IsLeftOut_OfFreshWaterLubeOilAndWaste()
        {
            PartTestHost.Program();
            var context = NavigationContext.DesignContext();
            var freshWater = new FreshWaterDetailsViewModel(context);
            freshWater.SetFreshWaterTypes(Types);
            freshWater.SetChildOject(Template(), null);
            var lubeOil = new LubeOilDetailsViewModel(context);
            lubeOil.SetLubeOilTypes(Types);
            lubeOil.SetChildOject(Template(), null);
            var waste = new WasteRobDetailsViewModel(context);
            waste.SetWasteTypes(Types);
            waste.SetChildOject(Template(), null);

            // In all three boxes, only First (the description of T1) appears as a title.
            Assert.Equal(new[] { "First" }, freshWater.FuelRobList.Select(r => r.Title));
            Assert.Equal(new[] { "First" }, lubeOil.FuelRobList.Select(r => r.Title));
            Assert.Equal(new[] { "First" }, waste.FuelRobList.Select(r => r.Title));
        }

        [Fact]
        public void AnEventWithNoRunningHours_DoesNotSaveThePreviousEventsRows()
        {
            PartTestHost.Program();
            var runningHours = new RunningHourDetailsViewModel(NavigationContext.DesignContext());
            // Rows of the first event: ME1 under position P1.
            runningHours.SetChildOject(new List<PortEngineRunningHours> { new PortEngineRunningHours { PartName = "ME1", PosId = "P1" } });

            // An event with no running hours is then loaded into the same box.
            runningHours.SetChildOject(new List<PortEngineRunningHours>());
            var second = new PortEventDetails { PosId = "P2" };
            runningHours.SetRunningHoursForSave(second);

            // Neither the list nor the second event may carry ME1 over; the second event's
            // EngineRunningHours is expected to stay null, not empty.
            Assert.Empty(runningHours.RunningHoursList);
            Assert.Null(second.EngineRunningHours);
        }
    }
}
