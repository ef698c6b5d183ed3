using System;
using EvraTo.Contracts.Custom.Risk_Assessment;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using System.Collections.Generic;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A hazard of a risk assessment, with its likelihood, severity and control measures.
    /// </summary>
    public class HazardsDetailViewModel : BaseEntityWrapper<HazardsDetail>
    {
        #region Constructors

        public HazardsDetailViewModel(HazardsDetail entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="HazardsDetail.HazardActiveStatus"/>
        /// </summary>
        public bool HazardActiveStatus
        {
            get { return Entity != null ? Entity.HazardActiveStatus : default(bool); }
            set
            {
                if (Entity != null && !Equals(Entity.HazardActiveStatus, value))
                {
                    Entity.HazardActiveStatus = value;
                    RaisePropertyChanged(() => HazardActiveStatus);
                }
            }
        }

        /// <summary>
        /// <see cref="HazardsDetail.HazardLikelihoodDescription"/>
        /// </summary>
        public string HazardLikelihoodDescription
        {
            get { return Entity?.HazardLikelihoodDescription; }
            set
            {
                if (Entity != null && !Equals(Entity.HazardLikelihoodDescription, value))
                {
                    Entity.HazardLikelihoodDescription = value;
                    RaisePropertyChanged(() => HazardLikelihoodDescription);
                }
            }
        }

        /// <summary>
        /// <see cref="HazardsDetail.HazardLikelihoodId"/>
        /// </summary>
        public string HazardLikelihoodId
        {
            get { return Entity?.HazardLikelihoodId; }
            set
            {
                if (Entity != null && !Equals(Entity.HazardLikelihoodId, value))
                {
                    Entity.HazardLikelihoodId = value;
                    RaisePropertyChanged(() => HazardLikelihoodId);
                }
            }
        }

        /// <summary>
        /// <see cref="HazardsDetail.HazardseverityDescription"/>
        /// </summary>
        public string HazardseverityDescription
        {
            get { return Entity?.HazardseverityDescription; }
            set
            {
                if (Entity != null && !Equals(Entity.HazardseverityDescription, value))
                {
                    Entity.HazardseverityDescription = value;
                    RaisePropertyChanged(() => HazardseverityDescription);
                }
            }
        }

        /// <summary>
        /// <see cref="HazardsDetail.HazardSeverityId"/>
        /// </summary>
        public string HazardSeverityId
        {
            get { return Entity?.HazardSeverityId; }
            set
            {
                if (Entity != null && !Equals(Entity.HazardSeverityId, value))
                {
                    Entity.HazardSeverityId = value;
                    RaisePropertyChanged(() => HazardSeverityId);
                }
            }
        }

        /// <summary>
        /// <see cref="HazardsDetail.ReportedDate"/>
        /// </summary>
        public DateTime ReportedDate
        {
            get { return Entity != null ? Entity.ReportedDate : default(DateTime); }
            set
            {
                if (Entity != null && !Equals(Entity.ReportedDate, value))
                {
                    Entity.ReportedDate = value;
                    RaisePropertyChanged(() => ReportedDate);
                }
            }
        }

        /// <summary>
        /// <see cref="HazardsDetail.HazardNo"/>
        /// </summary>
        public int HazardNo
        {
            get { return Entity != null ? Entity.HazardNo : default(int); }
            set
            {
                if (Entity != null && !Equals(Entity.HazardNo, value))
                {
                    Entity.HazardNo = value;
                    RaisePropertyChanged(() => HazardNo);
                }
            }
        }

        /// <summary>
        /// <see cref="HazardsDetail.HazardConsequences"/>
        /// </summary>
        public string HazardConsequences
        {
            get { return Entity?.HazardConsequences; }
            set
            {
                if (Entity != null && !Equals(Entity.HazardConsequences, value))
                {
                    Entity.HazardConsequences = value;
                    RaisePropertyChanged(() => HazardConsequences);
                }
            }
        }

        /// <summary>
        /// <see cref="HazardsDetail.HazardControls"/>
        /// </summary>
        public string HazardControls
        {
            get { return Entity?.HazardControls; }
            set
            {
                if (Entity != null && !Equals(Entity.HazardControls, value))
                {
                    Entity.HazardControls = value;
                    RaisePropertyChanged(() => HazardControls);
                }
            }
        }

        /// <summary>
        /// <see cref="HazardsDetail.HazardDescription"/>
        /// </summary>
        public string HazardDescription
        {
            get { return Entity?.HazardDescription; }
            set
            {
                if (Entity != null && !Equals(Entity.HazardDescription, value))
                {
                    Entity.HazardDescription = value;
                    RaisePropertyChanged(() => HazardDescription);
                }
            }
        }

        /// <summary>
        /// <see cref="HazardsDetail.ReportedBy"/>
        /// </summary>
        public string ReportedBy
        {
            get { return Entity?.ReportedBy; }
            set
            {
                if (Entity != null && !Equals(Entity.ReportedBy, value))
                {
                    Entity.ReportedBy = value;
                    RaisePropertyChanged(() => ReportedBy);
                }
            }
        }

        /// <summary>
        /// <see cref="HazardsDetail.RiskCount"/>
        /// </summary>
        public int RiskCount
        {
            get { return Entity != null ? Entity.RiskCount : default(int); }
            set
            {
                if (Entity != null && !Equals(Entity.RiskCount, value))
                {
                    Entity.RiskCount = value;
                    RaisePropertyChanged(() => RiskCount);
                }
            }
        }

        /// <summary>
        /// <see cref="HazardsDetail.RiskAssessmentHazardId"/>
        /// </summary>
        public string RiskAssessmentHazardId
        {
            get { return Entity?.RiskAssessmentHazardId; }
            set
            {
                if (Entity != null && !Equals(Entity.RiskAssessmentHazardId, value))
                {
                    Entity.RiskAssessmentHazardId = value;
                    RaisePropertyChanged(() => RiskAssessmentHazardId);
                }
            }
        }

        /// <summary>
        /// <see cref="HazardsDetail.VesselId"/>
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

        /// <summary>
        /// <see cref="HazardsDetail.HazardRiskFactor"/>
        /// </summary>
        public string HazardRiskFactor
        {
            get { return Entity?.HazardRiskFactor; }
            set
            {
                if (Entity != null && !Equals(Entity.HazardRiskFactor, value))
                {
                    Entity.HazardRiskFactor = value;
                    RaisePropertyChanged(() => HazardRiskFactor);
                }
            }
        }

        /// <summary>
        /// <see cref="HazardsDetail.RiskAssessmentVesselId"/>
        /// </summary>
        public string RiskAssessmentVesselId
        {
            get { return Entity?.RiskAssessmentVesselId; }
            set
            {
                if (Entity != null && !Equals(Entity.RiskAssessmentVesselId, value))
                {
                    Entity.RiskAssessmentVesselId = value;
                    RaisePropertyChanged(() => RiskAssessmentVesselId);
                }
            }
        }

        /// <summary>
        /// <see cref="HazardsDetail.InitialRiskCount"/>
        /// </summary>
        public int InitialRiskCount
        {
            get { return Entity != null ? Entity.InitialRiskCount : default(int); }
            set
            {
                if (Entity != null && !Equals(Entity.InitialRiskCount, value))
                {
                    Entity.InitialRiskCount = value;
                    RaisePropertyChanged(() => InitialRiskCount);
                }
            }
        }

        #endregion
    }
}
