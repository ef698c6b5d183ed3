/*
 * Builds the dashboard's drill, campaign and training statistic groups from the list held in
 * DrillCampaignStats. Refresh maps each response entry to the subclass that matches its
 * CategoryId. It passes on the counts for the five due windows, the shared click action and the
 * currently selected vessel. DrillCampaignStats and SelectedVessel must therefore be set before
 * Refresh. Changing them afterwards does not alter groups already added.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Vessel;
using EvraTo.Framework.Common.Model.Marine.VesselDashboard;
using EvraTo.Framework.Common.Module.ViewModel.Data;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Homepage.ViewModel.Data
{
    public class DrillCampaignStatisticsCollectionViewModel : SpecialisedObservableCollection<DrillStatisticsViewModel>
    {
        public Action<LandingPageDetails> AdditionalStatsActionCommand;
        List<DrillCampaignStatisticsResponse> _drillCampaignStats;
        UserMenuItem _selectedVessel;

        public List<DrillCampaignStatisticsResponse> DrillCampaignStats
        {
            get => _drillCampaignStats;
            set => Set(() => DrillCampaignStats, ref _drillCampaignStats, value);
        }

        public UserMenuItem SelectedVessel
        {
            get => _selectedVessel;
            set => Set(() => SelectedVessel, ref _selectedVessel, value);
        }

        public DrillCampaignStatisticsCollectionViewModel(INavigationContext context, Action<LandingPageDetails> additionalStatsActionCommand = null) : base(context)
        {
            AdditionalStatsActionCommand = additionalStatsActionCommand;
        }

        /// <summary>
        /// Chooses the group type by comparing CategoryId with the key value of each
        /// DrillCampaignCategory member. For example, an entry whose CategoryId equals the Campaign
        /// key yields a CampaignStatisticsViewModel carrying its five counts.
        /// </summary>
        private DrillStatisticsViewModel GetDrillStatisticsViewModel(string categoryType, int overDueCount, int dueInSevenDaysCount, int dueInThirtyDaysCount, int dueInSixtyDaysCount, int dueInNinetyDaysCount)
        {
            if (categoryType == EnumsHelper.GetKeyValue(DrillCampaignCategory.Drill))
            {
                return new DrillStatisticsViewModel(NavigationContext, overDueCount, dueInSevenDaysCount, dueInThirtyDaysCount, dueInSixtyDaysCount, dueInNinetyDaysCount, AdditionalStatsActionCommand) { SelectedVessel = _selectedVessel };
            }
            else if (categoryType == EnumsHelper.GetKeyValue(DrillCampaignCategory.Campaign))
            {
                return new CampaignStatisticsViewModel(NavigationContext, overDueCount, dueInSevenDaysCount, dueInThirtyDaysCount, dueInSixtyDaysCount, dueInNinetyDaysCount, AdditionalStatsActionCommand) { SelectedVessel = _selectedVessel };
            }
            else if (categoryType == EnumsHelper.GetKeyValue(DrillCampaignCategory.Training))
            {
                return new TrainingStatisticsViewModel(NavigationContext, overDueCount, dueInSevenDaysCount, dueInThirtyDaysCount, dueInSixtyDaysCount, dueInNinetyDaysCount, AdditionalStatsActionCommand) { SelectedVessel = _selectedVessel };
            }
            // A CategoryId that matches none of the three keys gives null, and Refresh passes that
            // null into AddRange for the entry.
            return null;
        }

        public override void Refresh()
        {
            if (_drillCampaignStats != null && _drillCampaignStats.Any())
            {
                // Groups are appended to whatever the collection already holds; nothing here
                // clears it first.
                AddRange(_drillCampaignStats.Select(x => GetDrillStatisticsViewModel(x.CategoryId, x.OverdueCount, x.DueInSevenDaysCount, x.DueInThirtyDaysCount, x.DueInSixtyDaysCount, x.DueInNinetyDaysCount)));
            }
            base.Refresh();
        }

        public override void Cleanup()
        {
            // Only the statistics list is cleared and dropped before the base cleanup runs.
            if (_drillCampaignStats != null)
            {
                _drillCampaignStats?.Clear();
                _drillCampaignStats = null;
            }

            base.Cleanup();
        }
    }
}
