/*
 * Wraps one vessel row of a drill-campaign tracker for binding. The vessel id, the campaign id and
 * the tracker status each read through to the record. Each writes back only when a record exists
 * and the value differs, followed by the change notification and AddConditionalIsDirty.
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
    /// A drill campaign vessel tracker response, as its views show and edit it.
    /// </summary>
    public class DrillCampaignVesselTrackerResponseViewModel : BaseEntityWrapper<DrillCampaignVesselTrackerResponse>
    {
        #region Constructors

        /// <summary>
        /// Passes no record to the base. While Entity is null, every getter here returns null and
        /// every setter does nothing.
        /// </summary>
        public DrillCampaignVesselTrackerResponseViewModel()
        {
        }

        /// <summary>
        /// Passes false as the base's third argument and forwards the two flags unchanged.
        /// </summary>
        public DrillCampaignVesselTrackerResponseViewModel(DrillCampaignVesselTrackerResponse entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="DrillCampaignVesselTrackerResponse.VesselId"/>
        /// </summary>
        public string VesselId
        {
            get { return Entity?.VesselId; }
            set
            {
                if (Entity != null && !Equals(Entity.VesselId, value))
                {
                    Entity.VesselId = value;
                    RaisePropertyChanged(() => VesselId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="DrillCampaignVesselTrackerResponse.VDCId"/>
        /// </summary>
        public string VDCId
        {
            get { return Entity?.VDCId; }
            set
            {
                if (Entity != null && !Equals(Entity.VDCId, value))
                {
                    Entity.VDCId = value;
                    RaisePropertyChanged(() => VDCId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="DrillCampaignVesselTrackerResponse.TrackerStatusId"/>
        /// </summary>
        public string? TrackerStatusId
        {
            // default(string?) is null, so a missing record and a record without a status read the
            // same.
            get { return Entity != null ? Entity.TrackerStatusId : default(string?); }
            set
            {
                // Setting null over a stored status is unequal, so the change is written through
                // and the row is marked dirty.
                if (Entity != null && !Equals(Entity.TrackerStatusId, value))
                {
                    Entity.TrackerStatusId = value;
                    RaisePropertyChanged(() => TrackerStatusId);
                    AddConditionalIsDirty();
                }
            }
        }
        #endregion
    }
}
