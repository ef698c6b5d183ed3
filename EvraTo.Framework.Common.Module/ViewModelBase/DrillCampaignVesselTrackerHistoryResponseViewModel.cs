/*
 * Wraps one history row of a vessel drill-campaign tracker for binding. VdhId reads and writes
 * through to the record under the same guard as the other wrappers: it writes only when there is a
 * record and the value differs, then notifies and calls AddConditionalIsDirty. VesselId is held in
 * the view model alone.
 */
using System;
using EvraTo.Contracts.Custom.DrillCampaign;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Vessel;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A drill campaign vessel tracker history response, as its views show and edit it.
    /// </summary>
    public class DrillCampaignVesselTrackerHistoryResponseViewModel : BaseEntityWrapper<DrillCampaignVesselTrackerHistoryResponse>
    {
        #region Constructors

        public DrillCampaignVesselTrackerHistoryResponseViewModel(DrillCampaignVesselTrackerHistoryResponse entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        /// <summary>
        /// A new record; the entity starts empty.
        /// </summary>
        public DrillCampaignVesselTrackerHistoryResponseViewModel(INavigationContext navigationContext, bool isStartMarkingDirty = true)
            : base(new DrillCampaignVesselTrackerHistoryResponse(), navigationContext, true, isStartMarkingDirty, true)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="DrillCampaignVesselTrackerHistoryResponse.VdhId"/>
        /// </summary>
        public string VdhId
        {
            get { return Entity?.VdhId; }
            set
            {
                // Without a record the new id is dropped silently.
                if (Entity != null && !Equals(Entity.VdhId, value))
                {
                    Entity.VdhId = value;
                    RaisePropertyChanged(() => VdhId);
                    AddConditionalIsDirty();
                }
            }
        }


        /// <summary>
        /// Kept in a field of the view model, not in the record. Setting it goes through the base
        /// Set helper, and no AddConditionalIsDirty call follows.
        /// </summary>
        private string _vesselId;
        /// <summary>
        /// The vessel of the history row.
        /// </summary>
        public string VesselId
        {
            get { return _vesselId; }
            set { Set(() => VesselId, ref _vesselId, value); }
        }
        #endregion
    }
}
