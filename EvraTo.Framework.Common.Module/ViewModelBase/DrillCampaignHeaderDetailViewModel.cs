using System;
using EvraTo.Contracts.Custom.DrillCampaign;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// The header of a vessel's drill or campaign (title, reference, group, category), as the report work done and
    /// audit log pages show it above their tabs.
    /// </summary>
    public class DrillCampaignHeaderDetailViewModel : BaseEntityWrapper<DrillCampaignHeaderDetail>
    {
        #region Constructors

        public DrillCampaignHeaderDetailViewModel(DrillCampaignHeaderDetail entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        /// <summary>
        /// An empty header, when the drill's header did not come back.
        /// </summary>
        public DrillCampaignHeaderDetailViewModel(INavigationContext navigationContext)
            : base(new DrillCampaignHeaderDetail(), navigationContext, false)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="DrillCampaignHeaderDetail.Category"/>
        /// </summary>
        public string Category
        {
            get { return Entity?.Category; }
        }

        #endregion
    }
}
