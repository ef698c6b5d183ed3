/*
 * Wraps a GenericRiskAssessmentDetail. Each entity-backed property forwards to the matching entity
 * field. Its setter acts only when an entity is present and the value differs: it writes the
 * field, raises a change under its own name and calls AddConditionalIsDirty. GenericSerialNo and
 * RiskColor live only on the view model, are set by the owner for display, and never touch the
 * entity or the dirty state. With no entity, getters return null, 0, false or DateTime.MinValue,
 * and setters drop the write.
 */
using System;
using EvraTo.Contracts.Custom.Risk_Assessment;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A risk assessment of the generic risk assessment library.
    /// </summary>
    public class GenericRiskAssessmentDetailViewModel : BaseEntityWrapper<GenericRiskAssessmentDetail>
    {
        #region Constructors

        /// <summary>
        /// This is the only constructor. It passes false as the base's third argument and forwards
        /// the dirty-marking and delete-confirmation choices, so this wrapper always starts from a
        /// given entity.
        /// </summary>
        public GenericRiskAssessmentDetailViewModel(GenericRiskAssessmentDetail entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="GenericRiskAssessmentDetail.RagId"/>
        /// </summary>
        public string RagId
        {
            get { return Entity?.RagId; }
            set
            {
                // Two nulls compare equal, so clearing an id that is already null does not dirty
                // the record.
                if (Entity != null && !Equals(Entity.RagId, value))
                {
                    Entity.RagId = value;
                    RaisePropertyChanged(() => RagId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="GenericRiskAssessmentDetail.SystemAreaDescription"/>
        /// </summary>
        public string SystemAreaDescription
        {
            get { return Entity?.SystemAreaDescription; }
            set
            {
                if (Entity != null && !Equals(Entity.SystemAreaDescription, value))
                {
                    Entity.SystemAreaDescription = value;
                    RaisePropertyChanged(() => SystemAreaDescription);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="GenericRiskAssessmentDetail.RagActivity"/>
        /// </summary>
        public string RagActivity
        {
            get { return Entity?.RagActivity; }
            set
            {
                if (Entity != null && !Equals(Entity.RagActivity, value))
                {
                    Entity.RagActivity = value;
                    RaisePropertyChanged(() => RagActivity);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="GenericRiskAssessmentDetail.RagInterval"/>
        /// </summary>
        public int RagInterval
        {
            // With no entity the interval reads as 0.
            get { return Entity != null ? Entity.RagInterval : default(int); }
            set
            {
                // Equals boxes both ints and compares values. For example, 5 over 5 is skipped,
                // while 5 over 6 writes, notifies and dirties.
                if (Entity != null && !Equals(Entity.RagInterval, value))
                {
                    Entity.RagInterval = value;
                    RaisePropertyChanged(() => RagInterval);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="GenericRiskAssessmentDetail.RagResidualRisk"/>
        /// </summary>
        public string RagResidualRisk
        {
            get { return Entity?.RagResidualRisk; }
            set
            {
                if (Entity != null && !Equals(Entity.RagResidualRisk, value))
                {
                    Entity.RagResidualRisk = value;
                    RaisePropertyChanged(() => RagResidualRisk);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="GenericRiskAssessmentDetail.RagLastUpdatedOn"/>
        /// </summary>
        public DateTime RagLastUpdatedOn
        {
            // With no entity this reads as default(DateTime), that is DateTime.MinValue.
            get { return Entity != null ? Entity.RagLastUpdatedOn : default(DateTime); }
            set
            {
                // DateTime equality compares ticks only, so a value with the same ticks but a
                // different Kind counts as unchanged and is not written.
                if (Entity != null && !Equals(Entity.RagLastUpdatedOn, value))
                {
                    Entity.RagLastUpdatedOn = value;
                    RaisePropertyChanged(() => RagLastUpdatedOn);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="GenericRiskAssessmentDetail.RagUpdatedBy"/>
        /// </summary>
        public string RagUpdatedBy
        {
            get { return Entity?.RagUpdatedBy; }
            set
            {
                if (Entity != null && !Equals(Entity.RagUpdatedBy, value))
                {
                    Entity.RagUpdatedBy = value;
                    RaisePropertyChanged(() => RagUpdatedBy);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="GenericRiskAssessmentDetail.RagIsCargoVessel"/>
        /// </summary>
        public bool RagIsCargoVessel
        {
            // The three vessel flags are stored and dirtied one by one. Setting RagIsAllVessel
            // here does not change RagIsCargoVessel or RagIsLeisureVessel.
            get { return Entity != null ? Entity.RagIsCargoVessel : default(bool); }
            set
            {
                if (Entity != null && !Equals(Entity.RagIsCargoVessel, value))
                {
                    Entity.RagIsCargoVessel = value;
                    RaisePropertyChanged(() => RagIsCargoVessel);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="GenericRiskAssessmentDetail.RagIsLeisureVessel"/>
        /// </summary>
        public bool RagIsLeisureVessel
        {
            get { return Entity != null ? Entity.RagIsLeisureVessel : default(bool); }
            set
            {
                if (Entity != null && !Equals(Entity.RagIsLeisureVessel, value))
                {
                    Entity.RagIsLeisureVessel = value;
                    RaisePropertyChanged(() => RagIsLeisureVessel);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="GenericRiskAssessmentDetail.RagIsAllVessel"/>
        /// </summary>
        public bool RagIsAllVessel
        {
            // Independent of the cargo and leisure flags; nothing here keeps them consistent.
            get { return Entity != null ? Entity.RagIsAllVessel : default(bool); }
            set
            {
                if (Entity != null && !Equals(Entity.RagIsAllVessel, value))
                {
                    Entity.RagIsAllVessel = value;
                    RaisePropertyChanged(() => RagIsAllVessel);
                    AddConditionalIsDirty();
                }
            }
        }


        /// <summary>
        /// Not part of the entity; changing it raises a change but makes no dirty call.
        /// </summary>
        private string _genericSerialNo;
        /// <summary>
        /// The assessment's serial number.
        /// </summary>
        public string GenericSerialNo
        {
            get { return _genericSerialNo; }
            set { Set(() => GenericSerialNo, ref _genericSerialNo, value); }
        }

        /// <summary>
        /// Set by the owner from the residual risk; it is held here only and not saved with the
        /// entity.
        /// </summary>
        private EvraTo.Framework.Common.Model.KPI _riskColor;
        /// <summary>
        /// The colour of the assessment's residual risk.
        /// </summary>
        public EvraTo.Framework.Common.Model.KPI RiskColor
        {
            get { return _riskColor; }
            set { Set(() => RiskColor, ref _riskColor, value); }
        }
        #endregion
    }
}
