/*
 * Supplies the Campaign group of dashboard statistic tiles. The shared base constructor sets the
 * color, the header and the navigation parameter; this constructor then limits the parameter to
 * the Campaign category and builds the five due-date tiles tagged with it.
 */
using System;
using EvraTo.Framework.Common.Module.ViewModel.Data;
using EvraTo.Framework.Common.ModuleNavigation.DrillsAndCampaigns;
using EvraTo.Framework.Common.Services;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Vessel;
using System.Collections.Generic;

namespace EvraTo.Framework.Homepage.ViewModel.Data
{
    public class CampaignStatisticsViewModel : DrillStatisticsViewModel
    {
        public Action<LandingPageDetails> AdditionalStatsActionCommand;

        public CampaignStatisticsViewModel(INavigationContext context, int overDueCount, int dueInSevenDaysCount, int dueInThirtyDaysCount, int dueInSixtyDaysCount, int dueInNinetyDaysCount, Action<LandingPageDetails> additionalStatsActionCommand = null) : base(context, "Campaign", "#FF2499CE", additionalStatsActionCommand)
        {
            // The base constructor has already created _parameter, so this check only guards the
            // GroupIds assignment.
            if (_parameter != null)
            {
                _parameter.GroupIds = new List<string> { EnumsHelper.GetKeyValue(DrillCampaignCategory.Campaign) };
            }
            OnInitialised(overDueCount, dueInSevenDaysCount, dueInThirtyDaysCount, dueInSixtyDaysCount, dueInNinetyDaysCount, DrillCampaignCategory.Campaign);
        }
    }
}
