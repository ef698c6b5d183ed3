/*
 * Wraps one hazard of a management of change library entry for its views, together with values of
 * the surrounding risk assessment. Every property that mirrors the entity reads through Entity. In
 * its setter it writes back, raises that property's change notice and calls AddConditionalIsDirty,
 * but only when Entity exists and the value differs. The assessment values, such as the risk area,
 * work activity and reference number, are plain auto-properties kept in the view model and raise
 * no notice. The Hazards, ActiveHazards and DeActiveHazards collections hold instances of this
 * same type, so one instance can carry the hazards listed under it.
 */
using EvraTo.Framework.Common.Model.Marine.MOCLibrary;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using System;

namespace EvraTo.Framework.Common.Module.ViewModel.ManagementOfChangeLibrary
{
    /// <summary>
    /// A moc library hazard detail response, as its views show and edit it.
    /// </summary>
    public class MOCLibraryHazardDetailResponseViewModel : BaseEntityWrapper<MOCLibraryHazardDetailResponse>
    {
        #region Constructors

        /// <summary>
        /// Wraps an existing entity. The third base argument is false here, while the constructor
        /// that creates a fresh entity passes true. The two flags go to the base unchanged and both
        /// default to true.
        /// </summary>
        public MOCLibraryHazardDetailResponseViewModel(MOCLibraryHazardDetailResponse entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        /// <summary>
        /// A new, empty moc library hazard detail response; the caller fills it in.
        /// </summary>
        public MOCLibraryHazardDetailResponseViewModel(INavigationContext navigationContext, bool isStartMarkingDirty = true)
            : base(new MOCLibraryHazardDetailResponse(), navigationContext, true, isStartMarkingDirty, true)
        {
        }

        /// <summary>
        /// Sets nothing itself; whatever Entity holds afterwards comes from the base class's
        /// parameterless constructor. While Entity is null, every entity-backed getter below falls
        /// back to its type's default.
        /// </summary>
        public MOCLibraryHazardDetailResponseViewModel()
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// The risk assessment's number and work activity, as the mapped entry shows them.
        /// </summary>
        public string RiskArea { get; set; }

        /// <summary>
        /// The assessment's highest risk factor.
        /// </summary>
        public string ParentriskFactorDescription { get; set; }

        /// <summary>
        /// The colour band of the assessment's highest risk factor.
        /// </summary>
        public EvraTo.Framework.Common.Model.KPI ParentRiskColor { get; set; }

        /// <summary>
        /// The assessment's next review date.
        /// </summary>
        public DateTime? NextAssessment { get; set; }

        /// <summary>
        /// The assessment's system area.
        /// </summary>
        public string SystemAreaDescription { get; set; }

        /// <summary>
        /// The id of the assessment's system area.
        /// </summary>
        public string SystemAreaId { get; set; }

        /// <summary>
        /// The assessment's hazards.
        /// </summary>
        public SpecialisedObservableCollection<MOCLibraryHazardDetailResponseViewModel> Hazards { get; set; }

        /// <summary>
        /// The assessment's hazards that are active.
        /// </summary>
        public SpecialisedObservableCollection<MOCLibraryHazardDetailResponseViewModel> ActiveHazards { get; set; }

        /// <summary>
        /// The assessment's average risk count, as text.
        /// </summary>
        public string AvgCount { get; set; }

        /// <summary>
        /// The id of the risk assessment group.
        /// </summary>
        public string RAGId { get; set; }

        /// <summary>
        /// The assessment's reference number.
        /// </summary>
        public int RefNum { get; set; }

        /// <summary>
        /// The assessment's work activity.
        /// </summary>
        public string WorkActivityDescription { get; set; }

        /// <summary>
        /// The id of the assessment's work activity.
        /// </summary>
        public string WorkActivityId { get; set; }

        /// <summary>
        /// The key the hazard is grouped under.
        /// </summary>
        public string ParentId { get; set; }

        /// <summary>
        /// <see cref="MOCLibraryHazardDetailResponse.Consequences"/>
        /// </summary>
        public string Consequences
        {
            // With no entity the getter yields null rather than throwing, so bindings can read it
            // before an entity is attached.
            get { return Entity != null ? Entity.Consequences : default(string); }
            // The setter writes through to the entity, so the entity is what carries the edit; no
            // separate copy of the value is kept in this view model.
            set
            {
                // The static object.Equals treats two nulls as equal and compares strings by
                // value. Assigning the same text, or null over null, therefore changes nothing and
                // raises no notice. A setter call made while there is no entity is dropped
                // silently.
                if (Entity != null && !Equals(Entity.Consequences, value))
                {
                    // The entity is written before the notice is raised, so a handler reacting to
                    // the notice reads the new value back through the getter.
                    Entity.Consequences = value;
                    // The lambda names the property instead of a string literal, so the notice
                    // stays tied to this property if it is renamed.
                    RaisePropertyChanged(() => Consequences);
                    // Called last, after the value and the notice, and only on a real change.
                    // Every entity-backed setter in this class follows the same three steps in
                    // this order.
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="MOCLibraryHazardDetailResponse.ControlMeasures"/>
        /// </summary>
        public string ControlMeasures
        {
            get { return Entity != null ? Entity.ControlMeasures : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.ControlMeasures, value))
                {
                    Entity.ControlMeasures = value;
                    RaisePropertyChanged(() => ControlMeasures);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="MOCLibraryHazardDetailResponse.Description"/>
        /// </summary>
        public string Description
        {
            get { return Entity != null ? Entity.Description : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.Description, value))
                {
                    Entity.Description = value;
                    RaisePropertyChanged(() => Description);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="MOCLibraryHazardDetailResponse.HazardActive"/>
        /// </summary>
        public bool HazardActive
        {
            // For a bool the fallback with no entity is false, so a detached hazard reads as
            // inactive.
            get { return Entity != null ? Entity.HazardActive : default(bool); }
            set
            {
                if (Entity != null && !Equals(Entity.HazardActive, value))
                {
                    Entity.HazardActive = value;
                    RaisePropertyChanged(() => HazardActive);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="MOCLibraryHazardDetailResponse.HazardNumber"/>
        /// </summary>
        public int HazardNumber
        {
            // For an int the fallback is 0. Equals boxes both ints and compares their values, so
            // setting 3 over 3 is ignored while setting 3 over 4 writes and notifies.
            get { return Entity != null ? Entity.HazardNumber : default(int); }
            set
            {
                if (Entity != null && !Equals(Entity.HazardNumber, value))
                {
                    Entity.HazardNumber = value;
                    RaisePropertyChanged(() => HazardNumber);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="MOCLibraryHazardDetailResponse.IsDeleted"/>
        /// </summary>
        public bool IsDeleted
        {
            // IsDeleted is only a flag on the entity. Setting it here changes the flag and calls
            // AddConditionalIsDirty; it removes nothing from Hazards, ActiveHazards or any other
            // collection.
            get { return Entity != null ? Entity.IsDeleted : default(bool); }
            set
            {
                if (Entity != null && !Equals(Entity.IsDeleted, value))
                {
                    Entity.IsDeleted = value;
                    RaisePropertyChanged(() => IsDeleted);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="MOCLibraryHazardDetailResponse.LikelihoodDescription"/>
        /// </summary>
        public string LikelihoodDescription
        {
            get { return Entity != null ? Entity.LikelihoodDescription : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.LikelihoodDescription, value))
                {
                    Entity.LikelihoodDescription = value;
                    RaisePropertyChanged(() => LikelihoodDescription);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="MOCLibraryHazardDetailResponse.LikelihoodId"/>
        /// </summary>
        public string LikelihoodId
        {
            get { return Entity != null ? Entity.LikelihoodId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.LikelihoodId, value))
                {
                    Entity.LikelihoodId = value;
                    RaisePropertyChanged(() => LikelihoodId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="MOCLibraryHazardDetailResponse.MohId"/>
        /// </summary>
        public string MohId
        {
            get { return Entity != null ? Entity.MohId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.MohId, value))
                {
                    Entity.MohId = value;
                    RaisePropertyChanged(() => MohId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="MOCLibraryHazardDetailResponse.ReportedDate"/>
        /// </summary>
        public DateTime? ReportedDate
        {
            // The nullable fallback is null, the same value an unset date carries, so a missing
            // entity and an unset date read alike.
            get { return Entity != null ? Entity.ReportedDate : default(DateTime?); }
            set
            {
                // Equals on two DateTime? values boxes each to a DateTime or to null, so null over
                // null is a no-op. Two dates with the same ticks but a different Kind also compare
                // equal, since DateTime equality looks at ticks only; such an assignment is
                // ignored.
                if (Entity != null && !Equals(Entity.ReportedDate, value))
                {
                    Entity.ReportedDate = value;
                    RaisePropertyChanged(() => ReportedDate);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="MOCLibraryHazardDetailResponse.RiskCount"/>
        /// </summary>
        public int RiskCount
        {
            // RiskCount falls back to 0 with no entity, so a detached hazard reads the same as one
            // whose real count is zero.
            get { return Entity != null ? Entity.RiskCount : default(int); }
            set
            {
                if (Entity != null && !Equals(Entity.RiskCount, value))
                {
                    Entity.RiskCount = value;
                    RaisePropertyChanged(() => RiskCount);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="MOCLibraryHazardDetailResponse.RiskFactorDescription"/>
        /// </summary>
        public string RiskFactorDescription
        {
            get { return Entity != null ? Entity.RiskFactorDescription : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.RiskFactorDescription, value))
                {
                    Entity.RiskFactorDescription = value;
                    RaisePropertyChanged(() => RiskFactorDescription);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="MOCLibraryHazardDetailResponse.SeverityDescription"/>
        /// </summary>
        public string SeverityDescription
        {
            get { return Entity != null ? Entity.SeverityDescription : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.SeverityDescription, value))
                {
                    Entity.SeverityDescription = value;
                    RaisePropertyChanged(() => SeverityDescription);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="MOCLibraryHazardDetailResponse.SeverityId"/>
        /// </summary>
        public string SeverityId
        {
            get { return Entity != null ? Entity.SeverityId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.SeverityId, value))
                {
                    Entity.SeverityId = value;
                    RaisePropertyChanged(() => SeverityId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="MOCLibraryHazardDetailResponse.InitialLikelihoodDescription"/>
        /// </summary>
        public string InitialLikelihoodDescription
        {
            get { return Entity != null ? Entity.InitialLikelihoodDescription : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.InitialLikelihoodDescription, value))
                {
                    Entity.InitialLikelihoodDescription = value;
                    RaisePropertyChanged(() => InitialLikelihoodDescription);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="MOCLibraryHazardDetailResponse.InitialLikelihoodId"/>
        /// </summary>
        public string InitialLikelihoodId
        {
            // InitialLikelihoodId and InitialLikelihoodDescription are separate entity fields.
            // Setting the id does not update the description, so a caller changing one must set
            // the other itself.
            get { return Entity != null ? Entity.InitialLikelihoodId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.InitialLikelihoodId, value))
                {
                    Entity.InitialLikelihoodId = value;
                    RaisePropertyChanged(() => InitialLikelihoodId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="MOCLibraryHazardDetailResponse.InitialRiskCount"/>
        /// </summary>
        public int InitialRiskCount
        {
            // The initial likelihood, severity, risk count and risk factor sit beside the present
            // ones, so one entity carries the risk both as first assessed and as it is now. Each
            // value is set on its own; nothing here derives one from another.
            get { return Entity != null ? Entity.InitialRiskCount : default(int); }
            set
            {
                if (Entity != null && !Equals(Entity.InitialRiskCount, value))
                {
                    Entity.InitialRiskCount = value;
                    RaisePropertyChanged(() => InitialRiskCount);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="MOCLibraryHazardDetailResponse.InitialRiskFactorDescription"/>
        /// </summary>
        public string InitialRiskFactorDescription
        {
            get { return Entity != null ? Entity.InitialRiskFactorDescription : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.InitialRiskFactorDescription, value))
                {
                    Entity.InitialRiskFactorDescription = value;
                    RaisePropertyChanged(() => InitialRiskFactorDescription);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="MOCLibraryHazardDetailResponse.InitialSeverityDescription"/>
        /// </summary>
        public string InitialSeverityDescription
        {
            get { return Entity != null ? Entity.InitialSeverityDescription : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.InitialSeverityDescription, value))
                {
                    Entity.InitialSeverityDescription = value;
                    RaisePropertyChanged(() => InitialSeverityDescription);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="MOCLibraryHazardDetailResponse.InitialSeverityId"/>
        /// </summary>
        public string InitialSeverityId
        {
            get { return Entity != null ? Entity.InitialSeverityId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.InitialSeverityId, value))
                {
                    Entity.InitialSeverityId = value;
                    RaisePropertyChanged(() => InitialSeverityId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="MOCLibraryHazardDetailResponse.IsAdditionalHazard"/>
        /// </summary>
        public bool IsAdditionalHazard
        {
            // Falls back to false with no entity. Within this class, only this setter changes the
            // entity's IsAdditionalHazard.
            get { return Entity != null ? Entity.IsAdditionalHazard : default(bool); }
            set
            {
                if (Entity != null && !Equals(Entity.IsAdditionalHazard, value))
                {
                    Entity.IsAdditionalHazard = value;
                    RaisePropertyChanged(() => IsAdditionalHazard);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="MOCLibraryHazardDetailResponse.LikelihoodDefinition"/>
        /// </summary>
        public string LikelihoodDefinition
        {
            get { return Entity != null ? Entity.LikelihoodDefinition : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.LikelihoodDefinition, value))
                {
                    Entity.LikelihoodDefinition = value;
                    RaisePropertyChanged(() => LikelihoodDefinition);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="MOCLibraryHazardDetailResponse.ModId"/>
        /// </summary>
        public string ModId
        {
            // Reads and writes only this hazard entity's own ModId. No other object that holds a
            // ModId is touched here.
            get { return Entity != null ? Entity.ModId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.ModId, value))
                {
                    Entity.ModId = value;
                    RaisePropertyChanged(() => ModId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="MOCLibraryHazardDetailResponse.MrkId"/>
        /// </summary>
        public string MrkId
        {
            // Reads the entity's MrkId. The auto-property MRkId further down is a separate member
            // whose name differs only in case and which is kept in the view model, so setting one
            // leaves the other unchanged.
            get { return Entity != null ? Entity.MrkId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.MrkId, value))
                {
                    Entity.MrkId = value;
                    RaisePropertyChanged(() => MrkId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="MOCLibraryHazardDetailResponse.RagId"/>
        /// </summary>
        public string RagId
        {
            get { return Entity != null ? Entity.RagId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.RagId, value))
                {
                    Entity.RagId = value;
                    RaisePropertyChanged(() => RagId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="MOCLibraryHazardDetailResponse.RahId"/>
        /// </summary>
        public string RahId
        {
            get { return Entity != null ? Entity.RahId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.RahId, value))
                {
                    Entity.RahId = value;
                    RaisePropertyChanged(() => RahId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="MOCLibraryHazardDetailResponse.RavId"/>
        /// </summary>
        public string RavId
        {
            get { return Entity != null ? Entity.RavId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.RavId, value))
                {
                    Entity.RavId = value;
                    RaisePropertyChanged(() => RavId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="MOCLibraryHazardDetailResponse.RghId"/>
        /// </summary>
        public string RghId
        {
            get { return Entity != null ? Entity.RghId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.RghId, value))
                {
                    Entity.RghId = value;
                    RaisePropertyChanged(() => RghId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="MOCLibraryHazardDetailResponse.RiskFactorDefinition"/>
        /// </summary>
        public string RiskFactorDefinition
        {
            // The definition texts are stored beside the descriptions and ids on the entity and
            // are written as given. No lookup from an id to its text happens here.
            get { return Entity != null ? Entity.RiskFactorDefinition : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.RiskFactorDefinition, value))
                {
                    Entity.RiskFactorDefinition = value;
                    RaisePropertyChanged(() => RiskFactorDefinition);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="MOCLibraryHazardDetailResponse.SeverityDefinition"/>
        /// </summary>
        public string SeverityDefinition
        {
            get { return Entity != null ? Entity.SeverityDefinition : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.SeverityDefinition, value))
                {
                    Entity.SeverityDefinition = value;
                    RaisePropertyChanged(() => SeverityDefinition);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="MOCLibraryHazardDetailResponse.StatusId"/>
        /// </summary>
        public string StatusId
        {
            // StatusId is passed through as text; nothing in this class checks it against a set of
            // known statuses.
            get { return Entity != null ? Entity.StatusId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.StatusId, value))
                {
                    Entity.StatusId = value;
                    RaisePropertyChanged(() => StatusId);
                    AddConditionalIsDirty();
                }
            }
        }
        #endregion

        /// <summary>
        /// Backing field for the present risk colour. It lives in the view model, not in the
        /// entity, so it is not among the values the entity carries.
        /// </summary>
        private EvraTo.Framework.Common.Model.KPI _riskColor;
        /// <summary>
        /// The colour of the hazard's present risk.
        /// </summary>
        public EvraTo.Framework.Common.Model.KPI RiskColor
        {
            // Returns the stored field. Nothing in this class computes the colour from RiskCount
            // or the risk factor, so it holds whatever a caller last set.
            get { return _riskColor; }
            // Goes through Set with the field passed by reference. Unlike the entity-backed
            // setters, no AddConditionalIsDirty call follows.
            set { Set(() => RiskColor, ref _riskColor, value); }
        }

        /// <summary>
        /// Backing field for the first-assessed risk colour, kept in a field of its own next to the
        /// present one.
        /// </summary>
        private EvraTo.Framework.Common.Model.KPI _initialRiskColor;
        /// <summary>
        /// The colour of the hazard's risk when it was first assessed.
        /// </summary>
        public EvraTo.Framework.Common.Model.KPI InitialRiskColor
        {
            // As with RiskColor, this returns what a caller set; InitialRiskCount does not feed it
            // here.
            get { return _initialRiskColor; }
            // Same Set pattern with no AddConditionalIsDirty. Changing this colour alone therefore
            // skips the dirty marking that the entity values go through.
            set { Set(() => InitialRiskColor, ref _initialRiskColor, value); }
        }

        /// <summary>
        /// The id of the mapped risk assessment the work activity entry stands for; empty until it
        /// is saved.
        /// </summary>
        public string MRkId { get; set; }

        /// <summary>
        /// Whether the entry's risk is shown.
        /// </summary>
        public bool IsRiskVisible { get; set; }

        /// <summary>
        /// The deactivated hazards of the work activity entry.
        /// </summary>
        public SpecialisedObservableCollection<MOCLibraryHazardDetailResponseViewModel> DeActiveHazards { get; set; }
    }
}
