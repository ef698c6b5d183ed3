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

        #region Properties

        #endregion
    }
}
