/*
 * Wraps an office MOC hazard so its identifiers, texts and risk values, both current and initial,
 * read from and write to the entity. Each such setter acts only on a changed value, calling
 * AddConditionalIsDirty and then RaisePropertyChanged. Properties kept in backing fields serve an
 * instance used as a work activity row: child hazard lists, the shown average and highest risk,
 * and assessment details. GetMaxRiskFactorDescription scans the active children for the top risk,
 * and GetRiskColor maps a risk factor text to a KPI colour by its first digit. Cleanup releases
 * the child list before the base cleanup runs.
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
    /// A hazard of an office management of change's risk assessment (its likelihood, severity and risk
    /// factor, now and before further control measures). The risk assessment tabs also use it as
    /// the row of a work activity, which holds the activity's hazards (active and deactivated),
    /// their average and highest risk factor and the assessment's details.
    /// </summary>
    public class OfficeMOCHazardDetailViewModel : BaseEntityWrapper<OfficeMOCHazardDetail>
    {
        #region Fields

        /// <summary>
        /// The fields from here down back properties that never touch the entity and never call
        /// AddConditionalIsDirty; they change only through Set.
        /// </summary>
        private string _parentId;
        private string _riskArea;
        /// <summary>
        /// The full child list of a work activity row; Cleanup calls Cleanup on this one but only
        /// drops the active and deactivated lists.
        /// </summary>
        private SpecialisedObservableCollection<OfficeMOCHazardDetailViewModel> _hazards;
        private SpecialisedObservableCollection<OfficeMOCHazardDetailViewModel> _activeHazards;
        private SpecialisedObservableCollection<OfficeMOCHazardDetailViewModel> _deActiveHazards;
        /// <summary>
        /// Held as text ready to show; nothing in this class computes or sets it.
        /// </summary>
        private string _avgCount;
        private KPI _parentRiskColor;
        private string _parentriskFactorDescription;
        private DateTime? _nextAssessment;
        private string _systemAreaId;
        private string _systemAreaDescription;
        private string _workActivityId;
        private string _workActivityDescription;
        private string _rAGId;
        private int _refNum;
        private KPI _initialRiskColor;
        /// <summary>
        /// Null means no override, so RiskColor derives the colour from RiskFactorDescription on
        /// each read.
        /// </summary>
        private KPI? _riskColor;
        /// <summary>
        /// Starts true, so a row is shown until a caller hides it.
        /// </summary>
        private bool _isRiskVisible = true;

        #endregion

        #region Constructors

        /// <summary>
        /// A null entity becomes a new empty one; isStartMarkingDirty is passed through as given.
        /// </summary>
        public OfficeMOCHazardDetailViewModel(OfficeMOCHazardDetail entity, INavigationContext context, bool isStartMarkingDirty)
            : base(entity ?? new OfficeMOCHazardDetail(), context, false, isStartMarkingDirty, true)
        {
        }

        /// <summary>
        /// Same as above with isStartMarkingDirty defaulting to true.
        /// </summary>
        public OfficeMOCHazardDetailViewModel(OfficeMOCHazardDetail entity, INavigationContext context)
            : this(entity, context, true)
        {
        }

        /// <summary>
        /// A new hazard, or a work activity row that the caller fills in.
        /// </summary>
        public OfficeMOCHazardDetailViewModel(INavigationContext context, bool isStartMarkingDirty)
            : base(new OfficeMOCHazardDetail(), context, true, isStartMarkingDirty, true)
        {
        }

        /// <summary>
        /// The new-entity path with isStartMarkingDirty true.
        /// </summary>
        public OfficeMOCHazardDetailViewModel(INavigationContext context)
            : this(context, true)
        {
        }

        /// <summary>
        /// The bare form passes no navigation context and uses the shorter base overload, leaving
        /// the remaining options to that overload.
        /// </summary>
        public OfficeMOCHazardDetailViewModel()
            : base(new OfficeMOCHazardDetail(), null, false)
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
                // The static Equals treats two nulls as equal and null against text as different,
                // so this setter and the other text setters skip only true repeats. With no entity
                // the write is dropped.
                if (Entity != null && !Equals(Entity.MohId, value))
                {
                    Entity.MohId = value;
                    // Here the dirty call comes before the notification, the reverse of the
                    // approval detail wrapper, so property-changed handlers run after
                    // AddConditionalIsDirty has returned.
                    AddConditionalIsDirty();
                    RaisePropertyChanged(() => MohId);
                }
            }
        }

        /// <summary>
        /// <see cref="OfficeMOCHazardDetail.ModId"/>
        /// </summary>
        public string ModId
        {
            get { return Entity?.ModId; }
            set
            {
                if (Entity != null && !Equals(Entity.ModId, value))
                {
                    Entity.ModId = value;
                    AddConditionalIsDirty();
                    RaisePropertyChanged(() => ModId);
                }
            }
        }

        /// <summary>
        /// <see cref="OfficeMOCHazardDetail.MrkId"/>
        /// </summary>
        public string MRkId
        {
            // The property is spelled MRkId while the entity field is MrkId, so bindings must use
            // MRkId.
            get { return Entity?.MrkId; }
            set
            {
                if (Entity != null && !Equals(Entity.MrkId, value))
                {
                    Entity.MrkId = value;
                    AddConditionalIsDirty();
                    RaisePropertyChanged(() => MRkId);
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
                    AddConditionalIsDirty();
                    RaisePropertyChanged(() => RagId);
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
                    AddConditionalIsDirty();
                    RaisePropertyChanged(() => RghId);
                }
            }
        }

        /// <summary>
        /// <see cref="OfficeMOCHazardDetail.HazardNumber"/>
        /// </summary>
        public int HazardNumber
        {
            // The value-type getters return 0 when there is no entity, so a missing entity reads
            // as hazard number 0 and risk count 0.
            get { return Entity != null ? Entity.HazardNumber : default(int); }
            set
            {
                // Equals boxes both ints and compares their values, so setting 5 over 5 is a
                // no-op.
                if (Entity != null && !Equals(Entity.HazardNumber, value))
                {
                    Entity.HazardNumber = value;
                    AddConditionalIsDirty();
                    RaisePropertyChanged(() => HazardNumber);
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
                    AddConditionalIsDirty();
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
                    AddConditionalIsDirty();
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
                    AddConditionalIsDirty();
                    RaisePropertyChanged(() => ControlMeasures);
                }
            }
        }

        /// <summary>
        /// <see cref="OfficeMOCHazardDetail.FurtherControlMeasure"/>
        /// </summary>
        public System.Collections.Generic.List<EvraTo.Framework.Common.Model.Marine.OfficeMoc.OfficeMOCFurtherControlMeasure> FurtherControlMeasure
        {
            get { return Entity?.FurtherControlMeasure; }
            set
            {
                // Lists compare by reference, so a new list holding the same measures counts as a
                // change, and in-place edits to the current list reach neither
                // AddConditionalIsDirty nor RaisePropertyChanged.
                if (Entity != null && !Equals(Entity.FurtherControlMeasure, value))
                {
                    Entity.FurtherControlMeasure = value;
                    AddConditionalIsDirty();
                    RaisePropertyChanged(() => FurtherControlMeasure);
                }
            }
        }

        /// <summary>
        /// <see cref="OfficeMOCHazardDetail.ReportedDate"/>
        /// </summary>
        public DateTime? ReportedDate
        {
            // Equals on nullable dates compares values, so null over null and the same moment set
            // twice are both no-ops.
            get { return Entity?.ReportedDate; }
            set
            {
                if (Entity != null && !Equals(Entity.ReportedDate, value))
                {
                    Entity.ReportedDate = value;
                    AddConditionalIsDirty();
                    RaisePropertyChanged(() => ReportedDate);
                }
            }
        }

        /// <summary>
        /// <see cref="OfficeMOCHazardDetail.LikelihoodId"/>
        /// </summary>
        public string LikelihoodId
        {
            // Each Id and its description are independent fields: setting LikelihoodId leaves
            // LikelihoodDescription as it was. The same holds for severity and for the initial
            // values.
            get { return Entity?.LikelihoodId; }
            set
            {
                if (Entity != null && !Equals(Entity.LikelihoodId, value))
                {
                    Entity.LikelihoodId = value;
                    AddConditionalIsDirty();
                    RaisePropertyChanged(() => LikelihoodId);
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
                    AddConditionalIsDirty();
                    RaisePropertyChanged(() => LikelihoodDescription);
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
                    AddConditionalIsDirty();
                    RaisePropertyChanged(() => SeverityId);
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
                    AddConditionalIsDirty();
                    RaisePropertyChanged(() => SeverityDescription);
                }
            }
        }

        /// <summary>
        /// <see cref="OfficeMOCHazardDetail.RiskCount"/>
        /// </summary>
        public int RiskCount
        {
            // RiskCount is the number GetMaxRiskFactorDescription compares; RiskFactorDescription
            // is the text that method returns and that GetRiskColor reads.
            get { return Entity != null ? Entity.RiskCount : default(int); }
            set
            {
                if (Entity != null && !Equals(Entity.RiskCount, value))
                {
                    Entity.RiskCount = value;
                    AddConditionalIsDirty();
                    RaisePropertyChanged(() => RiskCount);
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
                // This setter raises only RiskFactorDescription, so a binding on a derived
                // RiskColor sees the new colour only when RiskColor is read again or is set.
                if (Entity != null && !Equals(Entity.RiskFactorDescription, value))
                {
                    Entity.RiskFactorDescription = value;
                    AddConditionalIsDirty();
                    RaisePropertyChanged(() => RiskFactorDescription);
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
                    AddConditionalIsDirty();
                    RaisePropertyChanged(() => InitialLikelihoodId);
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
                    AddConditionalIsDirty();
                    RaisePropertyChanged(() => InitialLikelihoodDescription);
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
                    AddConditionalIsDirty();
                    RaisePropertyChanged(() => InitialSeverityId);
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
                    AddConditionalIsDirty();
                    RaisePropertyChanged(() => InitialSeverityDescription);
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
                    AddConditionalIsDirty();
                    RaisePropertyChanged(() => InitialRiskCount);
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
                    AddConditionalIsDirty();
                    RaisePropertyChanged(() => InitialRiskFactorDescription);
                }
            }
        }

        /// <summary>
        /// Whether the hazard is active (<see cref="OfficeMOCHazardDetail.HazardActive"/>).
        /// </summary>
        public bool HazardActive
        {
            // No entity reads as inactive, so such a hazard is passed over by
            // GetMaxRiskFactorDescription.
            get { return Entity != null && Entity.HazardActive; }
            set
            {
                // Compares against the getter rather than the entity field, but the write itself
                // is still guarded by the entity check.
                if (Entity != null && HazardActive != value)
                {
                    // This flag decides which children GetMaxRiskFactorDescription considers.
                    Entity.HazardActive = value;
                    AddConditionalIsDirty();
                    RaisePropertyChanged(() => HazardActive);
                }
            }
        }

        /// <summary>
        /// Whether the hazard was added to the change by hand rather than taken from a risk
        /// assessment (<see cref="OfficeMOCHazardDetail.IsAdditionalHazard"/>, sent as text).
        /// </summary>
        public bool IsAdditionalHazard
        {
            // The entity keeps the flag as text and ReadFlag turns it into a bool, so null or
            // blank text reads as false.
            get { return ReadFlag(Entity?.IsAdditionalHazard); }
            set
            {
                // Comparing with the parsed flag means a stored "Y" is left untouched when true is
                // set, since both read as true.
                if (Entity != null && IsAdditionalHazard != value)
                {
                    // bool.ToString writes "True" or "False", which ReadFlag reads back through
                    // bool.TryParse.
                    Entity.IsAdditionalHazard = value.ToString();
                    AddConditionalIsDirty();
                    RaisePropertyChanged(() => IsAdditionalHazard);
                }
            }
        }

        /// <summary>
        /// The colour of the risk factor (its leading digit: 1-2 good, 3-4 warning, 5-6 critical),
        /// unless set.
        /// </summary>
        public KPI RiskColor
        {
            // A set colour wins over the derived one. For example, with no override, "5.High"
            // gives Critical; after RiskColor is set to KPI.Good it stays Good whatever the text
            // says.
            get { return _riskColor ?? GetRiskColor(RiskFactorDescription); }
            set
            {
                // There is no equality check, so every set raises the change. Since the value is
                // non-nullable, a set can never restore the derived colour.
                _riskColor = value;
                RaisePropertyChanged(() => RiskColor);
            }
        }

        /// <summary>
        /// The row this hazard is listed under: a hazard's description, or "AdditionalHazard" for a hazard added to the change by hand.
        /// </summary>
        public string ParentId
        {
            get { return _parentId; }
            set { Set(() => ParentId, ref _parentId, value); }
        }

        /// <summary>
        /// For a work activity row: the risk assessment's number and work activity, or "AdditionalHazard" for the row of hand-added hazards.
        /// </summary>
        public string RiskArea
        {
            get { return _riskArea; }
            set { Set(() => RiskArea, ref _riskArea, value); }
        }

        /// <summary>
        /// For a work activity row: its hazards.
        /// </summary>
        public SpecialisedObservableCollection<OfficeMOCHazardDetailViewModel> Hazards
        {
            get { return _hazards; }
            set { Set(() => Hazards, ref _hazards, value); }
        }

        /// <summary>
        /// For a work activity row: its active hazards.
        /// </summary>
        public SpecialisedObservableCollection<OfficeMOCHazardDetailViewModel> ActiveHazards
        {
            // ActiveHazards and DeActiveHazards are filled by callers; nothing in this class
            // splits Hazards by HazardActive.
            get { return _activeHazards; }
            set { Set(() => ActiveHazards, ref _activeHazards, value); }
        }

        /// <summary>
        /// For a work activity row: its deactivated hazards.
        /// </summary>
        public SpecialisedObservableCollection<OfficeMOCHazardDetailViewModel> DeActiveHazards
        {
            get { return _deActiveHazards; }
            set { Set(() => DeActiveHazards, ref _deActiveHazards, value); }
        }

        /// <summary>
        /// For a work activity row: the average risk factor of its hazards, as shown.
        /// </summary>
        public string AvgCount
        {
            get { return _avgCount; }
            set { Set(() => AvgCount, ref _avgCount, value); }
        }

        /// <summary>
        /// For a work activity row: the colour of its highest risk factor.
        /// </summary>
        public KPI ParentRiskColor
        {
            // Stored rather than derived from ParentriskFactorDescription, so the two change
            // independently.
            get { return _parentRiskColor; }
            set { Set(() => ParentRiskColor, ref _parentRiskColor, value); }
        }

        /// <summary>
        /// For a work activity row: its highest risk factor.
        /// </summary>
        public string ParentriskFactorDescription
        {
            // Callers can take this text from GetMaxRiskFactorDescription; that method does not
            // store its result here itself.
            get { return _parentriskFactorDescription; }
            set { Set(() => ParentriskFactorDescription, ref _parentriskFactorDescription, value); }
        }

        /// <summary>
        /// For a work activity row: when the risk assessment is due again.
        /// </summary>
        public DateTime? NextAssessment
        {
            get { return _nextAssessment; }
            set { Set(() => NextAssessment, ref _nextAssessment, value); }
        }

        /// <summary>
        /// These four values live only on the view model, for the row's area and activity, and are
        /// not written to the entity.
        /// </summary>
        public string SystemAreaId
        {
            get { return _systemAreaId; }
            set { Set(() => SystemAreaId, ref _systemAreaId, value); }
        }

        public string SystemAreaDescription
        {
            get { return _systemAreaDescription; }
            set { Set(() => SystemAreaDescription, ref _systemAreaDescription, value); }
        }

        public string WorkActivityId
        {
            get { return _workActivityId; }
            set { Set(() => WorkActivityId, ref _workActivityId, value); }
        }

        public string WorkActivityDescription
        {
            get { return _workActivityDescription; }
            set { Set(() => WorkActivityDescription, ref _workActivityDescription, value); }
        }

        /// <summary>
        /// For a work activity row: the risk assessment it stands for.
        /// </summary>
        public string RAGId
        {
            // Differs from the entity-backed RagId above only in case; the two are stored
            // separately and are not kept in step.
            get { return _rAGId; }
            set { Set(() => RAGId, ref _rAGId, value); }
        }

        /// <summary>
        /// For a work activity row: the risk assessment's reference number.
        /// </summary>
        public int RefNum
        {
            get { return _refNum; }
            set { Set(() => RefNum, ref _refNum, value); }
        }

        /// <summary>
        /// The colour of the risk before further control measures.
        /// </summary>
        public KPI InitialRiskColor
        {
            // Unlike RiskColor, this is a plain stored value with no fallback to
            // InitialRiskFactorDescription, so it reads as KPI's default until set.
            get { return _initialRiskColor; }
            set { Set(() => InitialRiskColor, ref _initialRiskColor, value); }
        }

        /// <summary>
        /// For a work activity row: whether it is shown (it has hazards in the view chosen, active or
        /// deactivated).
        /// </summary>
        public bool IsRiskVisible
        {
            // Not tied to the child lists; callers set it.
            get { return _isRiskVisible; }
            set { Set(() => IsRiskVisible, ref _isRiskVisible, value); }
        }

        #endregion

        #region Methods

        /// <summary>
        /// The description of the highest risk factor among the active hazards that is above
        /// <paramref name="count"/>; count is raised to that level. Null when none is higher.
        /// </summary>
        public string GetMaxRiskFactorDescription(ref int count)
        {
            // When Hazards is null or no active hazard scores above count, the method returns null
            // and leaves count unchanged.
            string description = null;
            if (Hazards != null)
            {
                // Deactivated hazards are skipped, so a deactivated hazard with the top score
                // never raises count.
                foreach (var hazard in Hazards.Where(x => x.HazardActive))
                {
                    // Strict greater-than keeps the first hazard that reaches the top. For
                    // example, with count 0 and active scores 6, 12, 12, count goes to 6 and then
                    // to 12, and the first 12's text is returned.
                    if (hazard.RiskCount > count)
                    {
                        // Because count is passed by ref, a caller can pass the same variable
                        // across several rows to find the highest score overall. Each call returns
                        // text only when one of its hazards beat the previous best.
                        count = hazard.RiskCount;
                        description = hazard.RiskFactorDescription;
                    }
                }
            }
            return description;
        }

        /// <summary>
        /// The colour of a risk factor text such as "2.Low Risk", from its leading digit.
        /// </summary>
        public static KPI GetRiskColor(string riskFactorDescription)
        {
            int riskFactor;
            // Only the first character after trimming is parsed, so "  3.Medium" gives 3 and
            // "10.Extreme" gives 1. Blank text, or text starting with a non-digit such as "-3" or
            // "High", falls to Normal.
            if (string.IsNullOrWhiteSpace(riskFactorDescription) || !int.TryParse(riskFactorDescription.Trim().Substring(0, 1), out riskFactor))
            {
                // Normal is the fallback for blank or unparsable text, not a risk level.
                return KPI.Normal;
            }

            // 0, 1 and 2 give Good; 3 and 4 give Warning; 5 up to 9 give Critical.
            if (riskFactor <= 2)
            {
                return KPI.Good;
            }

            return riskFactor <= 4 ? KPI.Warning : KPI.Critical;
        }

        /// <summary>
        /// Private and static; IsAdditionalHazard is its only caller.
        /// </summary>
        private static bool ReadFlag(string value)
        {
            bool flag;
            // bool.TryParse handles "True" or "false" in any case. Any other text counts as true
            // only when it trims to "1" or to "Y" in either case, so "0", "N" or "yes" read as
            // false.
            return !string.IsNullOrWhiteSpace(value) && (bool.TryParse(value, out flag) ? flag : value.Trim() == "1" || value.Trim().Equals("Y", StringComparison.OrdinalIgnoreCase));
        }

        /// <summary>
        /// Overridden so the child list is released before the base's own teardown.
        /// </summary>
        public override void Cleanup()
        {
            // The full child list is cleaned and then dropped through the field, so no change
            // notification goes out for Hazards during teardown.
            if (_hazards != null)
            {
                _hazards.Cleanup();
                _hazards = null;
            }
            // The active and deactivated lists are only dropped, with no Cleanup call of their
            // own, and the base cleanup runs last.
            _activeHazards = null;
            _deActiveHazards = null;
            base.Cleanup();
        }

        #endregion

        #region Deletion And Definitions

        /// <summary>
        /// <see cref="OfficeMOCHazardDetail.IsDeleted"/>
        /// </summary>
        public bool IsDeleted
        {
            // Reads false with no entity; the setter follows the same guarded write as the others.
            get { return Entity != null && Entity.IsDeleted; }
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
        /// <see cref="OfficeMOCHazardDetail.SeverityDefinition"/>
        /// </summary>
        public string SeverityDefinition
        {
            // The definition texts follow the same pattern: no entity reads as null, and a
            // repeated value is ignored.
            get { return Entity?.SeverityDefinition; }
            set
            {
                if (Entity != null && !Equals(Entity.SeverityDefinition, value))
                {
                    Entity.SeverityDefinition = value;
                    AddConditionalIsDirty();
                    RaisePropertyChanged(() => SeverityDefinition);
                }
            }
        }

        /// <summary>
        /// <see cref="OfficeMOCHazardDetail.LikelihoodDefinition"/>
        /// </summary>
        public string LikelihoodDefinition
        {
            get { return Entity?.LikelihoodDefinition; }
            set
            {
                if (Entity != null && !Equals(Entity.LikelihoodDefinition, value))
                {
                    Entity.LikelihoodDefinition = value;
                    AddConditionalIsDirty();
                    RaisePropertyChanged(() => LikelihoodDefinition);
                }
            }
        }

        /// <summary>
        /// <see cref="OfficeMOCHazardDetail.RiskFactorDefinition"/>
        /// </summary>
        public string RiskFactorDefinition
        {
            get { return Entity?.RiskFactorDefinition; }
            set
            {
                if (Entity != null && !Equals(Entity.RiskFactorDefinition, value))
                {
                    Entity.RiskFactorDefinition = value;
                    AddConditionalIsDirty();
                    RaisePropertyChanged(() => RiskFactorDefinition);
                }
            }
        }

        #endregion
    }
}
