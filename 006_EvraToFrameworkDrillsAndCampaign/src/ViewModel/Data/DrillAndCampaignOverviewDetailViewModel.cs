using System;
using System.Collections.Generic;
using System.Linq;
using EvraTo.Framework.Common.Model.Marine.DrillCampaignMaintainer;
using EvraTo.Framework.Common.Module.ViewModel.Data;
using EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations;
using EvraTo.Framework.Common.Module.ViewModel.SentinelDashboard;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.DrillsAndCampaigns.ViewModel.Data
{
    /// <summary>
    /// One vessel row of the drills and campaigns landing page: the vessel, its not planned, due
    /// and overdue counts per category, and its sentinel score.
    /// </summary>
    public class DrillAndCampaignOverviewDetailViewModel : BaseEntityWrapper<DrillAndCampaignOverviewDetail>
    {
        #region Fields

        private VesselSentinelScoreResponseViewModel _vesselSentinelValue;

        #endregion

        #region Constructors

        public DrillAndCampaignOverviewDetailViewModel(DrillAndCampaignOverviewDetail entity, INavigationContext navigationContext)
            : base(entity, navigationContext, false)
        {
            NotPlannedDetail = entity?.NotPlannedDetail?.Select(x => new DrillAndCampaignOverviewCountViewModel(x, navigationContext, DrillAndCampaignLandingType.NotPlanned, x.NotPlannedCount, OnCountSelected)).ToList();
            DueDetail = entity?.DueDetail?.Select(x => new DrillAndCampaignOverviewCountViewModel(x, navigationContext, DrillAndCampaignLandingType.Due, x.DueCount, OnCountSelected)).ToList();
            OverdueDetail = entity?.OverdueDetail?.Select(x => new DrillAndCampaignOverviewCountViewModel(x, navigationContext, DrillAndCampaignLandingType.Overdue, x.OverdueCount, OnCountSelected)).ToList();
        }

        #endregion

        #region Properties

        /// <summary>
        /// Runs with the cell when one of the row's counts is clicked.
        /// </summary>
        public Action<LandingPageDetails> ActionCommandMethod { get; set; }

        /// <summary>
        /// <see cref="DrillAndCampaignOverviewDetail.VesselId"/>
        /// </summary>
        public string VesselId
        {
            get { return Entity?.VesselId; }
        }

        /// <summary>
        /// <see cref="DrillAndCampaignOverviewDetail.VesselName"/>
        /// </summary>
        public string VesselName
        {
            get { return Entity?.VesselName; }
        }

        /// <summary>
        /// <see cref="DrillAndCampaignOverviewDetail.VesselBuiltDate"/>
        /// </summary>
        public DateTime? VesselBuiltDate
        {
            get { return Entity?.VesselBuiltDate; }
        }

        /// <summary>
        /// Not planned counts, one per category.
        /// </summary>
        public List<DrillAndCampaignOverviewCountViewModel> NotPlannedDetail { get; private set; }

        /// <summary>
        /// Due counts, one per category.
        /// </summary>
        public List<DrillAndCampaignOverviewCountViewModel> DueDetail { get; private set; }

        /// <summary>
        /// Overdue counts, one per category.
        /// </summary>
        public List<DrillAndCampaignOverviewCountViewModel> OverdueDetail { get; private set; }

        /// <summary>
        /// The vessel's sentinel score, set once the scores arrive.
        /// </summary>
        public VesselSentinelScoreResponseViewModel VesselSentinelValue
        {
            get { return _vesselSentinelValue; }
            set { Set(() => VesselSentinelValue, ref _vesselSentinelValue, value); }
        }

        #endregion

        #region Methods

        private void OnCountSelected(LandingPageDetails details)
        {
            ActionCommandMethod?.Invoke(details);
        }

        #endregion
    }
}
