using System;
using EvraTo.Contracts.Custom.DrillCampaign;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using System.Collections.Generic;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A drill and campaign to map, as its views show and edit it.
    /// </summary>
    public class DrillAndCampaignToMapViewModel : BaseEntityWrapper<DrillAndCampaignToMap>
    {
        #region Constructors

        public DrillAndCampaignToMapViewModel(DrillAndCampaignToMap entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        public DrillAndCampaignToMapViewModel()
        {
        }

        #endregion

        #region Events

        /// <summary>
        /// Raised when the row is ticked or unticked for mapping.
        /// </summary>
        public event EventHandler IsSelectedChanged;

        #endregion

        #region Properties

        private bool _isSelected;

        /// <summary>
        /// Whether the row is ticked to be mapped to the vessel.
        /// </summary>
        public bool IsSelected
        {
            get { return _isSelected; }
            set
            {
                if (_isSelected != value)
                {
                    _isSelected = value;
                    RaisePropertyChanged(() => IsSelected);
                    IsSelectedChanged?.Invoke(this, EventArgs.Empty);
                }
            }
        }

        private DrillCampaignMaintainerDetailViewModel _drillCampaignDetail;

        /// <summary>
        /// The drill or campaign of the maintainer that the row maps.
        /// </summary>
        public DrillCampaignMaintainerDetailViewModel DrillCampaignDetail
        {
            get { return _drillCampaignDetail; }
            set { Set(() => DrillCampaignDetail, ref _drillCampaignDetail, value); }
        }

        #endregion
    }
}
