/*
 * Presents a risk assessment mapped to a management of change as a bindable object. Once, at
 * construction, it also builds a second, hazard-shaped row from the assessment, which the risk
 * tabs display. Scalar properties write through to the wrapped assessment and notify only on a
 * real change. RiskNumber and RiskColor are worked out from the assessment unless a value is set
 * on them. The constructor wraps the assessment's hazards twice: once for HazardList, and once
 * inside the WorkActivity row, with their present risk copied into the initial fields. Cleanup
 * releases the hazard collection before the base class.
 */
using System;
using System.Linq;
using EvraTo.Contracts.Custom.OfficeManagementOfChange;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A risk assessment mapped to an office management of change (its work activity, system area,
    /// hazards and highest and average risk factor). <see cref="WorkActivity"/> is the row the
    /// risk assessment tabs list for it: the assessment's number and activity, with all its hazards
    /// active and their present risk also kept as the initial risk.
    /// </summary>
    public class OfficeMOCRiskAssessmentDetailViewModel : BaseEntityWrapper<OfficeMOCRiskAssessmentDetail>
    {
        #region Fields

        /// <summary>
        /// Wrappers of the assessment's hazards. This is null only after the parameterless
        /// constructor or after Cleanup.
        /// </summary>
        private SpecialisedObservableCollection<OfficeMOCHazardDetailViewModel> _hazardList;
        /// <summary>
        /// Built once by CreateWorkActivity and never rebuilt when the assessment's properties
        /// change later.
        /// </summary>
        private OfficeMOCHazardDetailViewModel _workActivity;
        /// <summary>
        /// Overrides for RiskNumber and RiskColor. While an override is null, its getter works the
        /// value out from the assessment.
        /// </summary>
        private string _riskNumber;
        private KPI? _riskColor;

        #endregion

        #region Constructors

        /// <summary>
        /// A null assessment becomes an empty one with no hazards, so HazardList is empty and
        /// WorkActivity is a blank row. isStartMarkingDirty is passed on to every hazard wrapper as
        /// well as to the base.
        /// </summary>
        public OfficeMOCRiskAssessmentDetailViewModel(OfficeMOCRiskAssessmentDetail entity, INavigationContext context, bool isStartMarkingDirty)
            : base(entity ?? new OfficeMOCRiskAssessmentDetail(), context, false, isStartMarkingDirty, true)
        {
            // Each hazard entity gets its own wrapper here. CreateWorkActivity makes a separate
            // wrapper for the same entity, so the two lists hold different view model objects.
            _hazardList = Entity.HazardList != null
                ? new SpecialisedObservableCollection<OfficeMOCHazardDetailViewModel>(context, Entity.HazardList.Select(hazard => new OfficeMOCHazardDetailViewModel(hazard, context, isStartMarkingDirty)).ToList())
                : new SpecialisedObservableCollection<OfficeMOCHazardDetailViewModel>(context);
            // Must run after the base constructor has set Entity, because it reads the hazard list
            // and the assessment's fields through it.
            _workActivity = CreateWorkActivity(context, isStartMarkingDirty);
        }

        /// <summary>
        /// Starts marking dirty at once, by passing true to the three-argument constructor.
        /// </summary>
        public OfficeMOCRiskAssessmentDetailViewModel(OfficeMOCRiskAssessmentDetail entity, INavigationContext context)
            : this(entity, context, true)
        {
        }

        /// <summary>
        /// A risk assessment row that the caller fills in (design time).
        /// </summary>
        public OfficeMOCRiskAssessmentDetailViewModel(INavigationContext context)
            : this(null, context, true)
        {
        }

        /// <summary>
        /// Skips the hazard list and the work activity, so HazardList and WorkActivity are null
        /// here rather than empty. Callers must allow for that.
        /// </summary>
        public OfficeMOCRiskAssessmentDetailViewModel()
            : base(new OfficeMOCRiskAssessmentDetail(), null, false)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="OfficeMOCRiskAssessmentDetail.MrkId"/>
        /// </summary>
        public string MrkId
        {
            get { return Entity?.MrkId; }
            set
            {
                // No entity, or an unchanged value, means no dirty mark and no notification. Every
                // setter below uses the same guard.
                if (Entity != null && !Equals(Entity.MrkId, value))
                {
                    Entity.MrkId = value;
                    AddConditionalIsDirty();
                    RaisePropertyChanged(() => MrkId);
                }
            }
        }

        /// <summary>
        /// <see cref="OfficeMOCRiskAssessmentDetail.RagId"/>
        /// </summary>
        public string RagId
        {
            get { return Entity?.RagId; }
            set
            {
                if (Entity != null && !Equals(Entity.RagId, value))
                {
                    Entity.RagId = value;
                    AddConditionalIsDirty();
                    RaisePropertyChanged(() => RagId);
                }
            }
        }

        /// <summary>
        /// <see cref="OfficeMOCRiskAssessmentDetail.Originator"/>
        /// </summary>
        public string Originator
        {
            get { return Entity?.Originator; }
            set
            {
                if (Entity != null && !Equals(Entity.Originator, value))
                {
                    Entity.Originator = value;
                    AddConditionalIsDirty();
                    RaisePropertyChanged(() => Originator);
                }
            }
        }

        /// <summary>
        /// <see cref="OfficeMOCRiskAssessmentDetail.RefNumber"/>
        /// </summary>
        public int RefNumber
        {
            // Reads 0 when there is no entity; AverageRiskCount and IsDeleted fall back to their
            // defaults the same way.
            get { return Entity != null ? Entity.RefNumber : default(int); }
            set
            {
                if (Entity != null && !Equals(Entity.RefNumber, value))
                {
                    Entity.RefNumber = value;
                    AddConditionalIsDirty();
                    RaisePropertyChanged(() => RefNumber);
                }
            }
        }

        /// <summary>
        /// <see cref="OfficeMOCRiskAssessmentDetail.WorkActivityId"/>
        /// </summary>
        public string WorkActivityId
        {
            get { return Entity?.WorkActivityId; }
            set
            {
                if (Entity != null && !Equals(Entity.WorkActivityId, value))
                {
                    Entity.WorkActivityId = value;
                    AddConditionalIsDirty();
                    RaisePropertyChanged(() => WorkActivityId);
                }
            }
        }

        /// <summary>
        /// <see cref="OfficeMOCRiskAssessmentDetail.WorkActivityDescription"/>
        /// </summary>
        public string WorkActivityDescription
        {
            get { return Entity?.WorkActivityDescription; }
            set
            {
                if (Entity != null && !Equals(Entity.WorkActivityDescription, value))
                {
                    Entity.WorkActivityDescription = value;
                    AddConditionalIsDirty();
                    RaisePropertyChanged(() => WorkActivityDescription);
                }
            }
        }

        /// <summary>
        /// <see cref="OfficeMOCRiskAssessmentDetail.SystemAreaId"/>
        /// </summary>
        public string SystemAreaId
        {
            get { return Entity?.SystemAreaId; }
            set
            {
                if (Entity != null && !Equals(Entity.SystemAreaId, value))
                {
                    Entity.SystemAreaId = value;
                    AddConditionalIsDirty();
                    RaisePropertyChanged(() => SystemAreaId);
                }
            }
        }

        /// <summary>
        /// <see cref="OfficeMOCRiskAssessmentDetail.SystemAreaDescription"/>
        /// </summary>
        public string SystemAreaDescription
        {
            get { return Entity?.SystemAreaDescription; }
            set
            {
                if (Entity != null && !Equals(Entity.SystemAreaDescription, value))
                {
                    Entity.SystemAreaDescription = value;
                    AddConditionalIsDirty();
                    RaisePropertyChanged(() => SystemAreaDescription);
                }
            }
        }

        /// <summary>
        /// <see cref="OfficeMOCRiskAssessmentDetail.NextAssessment"/>
        /// </summary>
        public DateTime? NextAssessment
        {
            get { return Entity?.NextAssessment; }
            set
            {
                if (Entity != null && !Equals(Entity.NextAssessment, value))
                {
                    Entity.NextAssessment = value;
                    AddConditionalIsDirty();
                    RaisePropertyChanged(() => NextAssessment);
                }
            }
        }

        /// <summary>
        /// <see cref="OfficeMOCRiskAssessmentDetail.MaxRiskFactorDescription"/>
        /// </summary>
        public string MaxRiskFactorDescription
        {
            get { return Entity?.MaxRiskFactorDescription; }
            set
            {
                if (Entity != null && !Equals(Entity.MaxRiskFactorDescription, value))
                {
                    Entity.MaxRiskFactorDescription = value;
                    AddConditionalIsDirty();
                    RaisePropertyChanged(() => MaxRiskFactorDescription);
                }
            }
        }

        /// <summary>
        /// <see cref="OfficeMOCRiskAssessmentDetail.AverageRiskCount"/>
        /// </summary>
        public double AverageRiskCount
        {
            get { return Entity != null ? Entity.AverageRiskCount : default(double); }
            set
            {
                if (Entity != null && !Equals(Entity.AverageRiskCount, value))
                {
                    Entity.AverageRiskCount = value;
                    AddConditionalIsDirty();
                    RaisePropertyChanged(() => AverageRiskCount);
                }
            }
        }

        /// <summary>
        /// <see cref="OfficeMOCRiskAssessmentDetail.IsDeleted"/>
        /// </summary>
        public bool IsDeleted
        {
            get { return Entity != null ? Entity.IsDeleted : default(bool); }
            set
            {
                if (Entity != null && !Equals(Entity.IsDeleted, value))
                {
                    Entity.IsDeleted = value;
                    AddConditionalIsDirty();
                    RaisePropertyChanged(() => IsDeleted);
                }
            }
        }

        /// <summary>
        /// The assessment's number as shown: where it was made and its reference number (e.g. "V1"),
        /// unless set.
        /// </summary>
        public string RiskNumber
        {
            // With no override, Originator and RefNumber are joined as text. A null Originator
            // gives just the number ("1"), and RefNumber 0 gives "V0". Setting null brings back
            // the computed value.
            get { return _riskNumber ?? (Entity != null ? Entity.Originator + Entity.RefNumber : null); }
            set { Set(() => RiskNumber, ref _riskNumber, value); }
        }

        /// <summary>
        /// The colour of the highest risk factor, unless set.
        /// </summary>
        public KPI RiskColor
        {
            // Once set, the stored colour wins for good: the setter takes a plain KPI, so the
            // override can never go back to null. Without an override, the colour follows
            // MaxRiskFactorDescription each time it is read.
            get { return _riskColor ?? OfficeMOCHazardDetailViewModel.GetRiskColor(MaxRiskFactorDescription); }
            set
            {
                // Unlike the other setters, this one stores the value and notifies even when the
                // colour is unchanged.
                _riskColor = value;
                RaisePropertyChanged(() => RiskColor);
            }
        }

        /// <summary>
        /// The assessment's hazards.
        /// </summary>
        public SpecialisedObservableCollection<OfficeMOCHazardDetailViewModel> HazardList
        {
            get { return _hazardList; }
            set { Set(() => HazardList, ref _hazardList, value); }
        }

        /// <summary>
        /// The assessment as a work activity row; empty when it has no hazards.
        /// </summary>
        public OfficeMOCHazardDetailViewModel WorkActivity
        {
            // There is no setter: the row is fixed at construction, so later edits to the
            // assessment's fields do not reach it.
            get { return _workActivity; }
        }

        #endregion

        #region Methods

        /// <summary>
        /// Builds the hazard-shaped row for the risk tabs from the current assessment fields. It is
        /// called only from the constructor, after Entity is set.
        /// </summary>
        private OfficeMOCHazardDetailViewModel CreateWorkActivity(INavigationContext context, bool isStartMarkingDirty)
        {
            var workActivity = new OfficeMOCHazardDetailViewModel(context, isStartMarkingDirty);
            // With no hazards, or a null hazard list, the row is returned blank and none of the
            // fields below are filled in.
            if (Entity.HazardList == null || !Entity.HazardList.Any())
            {
                return workActivity;
            }

            // The number and the activity are joined with a space. For example, RiskNumber "V1"
            // and description "Hot work" give "V1 Hot work", while a null description leaves "V1
            // ".
            workActivity.RiskArea = RiskNumber + " " + WorkActivityDescription;
            workActivity.ParentriskFactorDescription = MaxRiskFactorDescription;
            // Computed from the highest risk factor in the same way RiskColor is when it has no
            // override, which it cannot have during construction.
            workActivity.ParentRiskColor = OfficeMOCHazardDetailViewModel.GetRiskColor(MaxRiskFactorDescription);
            workActivity.NextAssessment = NextAssessment;
            workActivity.SystemAreaDescription = SystemAreaDescription;
            // Each wrapper's ParentId takes the hazard's own Description, not an id of this
            // assessment.
            workActivity.Hazards = new SpecialisedObservableCollection<OfficeMOCHazardDetailViewModel>(context,
                Entity.HazardList.Select(hazard => new OfficeMOCHazardDetailViewModel(hazard, context, isStartMarkingDirty) { ParentId = hazard.Description }).ToList());
            // Each wrapper starts with HazardActive true. Its present likelihood, severity, risk
            // factor, colour and count are copied into the Initial fields, so initial and present
            // values match until one is changed.
            foreach (var hazard in workActivity.Hazards)
            {
                hazard.HazardActive = true;
                hazard.InitialLikelihoodDescription = hazard.LikelihoodDescription;
                hazard.InitialLikelihoodId = hazard.LikelihoodId;
                hazard.InitialRiskColor = hazard.RiskColor;
                hazard.InitialRiskCount = hazard.RiskCount;
                hazard.InitialRiskFactorDescription = hazard.RiskFactorDescription;
                hazard.InitialSeverityDescription = hazard.SeverityDescription;
                hazard.InitialSeverityId = hazard.SeverityId;
            }
            // ActiveHazards and Hazards are the same collection object, so adding to or removing
            // from one shows in the other.
            workActivity.ActiveHazards = workActivity.Hazards;

            // The average is shown with at most four characters, cut (not rounded): 2.6666 shows 2.6.
            workActivity.AvgCount = AverageRiskCount.ToString();
            // Strings of four characters or fewer, such as "2.75" or "3", are kept whole, while
            // longer ones keep only their first three characters. ToString follows the current
            // culture, so the decimal mark may be a comma.
            if (workActivity.AvgCount.Length > 4)
            {
                workActivity.AvgCount = workActivity.AvgCount.Substring(0, 3);
            }
            workActivity.RAGId = RagId;
            workActivity.RagId = RagId;
            workActivity.RefNum = RefNumber;
            workActivity.WorkActivityDescription = WorkActivityDescription;
            workActivity.WorkActivityId = WorkActivityId;
            workActivity.SystemAreaId = SystemAreaId;
            return workActivity;
        }

        /// <summary>
        /// Cleans up and nulls the hazard collection, so a second call skips it. The work activity
        /// row is only dropped by reference, and the base cleanup runs last.
        /// </summary>
        public override void Cleanup()
        {
            if (_hazardList != null)
            {
                _hazardList.Cleanup();
                _hazardList = null;
            }
            _workActivity = null;
            base.Cleanup();
        }

        #endregion
    }
}
