/*
 * Presents one VesselRiskAssessmentList entity as a bindable row. Each entity-backed property
 * reads through Entity, and its setter writes the entity only when the value differs, then raises
 * the change notification and calls AddConditionalIsDirty, in that order. Both constructors hand
 * the base a non-null entity, replacing a null one with an empty instance. RASortNumber is
 * computed and read-only, and SelectedVessel lives on the view model itself, outside the entity.
 */
using EvraTo.Contracts.Custom.Risk_Assessment;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A vessel's risk assessment as the risk manager lists it (work activity, system area, number of
    /// hazards, highest and average residual risk), and hands it with its vessel to the detail tabs.
    /// </summary>
    public class VesselRiskAssessmentListViewModel : BaseEntityWrapper<VesselRiskAssessmentList>
    {
        #region Constructors

        /// <summary>
        /// Substituting an empty entity for null keeps Entity non-null from the start, so the
        /// getters return real values rather than relying on their null guards.
        /// </summary>
        public VesselRiskAssessmentListViewModel(VesselRiskAssessmentList entity, INavigationContext context)
            : base(entity ?? new VesselRiskAssessmentList(), context, false)
        {
        }

        /// <summary>
        /// Same empty entity, but with a null navigation context handed to the base.
        /// </summary>
        public VesselRiskAssessmentListViewModel()
            : base(new VesselRiskAssessmentList(), null, false)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// The sort key of the list: the assessment's reference number.
        /// </summary>
        public int RASortNumber => Entity?.RiskAssessmentVesseLReference ?? 0;

        /// <summary>
        /// <see cref="VesselRiskAssessmentList.RiskAssessmentVesselId"/>
        /// </summary>
        public string RiskAssessmentVesselId
        {
            // Returns null when Entity is null, through the null-conditional read.
            get { return Entity?.RiskAssessmentVesselId; }
            set
            {
                // Equals(object, object) compares strings by content, so assigning the same text
                // again raises no notification and leaves AddConditionalIsDirty uncalled; with a
                // null Entity the write is dropped silently.
                if (Entity != null && !Equals(Entity.RiskAssessmentVesselId, value))
                {
                    // The entity is updated before the notification so that listeners re-reading
                    // the property through the getter see the new value.
                    Entity.RiskAssessmentVesselId = value;
                    RaisePropertyChanged(() => RiskAssessmentVesselId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="VesselRiskAssessmentList.Originator"/>
        /// </summary>
        public string Originator
        {
            get { return Entity?.Originator; }
            set
            {
                if (Entity != null && !Equals(Entity.Originator, value))
                {
                    Entity.Originator = value;
                    RaisePropertyChanged(() => Originator);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="VesselRiskAssessmentList.HazardNo"/>
        /// </summary>
        public int HazardNo
        {
            // default(int) is 0, so a missing entity reads as zero hazards instead of throwing.
            get { return Entity != null ? Entity.HazardNo : default(int); }
            set
            {
                // Both ints are boxed and compared by value: setting 3 when HazardNo is already 3
                // changes nothing.
                if (Entity != null && !Equals(Entity.HazardNo, value))
                {
                    Entity.HazardNo = value;
                    RaisePropertyChanged(() => HazardNo);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="VesselRiskAssessmentList.WorkActivityDescription"/>
        /// </summary>
        public string WorkActivityDescription
        {
            get { return Entity?.WorkActivityDescription; }
            set
            {
                if (Entity != null && !Equals(Entity.WorkActivityDescription, value))
                {
                    Entity.WorkActivityDescription = value;
                    RaisePropertyChanged(() => WorkActivityDescription);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="VesselRiskAssessmentList.SystemArea"/>
        /// </summary>
        public string SystemArea
        {
            get { return Entity?.SystemArea; }
            set
            {
                if (Entity != null && !Equals(Entity.SystemArea, value))
                {
                    Entity.SystemArea = value;
                    RaisePropertyChanged(() => SystemArea);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="VesselRiskAssessmentList.MaxResidualRisk"/>
        /// </summary>
        public int MaxResidualRisk
        {
            // Reads 0 when Entity is null, like HazardNo.
            get { return Entity != null ? Entity.MaxResidualRisk : default(int); }
            set
            {
                if (Entity != null && !Equals(Entity.MaxResidualRisk, value))
                {
                    Entity.MaxResidualRisk = value;
                    RaisePropertyChanged(() => MaxResidualRisk);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="VesselRiskAssessmentList.AverageResidualRisk"/>
        /// </summary>
        public decimal AverageResidualRisk
        {
            get { return Entity != null ? Entity.AverageResidualRisk : default(decimal); }
            set
            {
                // Boxed decimals compare by numeric value, so 2.5m and 2.50m count as equal, and
                // the setter keeps the stored scale and raises nothing.
                if (Entity != null && !Equals(Entity.AverageResidualRisk, value))
                {
                    Entity.AverageResidualRisk = value;
                    RaisePropertyChanged(() => AverageResidualRisk);
                    AddConditionalIsDirty();
                }
            }
        }
        #endregion

        #region Vessel

        /// <summary>
        /// Held on the view model rather than the entity, so the vessel is not part of the wrapped
        /// data and changing it never calls AddConditionalIsDirty.
        /// </summary>
        private UserMenuItem _selectedVessel;

        /// <summary>
        /// The vessel (menu item) of the risk assessment.
        /// </summary>
        public UserMenuItem SelectedVessel
        {
            get { return _selectedVessel; }
            // Set stores the value and raises the notification for SelectedVessel, without the
            // dirty call the entity-backed setters make.
            set { Set(() => SelectedVessel, ref _selectedVessel, value); }
        }

        #endregion
    }
}
