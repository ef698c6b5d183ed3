using System;
using EvraTo.Contracts.Custom.OfficeManagementOfChange;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// An office MOC hazard detail, as its views show and edit it.
    /// </summary>
    public class OfficeMOCHazardDetailViewModel : BaseEntityWrapper<OfficeMOCHazardDetail>
    {
        #region Constructors

        public OfficeMOCHazardDetailViewModel(OfficeMOCHazardDetail entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        /// <summary>
        /// A new record; the entity starts empty.
        /// </summary>
        public OfficeMOCHazardDetailViewModel(INavigationContext navigationContext, bool isStartMarkingDirty = true)
            : base(new OfficeMOCHazardDetail(), navigationContext, true, isStartMarkingDirty, true)
        {
        }

        public OfficeMOCHazardDetailViewModel()
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="OfficeMOCHazardDetail.MohId"/>
        /// </summary>
        public string MohId
        {
            get { return Entity?.MohId; }
            set
            {
                if (Entity != null && !Equals(Entity.MohId, value))
                {
                    Entity.MohId = value;
                    RaisePropertyChanged(() => MohId);
                }
            }
        }

        /// <summary>
        /// <see cref="OfficeMOCHazardDetail.RagId"/>
        /// </summary>
        public string RagId
        {
            get { return Entity?.RagId; }
            set
            {
                if (Entity != null && !Equals(Entity.RagId, value))
                {
                    Entity.RagId = value;
                    RaisePropertyChanged(() => RagId);
                }
            }
        }

        /// <summary>
        /// <see cref="OfficeMOCHazardDetail.SeverityId"/>
        /// </summary>
        public string SeverityId
        {
            get { return Entity?.SeverityId; }
            set
            {
                if (Entity != null && !Equals(Entity.SeverityId, value))
                {
                    Entity.SeverityId = value;
                    RaisePropertyChanged(() => SeverityId);
                }
            }
        }

        /// <summary>
        /// <see cref="OfficeMOCHazardDetail.LikelihoodId"/>
        /// </summary>
        public string LikelihoodId
        {
            get { return Entity?.LikelihoodId; }
            set
            {
                if (Entity != null && !Equals(Entity.LikelihoodId, value))
                {
                    Entity.LikelihoodId = value;
                    RaisePropertyChanged(() => LikelihoodId);
                }
            }
        }

        /// <summary>
        /// <see cref="OfficeMOCHazardDetail.RiskFactorDescription"/>
        /// </summary>
        public string RiskFactorDescription
        {
            get { return Entity?.RiskFactorDescription; }
            set
            {
                if (Entity != null && !Equals(Entity.RiskFactorDescription, value))
                {
                    Entity.RiskFactorDescription = value;
                    RaisePropertyChanged(() => RiskFactorDescription);
                }
            }
        }

        /// <summary>
        /// <see cref="OfficeMOCHazardDetail.LikelihoodDescription"/>
        /// </summary>
        public string LikelihoodDescription
        {
            get { return Entity?.LikelihoodDescription; }
            set
            {
                if (Entity != null && !Equals(Entity.LikelihoodDescription, value))
                {
                    Entity.LikelihoodDescription = value;
                    RaisePropertyChanged(() => LikelihoodDescription);
                }
            }
        }

        /// <summary>
        /// <see cref="OfficeMOCHazardDetail.InitialLikelihoodId"/>
        /// </summary>
        public string InitialLikelihoodId
        {
            get { return Entity?.InitialLikelihoodId; }
            set
            {
                if (Entity != null && !Equals(Entity.InitialLikelihoodId, value))
                {
                    Entity.InitialLikelihoodId = value;
                    RaisePropertyChanged(() => InitialLikelihoodId);
                }
            }
        }

        /// <summary>
        /// <see cref="OfficeMOCHazardDetail.SeverityDescription"/>
        /// </summary>
        public string SeverityDescription
        {
            get { return Entity?.SeverityDescription; }
            set
            {
                if (Entity != null && !Equals(Entity.SeverityDescription, value))
                {
                    Entity.SeverityDescription = value;
                    RaisePropertyChanged(() => SeverityDescription);
                }
            }
        }

        /// <summary>
        /// <see cref="OfficeMOCHazardDetail.InitialSeverityId"/>
        /// </summary>
        public string InitialSeverityId
        {
            get { return Entity?.InitialSeverityId; }
            set
            {
                if (Entity != null && !Equals(Entity.InitialSeverityId, value))
                {
                    Entity.InitialSeverityId = value;
                    RaisePropertyChanged(() => InitialSeverityId);
                }
            }
        }

        /// <summary>
        /// <see cref="OfficeMOCHazardDetail.InitialRiskFactorDescription"/>
        /// </summary>
        public string InitialRiskFactorDescription
        {
            get { return Entity?.InitialRiskFactorDescription; }
            set
            {
                if (Entity != null && !Equals(Entity.InitialRiskFactorDescription, value))
                {
                    Entity.InitialRiskFactorDescription = value;
                    RaisePropertyChanged(() => InitialRiskFactorDescription);
                }
            }
        }

        /// <summary>
        /// <see cref="OfficeMOCHazardDetail.InitialRiskCount"/>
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

        /// <summary>
        /// <see cref="OfficeMOCHazardDetail.RiskCount"/>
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
        /// <see cref="OfficeMOCHazardDetail.RghId"/>
        /// </summary>
        public string RghId
        {
            get { return Entity?.RghId; }
            set
            {
                if (Entity != null && !Equals(Entity.RghId, value))
                {
                    Entity.RghId = value;
                    RaisePropertyChanged(() => RghId);
                }
            }
        }

        /// <summary>
        /// <see cref="OfficeMOCHazardDetail.ReportedDate"/>
        /// </summary>
        public DateTime? ReportedDate
        {
            get { return Entity?.ReportedDate; }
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
        /// <see cref="OfficeMOCHazardDetail.Description"/>
        /// </summary>
        public string Description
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
        /// <see cref="OfficeMOCHazardDetail.Consequences"/>
        /// </summary>
        public string Consequences
        {
            get { return Entity?.Consequences; }
            set
            {
                if (Entity != null && !Equals(Entity.Consequences, value))
                {
                    Entity.Consequences = value;
                    RaisePropertyChanged(() => Consequences);
                }
            }
        }

        /// <summary>
        /// <see cref="OfficeMOCHazardDetail.ControlMeasures"/>
        /// </summary>
        public string ControlMeasures
        {
            get { return Entity?.ControlMeasures; }
            set
            {
                if (Entity != null && !Equals(Entity.ControlMeasures, value))
                {
                    Entity.ControlMeasures = value;
                    RaisePropertyChanged(() => ControlMeasures);
                }
            }
        }

        /// <summary>
        /// <see cref="OfficeMOCHazardDetail.HazardActive"/>
        /// </summary>
        public string HazardActive
        {
            get { return Entity?.HazardActive; }
            set
            {
                if (Entity != null && !Equals(Entity.HazardActive, value))
                {
                    Entity.HazardActive = value;
                    RaisePropertyChanged(() => HazardActive);
                }
            }
        }

        /// <summary>
        /// <see cref="OfficeMOCHazardDetail.InitialLikelihoodDescription"/>
        /// </summary>
        public string InitialLikelihoodDescription
        {
            get { return Entity?.InitialLikelihoodDescription; }
            set
            {
                if (Entity != null && !Equals(Entity.InitialLikelihoodDescription, value))
                {
                    Entity.InitialLikelihoodDescription = value;
                    RaisePropertyChanged(() => InitialLikelihoodDescription);
                }
            }
        }

        /// <summary>
        /// <see cref="OfficeMOCHazardDetail.InitialSeverityDescription"/>
        /// </summary>
        public string InitialSeverityDescription
        {
            get { return Entity?.InitialSeverityDescription; }
            set
            {
                if (Entity != null && !Equals(Entity.InitialSeverityDescription, value))
                {
                    Entity.InitialSeverityDescription = value;
                    RaisePropertyChanged(() => InitialSeverityDescription);
                }
            }
        }

        /// <summary>
        /// <see cref="OfficeMOCHazardDetail.HazardNumber"/>
        /// </summary>
        public int HazardNumber
        {
            get { return Entity != null ? Entity.HazardNumber : default(int); }
            set
            {
                if (Entity != null && !Equals(Entity.HazardNumber, value))
                {
                    Entity.HazardNumber = value;
                    RaisePropertyChanged(() => HazardNumber);
                }
            }
        }

        /// <summary>
        /// <see cref="OfficeMOCHazardDetail.IsAdditionalHazard"/>
        /// </summary>
        public string IsAdditionalHazard
        {
            get { return Entity?.IsAdditionalHazard; }
            set
            {
                if (Entity != null && !Equals(Entity.IsAdditionalHazard, value))
                {
                    Entity.IsAdditionalHazard = value;
                    RaisePropertyChanged(() => IsAdditionalHazard);
                }
            }
        }

        #endregion
    }
}
