using System;
using EvraTo.Contracts.Custom.DrillCampaign;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// One drill category's statistics tile (due, overdue, not planned counts) on the drills and campaigns browse page;
    /// it keeps the page's filter action for the tile.
    /// </summary>
    public class DrillCampaignStatisticsResponseViewModel : BaseEntityWrapper<DrillCampaignStatisticsResponse>
    {
        #region Fields

        private readonly Action<DrillCampaignStatisticsResponseViewModel> _selectAction;

        private int _selectedType;

        private bool _isCategorySelected;

        #endregion

        #region Constructors

        public DrillCampaignStatisticsResponseViewModel(INavigationContext navigationContext, DrillCampaignStatisticsResponse entity, int selectedType, Action<DrillCampaignStatisticsResponseViewModel> selectAction)
            : base(entity, navigationContext, false)
        {
            _selectedType = selectedType;
            _selectAction = selectAction;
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
        /// <see cref="DrillCampaignStatisticsResponse.CategoryName"/>
        /// </summary>
        public string CategoryName
        {
            get { return Entity?.CategoryName; }
        }

        /// <summary>
        /// Which count of the tile is chosen: 1 all, 2 due, 3 overdue.
        /// </summary>
        public int SelectedType
        {
            get { return _selectedType; }
            set { Set(() => SelectedType, ref _selectedType, value); }
        }

        /// <summary>
        /// Whether this tile's category is the one the list is filtered by.
        /// </summary>
        public bool IsCategorySelected
        {
            get { return _isCategorySelected; }
            set { Set(() => IsCategorySelected, ref _isCategorySelected, value); }
        }

        #endregion
    }
}
