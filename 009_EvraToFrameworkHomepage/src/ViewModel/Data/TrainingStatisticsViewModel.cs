/*
 * Builds a drill-statistics count model for training: the base gets the "Training" header, colour
 * and optional click handler, then the parameter's group ids are replaced by one entry, the key
 * EnumsHelper returns for DrillCampaignCategory.Training, before the five counts are initialised
 * for that category.
 */
using System;
using EvraTo.Framework.Common.Module.ViewModel.Data;
using EvraTo.DataServices.Shared.Enumerations.Vessel;
using EvraTo.Framework.Common.Services;
using System.Collections.Generic;
using EvraTo.DataServices.Shared.Enumerations;
namespace EvraTo.Framework.Homepage.ViewModel.Data
{
    public class TrainingStatisticsViewModel : DrillStatisticsViewModel
    {
        public TrainingStatisticsViewModel(INavigationContext context, int overDueCount, int dueInSevenDaysCount, int dueInThirtyDaysCount,
                        int dueInSixtyDaysCount, int dueInNinetyDaysCount, Action<LandingPageDetails> additionalStatsActionCommand = null) :
            base(context, "Training", "#FF2499CE", additionalStatsActionCommand)
        {
            // If the base left _parameter null, no group filter is set, but the counts are still
            // initialised below.
            if (_parameter != null)
            {
                _parameter.GroupIds = new List<String>() { EnumsHelper.GetKeyValue<DrillCampaignCategory>(DrillCampaignCategory.Training) };
            }
            OnInitialised(overDueCount, dueInSevenDaysCount, dueInThirtyDaysCount, dueInSixtyDaysCount, dueInNinetyDaysCount, DrillCampaignCategory.Training);
        }
    }
}
