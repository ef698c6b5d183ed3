/*
 * Wraps a drill campaign dashboard response so views can bind to and edit its vessel id and name;
 * each setter writes through to the entity, notifies bindings and calls AddConditionalIsDirty.
 */
using System;
using EvraTo.Contracts.Custom.DrillCampaign;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using System.Collections.Generic;

namespace EvraTo.Framework.Common.Module.ViewModelBase.DrillsAndCampaigns
{
    /// <summary>
    /// A drill campaign dashboard response, as its views show and edit it.
    /// </summary>
    public class DrillCampaignDashboardResponseViewModel : BaseEntityWrapper<DrillCampaignDashboardResponse>
    {
        #region Constructors

        /// <summary>
        /// Passes false as the third base argument, like every constructor in these files that
        /// wraps an entity handed in rather than one it creates itself.
        /// </summary>
        public DrillCampaignDashboardResponseViewModel(DrillCampaignDashboardResponse entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="DrillCampaignDashboardResponse.VesselId"/>
        /// </summary>
        public string VesselId
        {
            get { return Entity?.VesselId; }
            set
            {
                // The object.Equals check treats null as equal to null, so assigning the current
                // value, null included, neither notifies nor marks the row dirty; with no entity
                // the assignment is dropped.
                if (Entity != null && !Equals(Entity.VesselId, value))
                {
                    Entity.VesselId = value;
                    RaisePropertyChanged(() => VesselId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="DrillCampaignDashboardResponse.VesselName"/>
        /// </summary>
        public string VesselName
        {
            get { return Entity?.VesselName; }
            set
            {
                if (Entity != null && !Equals(Entity.VesselName, value))
                {
                    Entity.VesselName = value;
                    RaisePropertyChanged(() => VesselName);
                    AddConditionalIsDirty();
                }
            }
        }

        #endregion
    }
}
