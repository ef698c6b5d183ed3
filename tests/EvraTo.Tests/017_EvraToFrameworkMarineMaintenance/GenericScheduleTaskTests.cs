/*
 * Builds a generic schedule task view model over an entity holding one running-hours interval of
 * 500, then sets RunningHoursValue to 750. It checks that the entity keeps 500 until SetSave, and
 * that afterwards the task's entity holds a single interval with the running-hours key and 750.
 */
using System.Collections.Generic;
using EvraTo.Contracts.Custom.PlannedMaintenance;
using EvraTo.Contracts.Custom.PMSLibrary;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Tests.FrameworkCommon;
using Xunit;

namespace EvraTo.Tests.MarineMaintenance
{
    /// <summary>
    /// A jobs maintainer schedule task: the running hours interval the user edits is in the
    /// generic task that is saved.
    /// </summary>
    [Collection(FrameworkCommonCollection.Name)]
    public class GenericScheduleTaskTests
    {
        [Fact]
        public void TheEditedRunningHoursInterval_ReachesTheSavedTask()
        {
            PartTestHost.Program();
            var hours = EnumsHelper.GetKeyValue(CounterIntervalTypes.RunningHours);
            var entity = new GenericScheduleTask { TaskIntervalValue = new List<GenericScheduleTaskIntervalValue> { new GenericScheduleTaskIntervalValue { PjiId = hours, IntervalValue = 500 } } };
            var task = new GenericScheduleTaskViewModel(entity, NavigationContext.DesignContext(), null, null);

            task.RunningHoursValue = 750;
            // The edit stays in the view model, so the original entity still reads 500 before
            // SetSave.
            Assert.Equal(500, entity.TaskIntervalValue[0].IntervalValue);
            task.SetSave();

            // Assert.Single also proves that saving replaced the interval rather than adding a
            // second one.
            var saved = Assert.Single(task.Entity.TaskIntervalValue);
            Assert.Equal(hours, saved.PjiId);
            Assert.Equal(750, saved.IntervalValue);
        }
    }
}
