using System;
using EvraTo.Contracts.Custom.Common;
using EvraTo.Contracts.Custom.DrillCampaign;
using EvraTo.DataServices.Shared.Enumerations.Vessel;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using System.Collections.Generic;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A drill campaign of the drill campaign maintainer.
    /// </summary>
    public class DrillCampaignMaintainerDetailViewModel : BaseEntityWrapper<DrillCampaignMaintainerDetail>
    {
        #region Constructors

        public DrillCampaignMaintainerDetailViewModel(DrillCampaignMaintainerDetail entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        /// <summary>
        /// A new record; the entity starts empty.
        /// </summary>
        public DrillCampaignMaintainerDetailViewModel(INavigationContext navigationContext, bool isStartMarkingDirty = true)
            : base(new DrillCampaignMaintainerDetail(), navigationContext, true, isStartMarkingDirty, true)
        {
        }

        public DrillCampaignMaintainerDetailViewModel()
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="DrillCampaignMaintainerDetail.DcdId"/>
        /// </summary>
        public string? DcdId
        {
            get { return Entity?.DcdId; }
            set
            {
                if (Entity != null && !Equals(Entity.DcdId, value))
                {
                    Entity.DcdId = value;
                    RaisePropertyChanged(() => DcdId);
                }
            }
        }

        /// <summary>
        /// <see cref="DrillCampaignMaintainerDetail.Description"/>
        /// </summary>
        public string? Description
        {
            get { return Entity?.Description; }
            set
            {
                if (Entity != null && !Equals(Entity.Description, value))
                {
                    Entity.Description = value;
                    RaisePropertyChanged(() => Description);
                }
            }
        }

        /// <summary>
        /// <see cref="DrillCampaignMaintainerDetail.Category"/>
        /// </summary>
        public DrillCampaignCategory? Category
        {
            get { return Entity?.Category; }
            set
            {
                if (Entity != null && !Equals(Entity.Category, value))
                {
                    Entity.Category = value;
                    RaisePropertyChanged(() => Category);
                }
            }
        }

        #endregion
    }
}
