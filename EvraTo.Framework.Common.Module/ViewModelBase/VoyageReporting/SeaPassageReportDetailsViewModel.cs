/*
 * Wraps one SeaPassageReportDetails so views can bind to a sea passage event. This covers its
 * identifiers and template, its date and activity, the ROB and charter requirement figures, speed,
 * and flags such as IsNoonIncomplete and IsIDL. Editable properties read through to Entity. On a
 * real change they write back, raise a change notice and call AddConditionalIsDirty, in that
 * order. A group of expression-bodied properties, from BreakHours to IsRequiredForCorrection, only
 * read and never notify. The wrapper has no fields of its own, so Entity is its only shared state,
 * and every member copes with Entity being null.
 */
using System.Collections.Generic;
using System;
using EvraTo.Contracts.Custom.VoyageReporting;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase.VoyageReporting
{
    /// <summary>
    /// A sea passage report details, as its views show and edit it.
    /// </summary>
    public class SeaPassageReportDetailsViewModel : BaseEntityWrapper<SeaPassageReportDetails>
    {
        #region Constructors

        /// <summary>
        /// Wraps an existing entity and gives the base false as its third argument, whereas the
        /// new-record constructor below passes true.
        /// </summary>
        public SeaPassageReportDetailsViewModel(SeaPassageReportDetails entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        /// <summary>
        /// A new record; the entity starts empty.
        /// </summary>
        public SeaPassageReportDetailsViewModel(INavigationContext navigationContext, bool isStartMarkingDirty = true)
            : base(new SeaPassageReportDetails(), navigationContext, true, isStartMarkingDirty, true)
        {
        }

        /// <summary>
        /// Uses the base's parameterless constructor, so no entity or navigation context is passed
        /// in. Until an Entity is present, every getter below returns null or false and every
        /// setter drops its write.
        /// </summary>
        public SeaPassageReportDetailsViewModel()
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="SeaPassageReportDetails.PositionListActivityType"/>
        /// </summary>
        public string PositionListActivityType
        {
            // The null-conditional form gives the same null as the Entity != null check used
            // further down.
            get { return Entity?.PositionListActivityType; }
            set
            {
                // String comparison here is ordinal and case-sensitive. Changing "abc" to "ABC"
                // counts as a change, and so does going from null to an empty string.
                if (Entity != null && !Equals(Entity.PositionListActivityType, value))
                {
                    Entity.PositionListActivityType = value;
                    // The entity already holds the new value when this notice goes out, so a
                    // handler that reads PositionListActivityType back sees what was just set.
                    RaisePropertyChanged(() => PositionListActivityType);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="SeaPassageReportDetails.SeaPostionActivityId"/>
        /// </summary>
        public string SeaPostionActivityId
        {
            get { return Entity?.SeaPostionActivityId; }
            set
            {
                if (Entity != null && !Equals(Entity.SeaPostionActivityId, value))
                {
                    Entity.SeaPostionActivityId = value;
                    RaisePropertyChanged(() => SeaPostionActivityId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="SeaPassageReportDetails.Date"/>
        /// </summary>
        public DateTime? Date
        {
            get { return Entity?.Date; }
            set
            {
                // DateTime equality compares ticks only and ignores Kind. Assigning the same
                // instant with a different Kind is therefore not a change, and the entity keeps
                // its old Kind.
                if (Entity != null && !Equals(Entity.Date, value))
                {
                    Entity.Date = value;
                    RaisePropertyChanged(() => Date);
                    // Reached for a Date change whenever the ticks differ. For example, 10:00 to
                    // 10:00:00.001 counts, since one millisecond is ten thousand ticks.
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="SeaPassageReportDetails.Activity"/>
        /// </summary>
        public string Activity
        {
            get { return Entity?.Activity; }
            set
            {
                if (Entity != null && !Equals(Entity.Activity, value))
                {
                    Entity.Activity = value;
                    RaisePropertyChanged(() => Activity);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="SeaPassageReportDetails.TemplateName"/>
        /// </summary>
        public string TemplateName
        {
            get { return Entity != null ? Entity.TemplateName : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.TemplateName, value))
                {
                    Entity.TemplateName = value;
                    RaisePropertyChanged(() => TemplateName);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="SeaPassageReportDetails.PlkIdEventVerificationStatus"/>
        /// </summary>
        public string PlkIdEventVerificationStatus
        {
            // This getter spells out the null check instead of using ?., but both forms return
            // null when Entity is missing.
            get { return Entity != null ? Entity.PlkIdEventVerificationStatus : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.PlkIdEventVerificationStatus, value))
                {
                    Entity.PlkIdEventVerificationStatus = value;
                    RaisePropertyChanged(() => PlkIdEventVerificationStatus);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="SeaPassageReportDetails.TemplateDescription"/>
        /// </summary>
        public string TemplateDescription
        {
            get { return Entity != null ? Entity.TemplateDescription : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.TemplateDescription, value))
                {
                    Entity.TemplateDescription = value;
                    RaisePropertyChanged(() => TemplateDescription);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="SeaPassageReportDetails.TemplateId"/>
        /// </summary>
        public string TemplateId
        {
            get { return Entity != null ? Entity.TemplateId : default(string); }
            // Identifiers are stored exactly as given; this wrapper does not trim, validate or
            // look them up.
            set
            {
                if (Entity != null && !Equals(Entity.TemplateId, value))
                {
                    Entity.TemplateId = value;
                    RaisePropertyChanged(() => TemplateId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="SeaPassageReportDetails.PositionListId"/>
        /// </summary>
        public string PositionListId
        {
            get { return Entity != null ? Entity.PositionListId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.PositionListId, value))
                {
                    Entity.PositionListId = value;
                    RaisePropertyChanged(() => PositionListId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="SeaPassageReportDetails.IsNoonIncomplete"/>
        /// </summary>
        public bool? IsNoonIncomplete
        {
            // Three states are possible: null, false and true. Moving from null to false counts as
            // a change and reaches AddConditionalIsDirty.
            get { return Entity != null ? Entity.IsNoonIncomplete : default(bool?); }
            set
            {
                if (Entity != null && !Equals(Entity.IsNoonIncomplete, value))
                {
                    Entity.IsNoonIncomplete = value;
                    RaisePropertyChanged(() => IsNoonIncomplete);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="SeaPassageReportDetails.FOROB"/>
        /// </summary>
        public float? FOROB
        {
            // FOROB and the float? pairs after it compare exactly, with no tolerance. A stored
            // 12.5 with 12.5 entered raises no notice, while 12.5 to 12.50001 does, because those
            // are distinct float values.
            get { return Entity != null ? Entity.FOROB : default(float?); }
            set
            {
                if (Entity != null && !Equals(Entity.FOROB, value))
                {
                    Entity.FOROB = value;
                    RaisePropertyChanged(() => FOROB);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="SeaPassageReportDetails.FoCharterRequirementLoaded"/>
        /// </summary>
        public float? FoCharterRequirementLoaded
        {
            get { return Entity != null ? Entity.FoCharterRequirementLoaded : default(float?); }
            set
            {
                // This is independent of FOROB above, so changing one never notifies about or
                // alters the other.
                if (Entity != null && !Equals(Entity.FoCharterRequirementLoaded, value))
                {
                    Entity.FoCharterRequirementLoaded = value;
                    RaisePropertyChanged(() => FoCharterRequirementLoaded);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="SeaPassageReportDetails.GOROB"/>
        /// </summary>
        public float? GOROB
        {
            get { return Entity != null ? Entity.GOROB : default(float?); }
            set
            {
                if (Entity != null && !Equals(Entity.GOROB, value))
                {
                    Entity.GOROB = value;
                    RaisePropertyChanged(() => GOROB);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="SeaPassageReportDetails.GoCharterRequirementLoaded"/>
        /// </summary>
        public float? GoCharterRequirementLoaded
        {
            get { return Entity != null ? Entity.GoCharterRequirementLoaded : default(float?); }
            set
            {
                if (Entity != null && !Equals(Entity.GoCharterRequirementLoaded, value))
                {
                    Entity.GoCharterRequirementLoaded = value;
                    RaisePropertyChanged(() => GoCharterRequirementLoaded);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="SeaPassageReportDetails.DOROB"/>
        /// </summary>
        public float? DOROB
        {
            get { return Entity != null ? Entity.DOROB : default(float?); }
            set
            {
                if (Entity != null && !Equals(Entity.DOROB, value))
                {
                    Entity.DOROB = value;
                    RaisePropertyChanged(() => DOROB);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="SeaPassageReportDetails.DoCharterRequirementLoaded"/>
        /// </summary>
        public float? DoCharterRequirementLoaded
        {
            get { return Entity != null ? Entity.DoCharterRequirementLoaded : default(float?); }
            set
            {
                if (Entity != null && !Equals(Entity.DoCharterRequirementLoaded, value))
                {
                    Entity.DoCharterRequirementLoaded = value;
                    RaisePropertyChanged(() => DoCharterRequirementLoaded);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="SeaPassageReportDetails.IsDataCorrected"/>
        /// </summary>
        public bool IsDataCorrected
        {
            // Non-nullable, so a missing Entity reads as false, which a view cannot tell apart
            // from a stored false.
            get { return Entity != null ? Entity.IsDataCorrected : default(bool); }
            set
            {
                if (Entity != null && !Equals(Entity.IsDataCorrected, value))
                {
                    Entity.IsDataCorrected = value;
                    RaisePropertyChanged(() => IsDataCorrected);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="SeaPassageReportDetails.VesselId"/>
        /// </summary>
        public string VesselId
        {
            get { return Entity != null ? Entity.VesselId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.VesselId, value))
                {
                    Entity.VesselId = value;
                    RaisePropertyChanged(() => VesselId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="SeaPassageReportDetails.BreakHours"/>
        /// </summary>
        public string BreakHours => Entity?.BreakHours;

        /// <summary>
        /// A read-only pass-through. Nothing in this class raises a change notice for it, so
        /// changes made on the entity directly are not announced by this wrapper.
        /// </summary>
        public decimal? OtherDistance => Entity?.OtherDistance;

        /// <summary>
        /// Returns whatever list the entity's property returns, or null without an entity. Edits to
        /// that list pass through no setter here, so they neither raise a notice nor call
        /// AddConditionalIsDirty.
        /// </summary>
        public List<SeaPassageActivityFuelConsumptionDetails> OtherConsumptionList => Entity?.OtherConsumptionList;

        public List<SeaPassageAdditionalColumnData> AdditionalColumnsData => Entity?.AdditionalColumnsData;

        /// <summary>
        /// Has the same element type as AdditionalColumnsData but is read from a separate entity
        /// property.
        /// </summary>
        public List<SeaPassageAdditionalColumnData> Columns => Entity?.Columns;

        public string DvrId => Entity?.DvrId;

        public string EnhanceNoonReportId => Entity?.EnhanceNoonReportId;

        /// <summary>
        /// The &amp;&amp; short-circuits a null Entity to false before IsRequiredForCorrection is
        /// read.
        /// </summary>
        public bool IsRequiredForCorrection => Entity != null && Entity.IsRequiredForCorrection;

        public float? OtherConsumption
        {
            get { return Entity?.OtherConsumption; }
            // A single-line form of the same guard: write, notify, then AddConditionalIsDirty, all
            // skipped when Entity is null or the value is equal.
            set { if (Entity != null && !Equals(Entity.OtherConsumption, value)) { Entity.OtherConsumption = value; RaisePropertyChanged(() => OtherConsumption); AddConditionalIsDirty(); } }
        }

        public float? SpeedCharterRequirementLoaded
        {
            get { return Entity?.SpeedCharterRequirementLoaded; }
            set { if (Entity != null && !Equals(Entity.SpeedCharterRequirementLoaded, value)) { Entity.SpeedCharterRequirementLoaded = value; RaisePropertyChanged(() => SpeedCharterRequirementLoaded); AddConditionalIsDirty(); } }
        }

        public float? SpeedCharterRequirementBallast
        {
            get { return Entity?.SpeedCharterRequirementBallast; }
            // The loaded and ballast charter speeds are separate fields, and nothing here keeps
            // either in step with Speed.
            set { if (Entity != null && !Equals(Entity.SpeedCharterRequirementBallast, value)) { Entity.SpeedCharterRequirementBallast = value; RaisePropertyChanged(() => SpeedCharterRequirementBallast); AddConditionalIsDirty(); } }
        }

        public float? FWDomesticROB
        {
            get { return Entity?.FWDomesticROB; }
            set { if (Entity != null && !Equals(Entity.FWDomesticROB, value)) { Entity.FWDomesticROB = value; RaisePropertyChanged(() => FWDomesticROB); AddConditionalIsDirty(); } }
        }

        public float? FWTechnicalROB
        {
            get { return Entity?.FWTechnicalROB; }
            // FWDomesticROB and FWTechnicalROB are stored apart and are never summed or checked
            // against each other here.
            set { if (Entity != null && !Equals(Entity.FWTechnicalROB, value)) { Entity.FWTechnicalROB = value; RaisePropertyChanged(() => FWTechnicalROB); AddConditionalIsDirty(); } }
        }

        public bool IsIDL
        {
            get { return Entity != null && Entity.IsIDL; }
            // A plain bool, so != stands in for Equals with the same effect. Setting true while
            // Entity is null is ignored, and the getter keeps returning false.
            set { if (Entity != null && Entity.IsIDL != value) { Entity.IsIDL = value; RaisePropertyChanged(() => IsIDL); AddConditionalIsDirty(); } }
        }

        /// <summary>
        /// The LSFO and LNG remaining on board and their loaded charter requirements, the speed and FO
        /// consumption of the event, and whether its average speed is in error.
        /// </summary>
        public float? LSFOROB
        {
            get { return Entity?.LSFOROB; }
            set { if (Entity != null && !Equals(Entity.LSFOROB, value)) { Entity.LSFOROB = value; RaisePropertyChanged(() => LSFOROB); AddConditionalIsDirty(); } }
        }

        public float? LsfoCharterRequirementLoaded
        {
            get { return Entity?.LsfoCharterRequirementLoaded; }
            set { if (Entity != null && !Equals(Entity.LsfoCharterRequirementLoaded, value)) { Entity.LsfoCharterRequirementLoaded = value; RaisePropertyChanged(() => LsfoCharterRequirementLoaded); AddConditionalIsDirty(); } }
        }

        public float? LNGROB
        {
            get { return Entity?.LNGROB; }
            // LNGROB and LNGCharterRequirementLoaded keep the same exact-float guard as FOROB and
            // its pair above.
            set { if (Entity != null && !Equals(Entity.LNGROB, value)) { Entity.LNGROB = value; RaisePropertyChanged(() => LNGROB); AddConditionalIsDirty(); } }
        }

        public float? LNGCharterRequirementLoaded
        {
            get { return Entity?.LNGCharterRequirementLoaded; }
            set { if (Entity != null && !Equals(Entity.LNGCharterRequirementLoaded, value)) { Entity.LNGCharterRequirementLoaded = value; RaisePropertyChanged(() => LNGCharterRequirementLoaded); AddConditionalIsDirty(); } }
        }

        /// <summary>
        /// There is no range check, so a negative speed is stored and announced like any other
        /// value. NaN over NaN is skipped, though, because Single equality treats NaN as equal to
        /// itself.
        /// </summary>
        public float? Speed
        {
            get { return Entity?.Speed; }
            set { if (Entity != null && !Equals(Entity.Speed, value)) { Entity.Speed = value; RaisePropertyChanged(() => Speed); AddConditionalIsDirty(); } }
        }

        public bool IsAverageSpeedError
        {
            get { return Entity != null && Entity.IsAverageSpeedError; }
            // As with IsIDL, a write while Entity is null is lost, so this flag cannot be raised
            // before an entity is assigned.
            set { if (Entity != null && Entity.IsAverageSpeedError != value) { Entity.IsAverageSpeedError = value; RaisePropertyChanged(() => IsAverageSpeedError); AddConditionalIsDirty(); } }
        }

        public float? Fo
        {
            get { return Entity?.Fo; }
            // Compared exactly, like the other floats, so two values that differ only in their
            // last bit still count as a change.
            set { if (Entity != null && !Equals(Entity.Fo, value)) { Entity.Fo = value; RaisePropertyChanged(() => Fo); AddConditionalIsDirty(); } }
        }

        #endregion
    }
}
