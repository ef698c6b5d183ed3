using System;
using EvraTo.Contracts.Custom.Risk_Assessment;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using System.Collections.Generic;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A hazard of the generic hazard library.
    /// </summary>
    public class GenericHazardsDetailViewModel : BaseEntityWrapper<GenericHazardsDetail>
    {
        #region Constructors

        public GenericHazardsDetailViewModel(GenericHazardsDetail entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        /// <summary>
        /// A new record; the entity starts empty.
        /// </summary>
        public GenericHazardsDetailViewModel(INavigationContext navigationContext, bool isStartMarkingDirty = true)
            : base(new GenericHazardsDetail(), navigationContext, true, isStartMarkingDirty, true)
        {
        }

        #endregion

        #region Properties

        private int _serialNumber;

        /// <summary>
        /// The hazard's number in the list shown.
        /// </summary>
        public int SerialNumber
        {
            get { return _serialNumber; }
            set { Set(() => SerialNumber, ref _serialNumber, value); }
        }

        private bool _isHazardVisible;

        /// <summary>
        /// Whether the hazard is in the list shown.
        /// </summary>
        public bool IsHazardVisible
        {
            get { return _isHazardVisible; }
            set { Set(() => IsHazardVisible, ref _isHazardVisible, value); }
        }

        private KPI _riskColor;

        /// <summary>
        /// The colour of the hazard's risk factor.
        /// </summary>
        public KPI RiskColor
        {
            get { return _riskColor; }
            set { Set(() => RiskColor, ref _riskColor, value); }
        }

        private string _rghLikelihoodDefinition;

        /// <summary>
        /// The definition of the likelihood picked.
        /// </summary>
        public string RghLikelihoodDefinition
        {
            get { return _rghLikelihoodDefinition; }
            set { Set(() => RghLikelihoodDefinition, ref _rghLikelihoodDefinition, value); }
        }

        private string _rghSeverityDefinition;

        /// <summary>
        /// The definition of the severity picked.
        /// </summary>
        public string RghSeverityDefinition
        {
            get { return _rghSeverityDefinition; }
            set { Set(() => RghSeverityDefinition, ref _rghSeverityDefinition, value); }
        }

        private string _rghRiskFactorDefinition;

        /// <summary>
        /// The definition of the risk factor.
        /// </summary>
        public string RghRiskFactorDefinition
        {
            get { return _rghRiskFactorDefinition; }
            set { Set(() => RghRiskFactorDefinition, ref _rghRiskFactorDefinition, value); }
        }

        /// <summary>
        /// <see cref="GenericHazardsDetail.RghControls"/>
        /// </summary>
        public string RghControls
        {
            get { return Entity?.RghControls; }
            set
            {
                if (Entity != null && !Equals(Entity.RghControls, value))
                {
                    Entity.RghControls = value;
                    RaisePropertyChanged(() => RghControls);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="GenericHazardsDetail.RghDescription"/>
        /// </summary>
        public string RghDescription
        {
            get { return Entity?.RghDescription; }
            set
            {
                if (Entity != null && !Equals(Entity.RghDescription, value))
                {
                    Entity.RghDescription = value;
                    RaisePropertyChanged(() => RghDescription);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="GenericHazardsDetail.RghConsequences"/>
        /// </summary>
        public string RghConsequences
        {
            get { return Entity?.RghConsequences; }
            set
            {
                if (Entity != null && !Equals(Entity.RghConsequences, value))
                {
                    Entity.RghConsequences = value;
                    RaisePropertyChanged(() => RghConsequences);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="GenericHazardsDetail.RghRiskFactor"/>
        /// </summary>
        public string RghRiskFactor
        {
            get { return Entity?.RghRiskFactor; }
            set
            {
                if (Entity != null && !Equals(Entity.RghRiskFactor, value))
                {
                    Entity.RghRiskFactor = value;
                    RaisePropertyChanged(() => RghRiskFactor);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="GenericHazardsDetail.RghUpdatedOn"/>
        /// </summary>
        public DateTime RghUpdatedOn
        {
            get { return Entity != null ? Entity.RghUpdatedOn : default(DateTime); }
            set
            {
                if (Entity != null && !Equals(Entity.RghUpdatedOn, value))
                {
                    Entity.RghUpdatedOn = value;
                    RaisePropertyChanged(() => RghUpdatedOn);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="GenericHazardsDetail.RghActive"/>
        /// </summary>
        public bool RghActive
        {
            get { return Entity != null ? Entity.RghActive : default(bool); }
            set
            {
                if (Entity != null && !Equals(Entity.RghActive, value))
                {
                    Entity.RghActive = value;
                    RaisePropertyChanged(() => RghActive);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="GenericHazardsDetail.RghLikelihood"/>
        /// </summary>
        public string RghLikelihood
        {
            get { return Entity != null ? Entity.RghLikelihood : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.RghLikelihood, value))
                {
                    Entity.RghLikelihood = value;
                    RaisePropertyChanged(() => RghLikelihood);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="GenericHazardsDetail.RghLikelihoodDescription"/>
        /// </summary>
        public string RghLikelihoodDescription
        {
            get { return Entity != null ? Entity.RghLikelihoodDescription : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.RghLikelihoodDescription, value))
                {
                    Entity.RghLikelihoodDescription = value;
                    RaisePropertyChanged(() => RghLikelihoodDescription);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="GenericHazardsDetail.RghSeverity"/>
        /// </summary>
        public string RghSeverity
        {
            get { return Entity != null ? Entity.RghSeverity : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.RghSeverity, value))
                {
                    Entity.RghSeverity = value;
                    RaisePropertyChanged(() => RghSeverity);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="GenericHazardsDetail.RghSeverityDescription"/>
        /// </summary>
        public string RghSeverityDescription
        {
            get { return Entity != null ? Entity.RghSeverityDescription : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.RghSeverityDescription, value))
                {
                    Entity.RghSeverityDescription = value;
                    RaisePropertyChanged(() => RghSeverityDescription);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="GenericHazardsDetail.RghUpdatedBy"/>
        /// </summary>
        public string RghUpdatedBy
        {
            get { return Entity != null ? Entity.RghUpdatedBy : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.RghUpdatedBy, value))
                {
                    Entity.RghUpdatedBy = value;
                    RaisePropertyChanged(() => RghUpdatedBy);
                    AddConditionalIsDirty();
                }
            }
        }
        /// <summary>
        /// <see cref="GenericHazardsDetail.RghRiskCount"/>
        /// </summary>
        public int RghRiskCount
        {
            get { return Entity != null ? Entity.RghRiskCount : default(int); }
            set
            {
                if (Entity != null && !Equals(Entity.RghRiskCount, value))
                {
                    Entity.RghRiskCount = value;
                    RaisePropertyChanged(() => RghRiskCount);
                    AddConditionalIsDirty();
                }
            }
        }

        #endregion
    }
}
