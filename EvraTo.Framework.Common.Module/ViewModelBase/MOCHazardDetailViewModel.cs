using System;
using EvraTo.Contracts.Custom.ManagementOfChange;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A MOC hazard detail, as its views show and edit it.
    /// </summary>
    public class MOCHazardDetailViewModel : BaseEntityWrapper<MOCHazardDetail>
    {
        #region Constructors

        public MOCHazardDetailViewModel(MOCHazardDetail entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        /// <summary>
        /// A new record; the entity starts empty.
        /// </summary>
        public MOCHazardDetailViewModel(INavigationContext navigationContext, bool isStartMarkingDirty = true)
            : base(new MOCHazardDetail(), navigationContext, true, isStartMarkingDirty, true)
        {
        }

        public MOCHazardDetailViewModel()
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="MOCHazardDetail.MohId"/>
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
        /// <see cref="MOCHazardDetail.RagId"/>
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
        /// <see cref="MOCHazardDetail.LikelihoodId"/>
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
        /// <see cref="MOCHazardDetail.SeverityId"/>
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
        /// <see cref="MOCHazardDetail.RiskCount"/>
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
        /// <see cref="MOCHazardDetail.RiskFactorDescription"/>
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
        /// <see cref="MOCHazardDetail.ReportedDate"/>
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
        /// <see cref="MOCHazardDetail.RghId"/>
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
        /// <see cref="MOCHazardDetail.LikelihoodDescription"/>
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
        /// <see cref="MOCHazardDetail.InitialRiskFactorDescription"/>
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
        /// <see cref="MOCHazardDetail.SeverityDescription"/>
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
        /// <see cref="MOCHazardDetail.Consequences"/>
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
        /// <see cref="MOCHazardDetail.ControlMeasures"/>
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
        /// <see cref="MOCHazardDetail.Description"/>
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
        /// <see cref="MOCHazardDetail.HazardNumber"/>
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
        /// <see cref="MOCHazardDetail.InitialLikelihoodId"/>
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
        /// <see cref="MOCHazardDetail.InitialSeverityId"/>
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
        /// <see cref="MOCHazardDetail.InitialRiskCount"/>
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
        /// <see cref="MOCHazardDetail.HazardActive"/>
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
        /// <see cref="MOCHazardDetail.FurtherControlMeasure"/>
        /// </summary>
        public string FurtherControlMeasure
        {
            get { return Entity?.FurtherControlMeasure; }
            set
            {
                if (Entity != null && !Equals(Entity.FurtherControlMeasure, value))
                {
                    Entity.FurtherControlMeasure = value;
                    RaisePropertyChanged(() => FurtherControlMeasure);
                }
            }
        }

        /// <summary>
        /// <see cref="MOCHazardDetail.IsAdditionalHazard"/>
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

        /// <summary>
        /// <see cref="MOCHazardDetail.SeverityDefinition"/>
        /// </summary>
        public string SeverityDefinition
        {
            get { return Entity?.SeverityDefinition; }
            set
            {
                if (Entity != null && !Equals(Entity.SeverityDefinition, value))
                {
                    Entity.SeverityDefinition = value;
                    RaisePropertyChanged(() => SeverityDefinition);
                }
            }
        }

        /// <summary>
        /// <see cref="MOCHazardDetail.LikelihoodDefinition"/>
        /// </summary>
        public string LikelihoodDefinition
        {
            get { return Entity?.LikelihoodDefinition; }
            set
            {
                if (Entity != null && !Equals(Entity.LikelihoodDefinition, value))
                {
                    Entity.LikelihoodDefinition = value;
                    RaisePropertyChanged(() => LikelihoodDefinition);
                }
            }
        }

        /// <summary>
        /// <see cref="MOCHazardDetail.RiskFactorDefinition"/>
        /// </summary>
        public string RiskFactorDefinition
        {
            get { return Entity?.RiskFactorDefinition; }
            set
            {
                if (Entity != null && !Equals(Entity.RiskFactorDefinition, value))
                {
                    Entity.RiskFactorDefinition = value;
                    RaisePropertyChanged(() => RiskFactorDefinition);
                }
            }
        }

        /// <summary>
        /// <see cref="MOCHazardDetail.InitialLikelihoodDescription"/>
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
        /// <see cref="MOCHazardDetail.InitialSeverityDescription"/>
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
        /// <see cref="MOCHazardDetail.ModId"/>
        /// </summary>
        public string ModId
        {
            get { return Entity?.ModId; }
            set
            {
                if (Entity != null && !Equals(Entity.ModId, value))
                {
                    Entity.ModId = value;
                    RaisePropertyChanged(() => ModId);
                }
            }
        }

        #endregion
    }
}
