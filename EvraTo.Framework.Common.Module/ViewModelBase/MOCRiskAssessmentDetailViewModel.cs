/*
 * Wraps a risk assessment entity for binding, and builds from it one extra hazard view model that
 * stands for the whole assessment as a single work-activity row. The constructor first wraps each
 * entity hazard into HazardList and then calls CreateWorkActivity. CreateWorkActivity reads this
 * wrapper's own properties (RiskNumber, MaxRiskFactorDescription, AverageRiskCount and the ids),
 * so the entity must be filled before construction. Later edits to those properties do not reach
 * WorkActivity. HazardList and WorkActivity.Hazards are separate wrappers built from the same
 * entity hazards. DeleteHazards flags the HazardList wrappers and the entity hazards, and Cleanup
 * releases the collections before the base cleanup.
 */
using System;
using System.Linq;
using EvraTo.Contracts.Custom.ManagementOfChange;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A risk assessment mapped to a management of change (its work activity, system area,
    /// hazards and highest and average risk factor). <see cref="WorkActivity"/> is the row the
    /// risk assessment tabs list for it: the assessment's number and activity, with all its hazards
    /// active and their present risk also kept as the initial risk.
    /// </summary>
    public class MOCRiskAssessmentDetailViewModel : BaseEntityWrapper<MOCRiskAssessmentDetail>
    {
        #region Fields

        /// <summary>
        /// Wrappers of the entity's hazards. It is null for the parameterless constructor and after
        /// Cleanup.
        /// </summary>
        private SpecialisedObservableCollection<MOCHazardDetailViewModel> _hazardList;
        /// <summary>
        /// Built once by CreateWorkActivity in the main constructor and never rebuilt afterwards.
        /// </summary>
        private MOCHazardDetailViewModel _workActivity;
        /// <summary>
        /// An explicit number; while it is null, RiskNumber is derived from the entity.
        /// </summary>
        private string _riskNumber;
        /// <summary>
        /// Nullable so that "not set" falls back to the computed colour. Once set, it cannot return
        /// to null through RiskColor, whose setter takes a non-nullable KPI.
        /// </summary>
        private KPI? _riskColor;

        #endregion

        #region Constructors

        /// <summary>
        /// The entity is never passed on as new. isStartMarkingDirty is also handed to every hazard
        /// wrapper, here and in CreateWorkActivity.
        /// </summary>
        public MOCRiskAssessmentDetailViewModel(MOCRiskAssessmentDetail entity, INavigationContext context, bool isStartMarkingDirty)
            : base(entity ?? new MOCRiskAssessmentDetail(), context, false, isStartMarkingDirty, true)
        {
            // A null entity HazardList gives an empty collection, so HazardList is not null after
            // this constructor.
            _hazardList = Entity.HazardList != null
                ? new SpecialisedObservableCollection<MOCHazardDetailViewModel>(context, Entity.HazardList.Select(hazard => new MOCHazardDetailViewModel(hazard, context, isStartMarkingDirty)).ToList())
                : new SpecialisedObservableCollection<MOCHazardDetailViewModel>(context);
            // Runs after the hazard list is built and reads Entity through this wrapper's
            // properties, so it must stay last.
            _workActivity = CreateWorkActivity(context, isStartMarkingDirty);
        }

        /// <summary>
        /// Same as the main constructor with isStartMarkingDirty set to true.
        /// </summary>
        public MOCRiskAssessmentDetailViewModel(MOCRiskAssessmentDetail entity, INavigationContext context)
            : this(entity, context, true)
        {
        }

        /// <summary>
        /// A risk assessment row that the caller fills in (design time).
        /// </summary>
        public MOCRiskAssessmentDetailViewModel(INavigationContext context)
            : this(null, context, true)
        {
        }

        /// <summary>
        /// Skips hazard wrapping and CreateWorkActivity, so HazardList and WorkActivity both read
        /// null.
        /// </summary>
        public MOCRiskAssessmentDetailViewModel()
            : base(new MOCRiskAssessmentDetail(), null, false)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="MOCRiskAssessmentDetail.MrkId"/>
        /// </summary>
        public string MrkId
        {
            get { return Entity?.MrkId; }
            set
            {
                if (Entity != null && !Equals(Entity.MrkId, value))
                {
                    Entity.MrkId = value;
                    AddConditionalIsDirty();
                    RaisePropertyChanged(() => MrkId);
                }
            }
        }

        /// <summary>
        /// <see cref="MOCRiskAssessmentDetail.RagId"/>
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
        /// <see cref="MOCRiskAssessmentDetail.Originator"/>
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
        /// <see cref="MOCRiskAssessmentDetail.RefNumber"/>
        /// </summary>
        public int RefNumber
        {
            // Reads 0 when there is no entity, matching the other value-type getters.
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
        /// <see cref="MOCRiskAssessmentDetail.WorkActivityId"/>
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
        /// <see cref="MOCRiskAssessmentDetail.WorkActivityDescription"/>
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
        /// <see cref="MOCRiskAssessmentDetail.SystemAreaId"/>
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
        /// <see cref="MOCRiskAssessmentDetail.SystemAreaDescription"/>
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
        /// <see cref="MOCRiskAssessmentDetail.NextAssessment"/>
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
        /// <see cref="MOCRiskAssessmentDetail.MaxRiskFactorDescription"/>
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
        /// <see cref="MOCRiskAssessmentDetail.AverageRiskCount"/>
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
        /// <see cref="MOCRiskAssessmentDetail.IsDeleted"/>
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
            // Joins Originator and RefNumber with no separator. A null Originator with RefNumber 7
            // gives "7", because string concatenation treats null as empty.
            get { return _riskNumber ?? (Entity != null ? Entity.Originator + Entity.RefNumber : null); }
            // Setting null brings back the derived number.
            set { Set(() => RiskNumber, ref _riskNumber, value); }
        }

        /// <summary>
        /// The colour of the highest risk factor, unless set.
        /// </summary>
        public KPI RiskColor
        {
            // Without an explicit colour, uses the hazard view model's shared GetRiskColor mapping
            // of MaxRiskFactorDescription, so assessment and hazard rows colour alike.
            get { return _riskColor ?? MOCHazardDetailViewModel.GetRiskColor(MaxRiskFactorDescription); }
            set
            {
                // Unlike the other setters, this one has no equality check and always raises a
                // change notification.
                _riskColor = value;
                RaisePropertyChanged(() => RiskColor);
            }
        }

        /// <summary>
        /// The assessment's hazards.
        /// </summary>
        public SpecialisedObservableCollection<MOCHazardDetailViewModel> HazardList
        {
            get { return _hazardList; }
            set { Set(() => HazardList, ref _hazardList, value); }
        }

        /// <summary>
        /// The assessment as a work activity row; empty when it has no hazards.
        /// </summary>
        public MOCHazardDetailViewModel WorkActivity
        {
            // Read-only; there is no way to rebuild it after construction.
            get { return _workActivity; }
        }

        #endregion

        #region Methods

        private MOCHazardDetailViewModel CreateWorkActivity(INavigationContext context, bool isStartMarkingDirty)
        {
            var workActivity = new MOCHazardDetailViewModel(context, isStartMarkingDirty);
            // With no hazards the row comes back blank, with no RiskArea, average or ids copied
            // in.
            if (Entity.HazardList == null || !Entity.HazardList.Any())
            {
                return workActivity;
            }

            // Number and activity joined by a space: RiskNumber "V1" and description "Inspection"
            // give "V1 Inspection".
            workActivity.RiskArea = RiskNumber + " " + WorkActivityDescription;
            workActivity.ParentriskFactorDescription = MaxRiskFactorDescription;
            workActivity.ParentRiskColor = MOCHazardDetailViewModel.GetRiskColor(MaxRiskFactorDescription);
            workActivity.NextAssessment = NextAssessment;
            workActivity.SystemAreaDescription = SystemAreaDescription;
            // Each hazard wrapper gets its own Description as ParentId.
            workActivity.Hazards = new SpecialisedObservableCollection<MOCHazardDetailViewModel>(context,
                Entity.HazardList.Select(hazard => new MOCHazardDetailViewModel(hazard, context, isStartMarkingDirty) { ParentId = hazard.Description }).ToList());
            // Each Initial field is read from the hazard's present value, so this loop must run
            // after the wrappers exist and before anything edits them.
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
            // The same collection instance, not a filtered copy, so a change to one shows in the
            // other.
            workActivity.ActiveHazards = workActivity.Hazards;

            // The average is shown with at most four characters, cut (not rounded): 2.6666 shows 2.6.
            workActivity.AvgCount = AverageRiskCount.ToString();
            // Values of four characters or fewer stay whole, e.g. "2.5". Longer values keep three
            // characters, so 12.75 becomes "12.". ToString follows the current culture.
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
        /// Marks every hazard of the assessment deleted, so that they go out deleted with it.
        /// </summary>
        public void DeleteHazards()
        {
            // Works on a list copy of the collection; a null _hazardList is skipped.
            _hazardList?.ToList().ForEach(hazard => hazard.IsDeleted = true);
            // Also flags the entity hazards directly, which still marks them deleted when the
            // wrapper list is null.
            Entity?.HazardList?.ForEach(hazard => hazard.IsDeleted = true);
        }

        /// <summary>
        /// Cleans up the hazard collection before dropping it. After this, HazardList and
        /// WorkActivity read null, and base.Cleanup runs last.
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
