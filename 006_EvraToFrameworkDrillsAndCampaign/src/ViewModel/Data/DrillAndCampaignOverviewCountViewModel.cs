using System;
using System.Collections.Generic;
using EvraTo.Framework.Common.Model.Marine.VesselDashboard;
using EvraTo.Framework.Common.Module.ViewModel.Data;
using EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using GalaSoft.MvvmLight.Command;

namespace EvraTo.Framework.DrillsAndCampaigns.ViewModel.Data
{
    /// <summary>
    /// One category count (not planned, due or overdue) of a vessel's overview row, with the
    /// landing page cell that a click on it selects.
    /// </summary>
    public class DrillAndCampaignOverviewCountViewModel : BaseWrapper<DrillCampaignStatisticsResponse>
    {
        #region Constructors

        /// <summary>
        /// The cell carries the category as Id and the vessel in ParametersData; a click hands the
        /// cell to onSelected.
        /// </summary>
        public DrillAndCampaignOverviewCountViewModel(DrillCampaignStatisticsResponse entity, INavigationContext context, DrillAndCampaignLandingType type, int count, Action<LandingPageDetails> onSelected)
            : base(entity, context)
        {
            SelectedCountDetail = new LandingPageDetails
            {
                Type = type,
                Id = entity?.CategoryId,
                Description = entity?.CategoryName,
                ValueData = count,
                IsZero = count == 0,
                VesselId = entity?.VesselId,
                VesselName = entity?.VesselName,
                ParametersData = new Dictionary<string, object> { { "VesselId", entity?.VesselId }, { "VesselName", entity?.VesselName } },
                CommandData = onSelected
            };
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="DrillCampaignStatisticsResponse.CategoryId"/>
        /// </summary>
        public string CategoryId
        {
            get { return Entity?.CategoryId; }
        }

        /// <summary>
        /// <see cref="DrillCampaignStatisticsResponse.VesselId"/>
        /// </summary>
        public string VesselId
        {
            get { return Entity?.VesselId; }
        }

        /// <summary>
        /// The landing page cell of this count.
        /// </summary>
        public LandingPageDetails SelectedCountDetail { get; private set; }

        #endregion

        #region Commands

        private RelayCommand _selectCommand;

        /// <summary>
        /// A click on the count: hands the cell to the page, which opens the count's drills.
        /// </summary>
        public RelayCommand SelectCommand
        {
            get { return _selectCommand ?? (_selectCommand = new RelayCommand(() => SelectedCountDetail.CommandData?.Invoke(SelectedCountDetail))); }
        }

        #endregion
    }
}
