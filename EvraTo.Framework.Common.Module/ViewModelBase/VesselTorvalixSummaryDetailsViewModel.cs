using System;
using EvraTo.Contracts.Custom.OfficeSafetyAnalysis;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A vessel torvalix summary details, as its views show and edit it.
    /// </summary>
    public class VesselTorvalixSummaryDetailsViewModel : BaseEntityWrapper<VesselTorvalixSummaryDetails>
    {
        #region Constructors

        public VesselTorvalixSummaryDetailsViewModel(VesselTorvalixSummaryDetails entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="VesselTorvalixSummaryDetails.RiskFactorCount"/>
        /// </summary>
        public int RiskFactorCount
        {
            get { return Entity != null ? Entity.RiskFactorCount : default(int); }
            set
            {
                if (Entity != null && !Equals(Entity.RiskFactorCount, value))
                {
                    Entity.RiskFactorCount = value;
                    RaisePropertyChanged(() => RiskFactorCount);
                }
            }
        }

        /// <summary>
        /// <see cref="VesselTorvalixSummaryDetails.JobDetailsId"/>
        /// </summary>
        public string JobDetailsId
        {
            get { return Entity?.JobDetailsId; }
            set
            {
                if (Entity != null && !Equals(Entity.JobDetailsId, value))
                {
                    Entity.JobDetailsId = value;
                    RaisePropertyChanged(() => JobDetailsId);
                }
            }
        }

        /// <summary>
        /// <see cref="VesselTorvalixSummaryDetails.VesselId"/>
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
                }
            }
        }

        #endregion
    }
}
