/*
 * Wraps a FaopDetail entity so views can bind to it and edit it. Every entity-backed property
 * reads through to Entity. On a real change, each setter writes the entity, raises a change
 * notification and then calls AddConditionalIsDirty, in that order. A second group of properties
 * keeps screen state in private fields through the base's Set, so those values never reach the
 * entity. Validation is registered on request: ResetValidationToCargoAndBallastOnly calls
 * ResetValidation and adds cargo and ballast rules gated by CanValidateCargo and
 * CanValidateBallast, and AddValidationsForReeferCount adds a limit check against
 * ReeferCountCapacity. The rule lambdas read those flags and that capacity each time they run.
 */
using EvraTo.Contracts.Custom.VoyageReporting;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using System;
using System.Collections.Generic;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A faop detail, as its views show and edit it.
    /// </summary>
    public class FaopDetailViewModel : BaseEntityWrapper<FaopDetail>
    {
        #region Constructors

        /// <summary>
        /// Forwards the given entity with false as the third base argument, where the empty-entity
        /// constructor below passes true. Both optional flags go through unchanged, so a caller can
        /// turn off dirty marking or the delete confirmation for an existing record.
        /// </summary>
        public FaopDetailViewModel(FaopDetail entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        /// <summary>
        /// A new, empty faop detail; the caller fills it in.
        /// </summary>
        public FaopDetailViewModel(INavigationContext navigationContext, bool isStartMarkingDirty = true)
            : base(new FaopDetail(), navigationContext, true, isStartMarkingDirty, true)
        {
        }

        /// <summary>
        /// Assigns no entity itself. While Entity is null, every getter below returns its type's
        /// default (null, or 0 for CountFit), and every setter drops the value without a
        /// notification or a dirty call.
        /// </summary>
        public FaopDetailViewModel()
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="FaopDetail.Aft"/>
        /// </summary>
        public float? Aft
        {
            // The null guard makes a missing entity read as null instead of throwing, so bindings
            // can evaluate before an entity is attached.
            get { return Entity != null ? Entity.Aft : default(float?); }
            set
            {
                // The static object.Equals boxes both nullable floats: null against null is equal,
                // and null against a number is a change. Single's Equals also treats NaN as equal
                // to NaN. For example, with the entity at 3.5 and the value 3.5, nothing is
                // written, raised or marked; with the value null, all three steps run.
                if (Entity != null && !Equals(Entity.Aft, value))
                {
                    // The entity is written before the notification, so any PropertyChanged
                    // handler that reads Aft already sees the new value.
                    Entity.Aft = value;
                    RaisePropertyChanged(() => Aft);
                    // Runs last and only after a real change, so re-entering the same value never
                    // reaches the dirty path.
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="FaopDetail.Comments"/>
        /// </summary>
        public string Comments
        {
            get { return Entity != null ? Entity.Comments : default(string); }
            set
            {
                // String equality here is ordinal and case-sensitive, and null differs from the
                // empty string. Setting "" over null, or "abc" over "ABC", counts as a change and
                // reaches AddConditionalIsDirty.
                if (Entity != null && !Equals(Entity.Comments, value))
                {
                    Entity.Comments = value;
                    RaisePropertyChanged(() => Comments);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="FaopDetail.CountFit"/>
        /// </summary>
        public int CountFit
        {
            // CountFit is not nullable, so a missing entity reads as 0 and cannot be told apart
            // from a real zero count.
            get { return Entity != null ? Entity.CountFit : default(int); }
            set
            {
                // Both ints are boxed and compared by value, so 0 over 0 is not a change, while 0
                // over 3 writes, notifies and marks.
                if (Entity != null && !Equals(Entity.CountFit, value))
                {
                    Entity.CountFit = value;
                    RaisePropertyChanged(() => CountFit);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="FaopDetail.Description"/>
        /// </summary>
        public string Description
        {
            get { return Entity != null ? Entity.Description : default(string); }
            set
            {
                // Same ordinal comparison as Comments: a difference only in letter case still
                // counts as an edit.
                if (Entity != null && !Equals(Entity.Description, value))
                {
                    Entity.Description = value;
                    RaisePropertyChanged(() => Description);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="FaopDetail.DraftMean"/>
        /// </summary>
        public decimal? DraftMean
        {
            get { return Entity != null ? Entity.DraftMean : default(decimal?); }
            set
            {
                // Decimal equality compares values and ignores scale. With the entity at 7.5 and
                // the value 7.50, the two are equal, so the entity keeps 7.5 with its original
                // scale and no notification is raised.
                if (Entity != null && !Equals(Entity.DraftMean, value))
                {
                    Entity.DraftMean = value;
                    RaisePropertyChanged(() => DraftMean);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="FaopDetail.Fore"/>
        /// </summary>
        public float? Fore
        {
            get { return Entity != null ? Entity.Fore : default(float?); }
            set
            {
                // Fore is a float? like Aft, while Mid and DraftMean are decimal?, so a caller
                // copying between them must convert the type.
                if (Entity != null && !Equals(Entity.Fore, value))
                {
                    Entity.Fore = value;
                    RaisePropertyChanged(() => Fore);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="FaopDetail.FuelAttributeList"/>
        /// </summary>
        public List<PortEventAttributeDetail> FuelAttributeList
        {
            // Returns the entity's own list object, not a copy made here, so callers that change
            // it edit the entity directly.
            get { return Entity != null ? Entity.FuelAttributeList : default(List<PortEventAttributeDetail>); }
            set
            {
                // List<T> does not override Equals, so this is a reference comparison. A new list
                // holding the same items still counts as a change. Add or Remove on the current
                // list never passes through this setter, so it raises no notification and makes no
                // dirty call.
                if (Entity != null && !Equals(Entity.FuelAttributeList, value))
                {
                    Entity.FuelAttributeList = value;
                    RaisePropertyChanged(() => FuelAttributeList);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="FaopDetail.MeanDraft"/>
        /// </summary>
        public decimal? MeanDraft
        {
            get { return Entity != null ? Entity.MeanDraft : default(decimal?); }
            set
            {
                // MeanDraft and DraftMean are separate entity fields. Setting one here neither
                // updates nor notifies the other.
                if (Entity != null && !Equals(Entity.MeanDraft, value))
                {
                    Entity.MeanDraft = value;
                    RaisePropertyChanged(() => MeanDraft);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="FaopDetail.Mid"/>
        /// </summary>
        public decimal? Mid
        {
            get { return Entity != null ? Entity.Mid : default(decimal?); }
            set
            {
                // Compared as a decimal, so 2.0 over 2 is not an edit.
                if (Entity != null && !Equals(Entity.Mid, value))
                {
                    Entity.Mid = value;
                    RaisePropertyChanged(() => Mid);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="FaopDetail.MunIdUnit"/>
        /// </summary>
        public string MunIdUnit
        {
            get { return Entity != null ? Entity.MunIdUnit : default(string); }
            set
            {
                // An ordinal string compare, as in the other string properties, so unit codes
                // differing only in case are treated as different.
                if (Entity != null && !Equals(Entity.MunIdUnit, value))
                {
                    Entity.MunIdUnit = value;
                    RaisePropertyChanged(() => MunIdUnit);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="FaopDetail.PosId"/>
        /// </summary>
        public string PosId
        {
            get { return Entity != null ? Entity.PosId : default(string); }
            set
            {
                // PosId and Poslist are separate entity members. Setting one here does not touch
                // the other.
                if (Entity != null && !Equals(Entity.PosId, value))
                {
                    Entity.PosId = value;
                    RaisePropertyChanged(() => PosId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="FaopDetail.Poslist"/>
        /// </summary>
        public EvraTo.Contracts.DtoClasses.FaopDetailTypes.Poslist Poslist
        {
            get { return Entity != null ? Entity.Poslist : default(EvraTo.Contracts.DtoClasses.FaopDetailTypes.Poslist); }
            set
            {
                // Whether a replacement counts as a change depends on how the Poslist type defines
                // Equals. With reference equality, only a different instance triggers the write,
                // notification and dirty call.
                if (Entity != null && !Equals(Entity.Poslist, value))
                {
                    Entity.Poslist = value;
                    RaisePropertyChanged(() => Poslist);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="FaopDetail.ReportType"/>
        /// </summary>
        public string ReportType
        {
            get { return Entity != null ? Entity.ReportType : default(string); }
            set
            {
                // The value is stored as given, with no trimming or case folding, so " A" and "A"
                // differ.
                if (Entity != null && !Equals(Entity.ReportType, value))
                {
                    Entity.ReportType = value;
                    RaisePropertyChanged(() => ReportType);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="FaopDetail.RobAuxLubeOil"/>
        /// </summary>
        public decimal? RobAuxLubeOil
        {
            get { return Entity != null ? Entity.RobAuxLubeOil : default(decimal?); }
            set
            {
                // Same decimal-by-value comparison as DraftMean: trailing zeros alone never mark
                // the record.
                if (Entity != null && !Equals(Entity.RobAuxLubeOil, value))
                {
                    Entity.RobAuxLubeOil = value;
                    RaisePropertyChanged(() => RobAuxLubeOil);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="FaopDetail.RobBilge"/>
        /// </summary>
        public decimal? RobBilge
        {
            get { return Entity != null ? Entity.RobBilge : default(decimal?); }
            set
            {
                if (Entity != null && !Equals(Entity.RobBilge, value))
                {
                    Entity.RobBilge = value;
                    RaisePropertyChanged(() => RobBilge);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="FaopDetail.RobClo"/>
        /// </summary>
        public decimal? RobClo
        {
            get { return Entity != null ? Entity.RobClo : default(decimal?); }
            set
            {
                if (Entity != null && !Equals(Entity.RobClo, value))
                {
                    Entity.RobClo = value;
                    RaisePropertyChanged(() => RobClo);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="FaopDetail.RobCrankCase"/>
        /// </summary>
        public decimal? RobCrankCase
        {
            get { return Entity != null ? Entity.RobCrankCase : default(decimal?); }
            set
            {
                if (Entity != null && !Equals(Entity.RobCrankCase, value))
                {
                    Entity.RobCrankCase = value;
                    RaisePropertyChanged(() => RobCrankCase);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="FaopDetail.RobDo"/>
        /// </summary>
        public float? RobDo
        {
            get { return Entity != null ? Entity.RobDo : default(float?); }
            set
            {
                // Float comparison is exact, with no tolerance. For example, 0.1f + 0.2f does not
                // equal 0.3f, so a value recomputed with a last-bit difference is treated as an
                // edit.
                if (Entity != null && !Equals(Entity.RobDo, value))
                {
                    Entity.RobDo = value;
                    RaisePropertyChanged(() => RobDo);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="FaopDetail.RobDomestic"/>
        /// </summary>
        public decimal? RobDomestic
        {
            get { return Entity != null ? Entity.RobDomestic : default(decimal?); }
            set
            {
                // RobDomestic is decimal? while RobDo and RobFo are float?, so the same comparison
                // rules differ between neighbouring ROB fields.
                if (Entity != null && !Equals(Entity.RobDomestic, value))
                {
                    Entity.RobDomestic = value;
                    RaisePropertyChanged(() => RobDomestic);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="FaopDetail.RobFo"/>
        /// </summary>
        public float? RobFo
        {
            get { return Entity != null ? Entity.RobFo : default(float?); }
            set
            {
                if (Entity != null && !Equals(Entity.RobFo, value))
                {
                    // Float assignment, as in RobDo: a value already rounded to float precision is
                    // stored as it is.
                    Entity.RobFo = value;
                    RaisePropertyChanged(() => RobFo);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="FaopDetail.RobGo"/>
        /// </summary>
        public float? RobGo
        {
            get { return Entity != null ? Entity.RobGo : default(float?); }
            set
            {
                if (Entity != null && !Equals(Entity.RobGo, value))
                {
                    Entity.RobGo = value;
                    RaisePropertyChanged(() => RobGo);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="FaopDetail.RobLng"/>
        /// </summary>
        public decimal? RobLng
        {
            get { return Entity != null ? Entity.RobLng : default(decimal?); }
            set
            {
                if (Entity != null && !Equals(Entity.RobLng, value))
                {
                    // RobLng and RobLngCargo are independent entity fields. Nothing here adds or
                    // compares them.
                    Entity.RobLng = value;
                    RaisePropertyChanged(() => RobLng);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="FaopDetail.RobLngCargo"/>
        /// </summary>
        public decimal? RobLngCargo
        {
            get { return Entity != null ? Entity.RobLngCargo : default(decimal?); }
            set
            {
                if (Entity != null && !Equals(Entity.RobLngCargo, value))
                {
                    Entity.RobLngCargo = value;
                    RaisePropertyChanged(() => RobLngCargo);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="FaopDetail.RobLsfo"/>
        /// </summary>
        public float? RobLsfo
        {
            get { return Entity != null ? Entity.RobLsfo : default(float?); }
            set
            {
                if (Entity != null && !Equals(Entity.RobLsfo, value))
                {
                    Entity.RobLsfo = value;
                    RaisePropertyChanged(() => RobLsfo);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="FaopDetail.RobSewage"/>
        /// </summary>
        public decimal? RobSewage
        {
            get { return Entity != null ? Entity.RobSewage : default(decimal?); }
            set
            {
                if (Entity != null && !Equals(Entity.RobSewage, value))
                {
                    Entity.RobSewage = value;
                    RaisePropertyChanged(() => RobSewage);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="FaopDetail.RobSewageGreyWater"/>
        /// </summary>
        public decimal? RobSewageGreyWater
        {
            get { return Entity != null ? Entity.RobSewageGreyWater : default(decimal?); }
            set
            {
                if (Entity != null && !Equals(Entity.RobSewageGreyWater, value))
                {
                    Entity.RobSewageGreyWater = value;
                    RaisePropertyChanged(() => RobSewageGreyWater);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="FaopDetail.RobSlops"/>
        /// </summary>
        public decimal? RobSlops
        {
            get { return Entity != null ? Entity.RobSlops : default(decimal?); }
            set
            {
                if (Entity != null && !Equals(Entity.RobSlops, value))
                {
                    Entity.RobSlops = value;
                    RaisePropertyChanged(() => RobSlops);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="FaopDetail.RobSludge"/>
        /// </summary>
        public decimal? RobSludge
        {
            get { return Entity != null ? Entity.RobSludge : default(decimal?); }
            set
            {
                if (Entity != null && !Equals(Entity.RobSludge, value))
                {
                    Entity.RobSludge = value;
                    RaisePropertyChanged(() => RobSludge);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="FaopDetail.RobTechnical"/>
        /// </summary>
        public float? RobTechnical
        {
            get { return Entity != null ? Entity.RobTechnical : default(float?); }
            set
            {
                // Float, like the other float ROB fields, so the exact-compare rule from RobDo
                // applies.
                if (Entity != null && !Equals(Entity.RobTechnical, value))
                {
                    Entity.RobTechnical = value;
                    RaisePropertyChanged(() => RobTechnical);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="FaopDetail.SpaBallastQty"/>
        /// </summary>
        public decimal? SpaBallastQty
        {
            get { return Entity != null ? Entity.SpaBallastQty : default(decimal?); }
            set
            {
                // SpaBallastQty is read by the ballast rule below. Setting it changes what that
                // rule returns the next time it is evaluated.
                if (Entity != null && !Equals(Entity.SpaBallastQty, value))
                {
                    Entity.SpaBallastQty = value;
                    RaisePropertyChanged(() => SpaBallastQty);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="FaopDetail.SpaCargoQty"/>
        /// </summary>
        public decimal? SpaCargoQty
        {
            get { return Entity != null ? Entity.SpaCargoQty : default(decimal?); }
            set
            {
                // SpaCargoQty is read by the cargo rule below. Null and 0 both count as missing
                // there.
                if (Entity != null && !Equals(Entity.SpaCargoQty, value))
                {
                    Entity.SpaCargoQty = value;
                    RaisePropertyChanged(() => SpaCargoQty);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="FaopDetail.SpaDate"/>
        /// </summary>
        public DateTime? SpaDate
        {
            get { return Entity != null ? Entity.SpaDate : default(DateTime?); }
            set
            {
                // DateTime equality compares ticks only and ignores Kind. A value with the same
                // ticks but a different Kind is therefore not a change, and the entity keeps its
                // old Kind.
                if (Entity != null && !Equals(Entity.SpaDate, value))
                {
                    Entity.SpaDate = value;
                    RaisePropertyChanged(() => SpaDate);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="FaopDetail.SpaGeneralLubeOilRob"/>
        /// </summary>
        public decimal? SpaGeneralLubeOilRob
        {
            get { return Entity != null ? Entity.SpaGeneralLubeOilRob : default(decimal?); }
            set
            {
                if (Entity != null && !Equals(Entity.SpaGeneralLubeOilRob, value))
                {
                    Entity.SpaGeneralLubeOilRob = value;
                    RaisePropertyChanged(() => SpaGeneralLubeOilRob);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="FaopDetail.SpaId"/>
        /// </summary>
        public string SpaId
        {
            get { return Entity != null ? Entity.SpaId : default(string); }
            set
            {
                // Ordinal string compare, so an identifier that differs only in letter case counts
                // as a new value.
                if (Entity != null && !Equals(Entity.SpaId, value))
                {
                    Entity.SpaId = value;
                    RaisePropertyChanged(() => SpaId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="FaopDetail.SpaSecurity"/>
        /// </summary>
        public string SpaSecurity
        {
            get { return Entity != null ? Entity.SpaSecurity : default(string); }
            set
            {
                // Stored as given. Null and "" are different values, so clearing the field one way
                // or the other still marks the record.
                if (Entity != null && !Equals(Entity.SpaSecurity, value))
                {
                    Entity.SpaSecurity = value;
                    RaisePropertyChanged(() => SpaSecurity);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="FaopDetail.TotRev2"/>
        /// </summary>
        public float? TotRev2
        {
            get { return Entity != null ? Entity.TotRev2 : default(float?); }
            set
            {
                // Exact float compare, like the other float fields.
                if (Entity != null && !Equals(Entity.TotRev2, value))
                {
                    Entity.TotRev2 = value;
                    RaisePropertyChanged(() => TotRev2);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="FaopDetail.VesId"/>
        /// </summary>
        public string VesId
        {
            get { return Entity != null ? Entity.VesId : default(string); }
            set
            {
                // Ordinal string compare, like the other string identifiers in this class.
                if (Entity != null && !Equals(Entity.VesId, value))
                {
                    Entity.VesId = value;
                    RaisePropertyChanged(() => VesId);
                    AddConditionalIsDirty();
                }
            }
        }

        #endregion

        /// <summary>
        /// Only the cargo and ballast quantity rules: in NRS mode a loaded vessel reports its cargo, a vessel in ballast its ballast.
        /// </summary>
        public void ResetValidationToCargoAndBallastOnly()
        {
            // ResetValidation runs before the two rules are added, so the rules below are
            // registered onto whatever state it leaves.
            ResetValidation();
            // The flag must be exactly true, so null and false both skip the rule.
            // GetValueOrDefault turns a missing quantity into 0. For example, flag true with the
            // quantity null or 0 gives "Cargo quantity is required.", and 5 gives an empty string.
            // A negative quantity is not 0, so it passes.
            AddPropertyValidation(() => SpaCargoQty, () => CanValidateCargo == true && SpaCargoQty.GetValueOrDefault() == 0 ? "Cargo quantity is required." : string.Empty);
            // Mirrors the cargo rule on its own flag. If both flags are true, both rules apply,
            // and if both stay null, neither reports anything.
            AddPropertyValidation(() => SpaBallastQty, () => CanValidateBallast == true && SpaBallastQty.GetValueOrDefault() == 0 ? "Ballast quantity is required." : string.Empty);
        }

        /// <summary>
        /// The reefer count does not exceed the cargo holds' reefer plugs.
        /// </summary>
        public void AddValidationsForReeferCount()
        {
            // Lifted comparison: ReeferCountCapacity is widened to decimal?, and > returns false
            // when either side is null, so the rule passes until both values are set. For example,
            // 12 against 10 gives "Reefer count cannot be greater than 10.", while 10 against 10
            // passes. ResetValidation is not called here, so this rule is added alongside the
            // existing ones.
            AddPropertyValidation(() => SpaCargoReefer, () => SpaCargoReefer > ReeferCountCapacity ? string.Format("Reefer count cannot be greater than {0}.", ReeferCountCapacity) : string.Empty);
        }

        /// <summary>
        /// <see cref="FaopDetail.SpaCargoReefer"/>
        /// </summary>
        public decimal? SpaCargoReefer
        {
            // SpaCargoReefer is decimal?, so a fractional count such as 10.5 against a capacity of
            // 10 fails the reefer rule.
            get { return Entity != null ? Entity.SpaCargoReefer : default(decimal?); }
            set
            {
                if (Entity != null && !Equals(Entity.SpaCargoReefer, value))
                {
                    Entity.SpaCargoReefer = value;
                    RaisePropertyChanged(() => SpaCargoReefer);
                    // Goes through the same dirty path as the other entity fields. The reefer rule
                    // only sees the new value the next time it runs.
                    AddConditionalIsDirty();
                }
            }
        }

        #region FAOP screen state (previous ROBs, tank capacities, validation flags)

        /// <summary>
        /// The fields from here down hold view-model state only. None of them is written to
        /// FaopDetail, and their setters go through Set rather than the entity-writing pattern
        /// above.
        /// </summary>
        private DateTime? _eventDateForValidation;
        private float? _vesMaxDraft;
        private float? _robPrevSludge;
        private float? _robPrevBilge;
        private float? _robPrevSlops;
        private float? _robPrevSewage;
        private float? _robPrevSewageGreyWater;
        private float? _robPrevAuxLubeOil;
        private float? _robPrevClo;
        private float? _robPrevCrankCase;
        private float? _robPrevGeneralLubeOil;
        private float? _robPrevDo;
        private float? _robPrevDomestic;
        private float? _robPrevFo;
        private float? _robPrevGo;
        private float? _robPrevLng;
        private float? _robPrevLsfo;
        private float? _robPrevTechnical;
        private float? _cLOLuboilCapacity;
        private float? _auxLuboilCapacity;
        private float? _fWTechnicalCapacity;
        private float? _fWDomesticCapacity;
        private float? _lngCapacity;
        private float? _lngCargoCapacity;
        private float? _doCapacity;
        private float? _goCapacity;
        private float? _lsfoCapacity;
        private float? _foCapacity;
        private float? _crankLuboilCapacity;
        private float? _sludgeCapacity;
        private float? _bilgeCapacity;
        private float? _slopsCapacity;
        private float? _sewageCapacity;
        private float? _generalLubOilCapacity;
        private float? _sewageCapacityGreyWater;
        private decimal? _ballastTankCapacity;
        /// <summary>
        /// Starts as null, and while it is null the reefer rule always passes, as traced at the
        /// AddValidationsForReeferCount rule.
        /// </summary>
        private int? _reeferCountCapacity;
        private int? _nonReeferCapacity;
        /// <summary>
        /// Both flags start as null. Because the rules test for exactly true, cargo and ballast
        /// checks stay off until a caller sets true.
        /// </summary>
        private bool? _canValidateCargo;
        private bool? _canValidateBallast;

        public DateTime? EventDateForValidation
        {
            get => _eventDateForValidation;
            // Set receives the property expression and the backing field. These setters call
            // neither AddConditionalIsDirty nor the entity, so changing them does not go through
            // the entity dirty path here.
            set => Set(() => EventDateForValidation, ref _eventDateForValidation, value);
        }

        /// <summary>
        /// A float? held beside the entity's decimal? draft values. The two are separate, and
        /// nothing here converts between them.
        /// </summary>
        public float? VesMaxDraft
        {
            get => _vesMaxDraft;
            set => Set(() => VesMaxDraft, ref _vesMaxDraft, value);
        }

        /// <summary>
        /// The RobPrev values are float?, while several current ROB fields on the entity are
        /// decimal?, so comparing a previous value with a current one needs a conversion.
        /// </summary>
        public float? RobPrevSludge
        {
            get => _robPrevSludge;
            set => Set(() => RobPrevSludge, ref _robPrevSludge, value);
        }

        public float? RobPrevBilge
        {
            get => _robPrevBilge;
            set => Set(() => RobPrevBilge, ref _robPrevBilge, value);
        }

        public float? RobPrevSlops
        {
            get => _robPrevSlops;
            set => Set(() => RobPrevSlops, ref _robPrevSlops, value);
        }

        public float? RobPrevSewage
        {
            get => _robPrevSewage;
            set => Set(() => RobPrevSewage, ref _robPrevSewage, value);
        }

        public float? RobPrevSewageGreyWater
        {
            get => _robPrevSewageGreyWater;
            set => Set(() => RobPrevSewageGreyWater, ref _robPrevSewageGreyWater, value);
        }

        public float? RobPrevAuxLubeOil
        {
            get => _robPrevAuxLubeOil;
            set => Set(() => RobPrevAuxLubeOil, ref _robPrevAuxLubeOil, value);
        }

        public float? RobPrevClo
        {
            get => _robPrevClo;
            set => Set(() => RobPrevClo, ref _robPrevClo, value);
        }

        public float? RobPrevCrankCase
        {
            get => _robPrevCrankCase;
            set => Set(() => RobPrevCrankCase, ref _robPrevCrankCase, value);
        }

        public float? RobPrevGeneralLubeOil
        {
            get => _robPrevGeneralLubeOil;
            set => Set(() => RobPrevGeneralLubeOil, ref _robPrevGeneralLubeOil, value);
        }

        public float? RobPrevDo
        {
            get => _robPrevDo;
            set => Set(() => RobPrevDo, ref _robPrevDo, value);
        }

        public float? RobPrevDomestic
        {
            get => _robPrevDomestic;
            set => Set(() => RobPrevDomestic, ref _robPrevDomestic, value);
        }

        public float? RobPrevFo
        {
            get => _robPrevFo;
            set => Set(() => RobPrevFo, ref _robPrevFo, value);
        }

        public float? RobPrevGo
        {
            get => _robPrevGo;
            set => Set(() => RobPrevGo, ref _robPrevGo, value);
        }

        public float? RobPrevLng
        {
            get => _robPrevLng;
            set => Set(() => RobPrevLng, ref _robPrevLng, value);
        }

        public float? RobPrevLsfo
        {
            get => _robPrevLsfo;
            set => Set(() => RobPrevLsfo, ref _robPrevLsfo, value);
        }

        public float? RobPrevTechnical
        {
            get => _robPrevTechnical;
            set => Set(() => RobPrevTechnical, ref _robPrevTechnical, value);
        }

        /// <summary>
        /// The capacity values are float? and live only on the view model, so reloading the entity
        /// leaves them as they were.
        /// </summary>
        public float? CLOLuboilCapacity
        {
            get => _cLOLuboilCapacity;
            set => Set(() => CLOLuboilCapacity, ref _cLOLuboilCapacity, value);
        }

        public float? AuxLuboilCapacity
        {
            get => _auxLuboilCapacity;
            set => Set(() => AuxLuboilCapacity, ref _auxLuboilCapacity, value);
        }

        public float? FWTechnicalCapacity
        {
            get => _fWTechnicalCapacity;
            set => Set(() => FWTechnicalCapacity, ref _fWTechnicalCapacity, value);
        }

        public float? FWDomesticCapacity
        {
            get => _fWDomesticCapacity;
            set => Set(() => FWDomesticCapacity, ref _fWDomesticCapacity, value);
        }

        public float? LngCapacity
        {
            get => _lngCapacity;
            set => Set(() => LngCapacity, ref _lngCapacity, value);
        }

        public float? LngCargoCapacity
        {
            get => _lngCargoCapacity;
            set => Set(() => LngCargoCapacity, ref _lngCargoCapacity, value);
        }

        public float? DoCapacity
        {
            get => _doCapacity;
            set => Set(() => DoCapacity, ref _doCapacity, value);
        }

        public float? GoCapacity
        {
            get => _goCapacity;
            set => Set(() => GoCapacity, ref _goCapacity, value);
        }

        public float? LsfoCapacity
        {
            get => _lsfoCapacity;
            set => Set(() => LsfoCapacity, ref _lsfoCapacity, value);
        }

        public float? FoCapacity
        {
            get => _foCapacity;
            set => Set(() => FoCapacity, ref _foCapacity, value);
        }

        public float? CrankLuboilCapacity
        {
            get => _crankLuboilCapacity;
            set => Set(() => CrankLuboilCapacity, ref _crankLuboilCapacity, value);
        }

        public float? SludgeCapacity
        {
            get => _sludgeCapacity;
            set => Set(() => SludgeCapacity, ref _sludgeCapacity, value);
        }

        public float? BilgeCapacity
        {
            get => _bilgeCapacity;
            set => Set(() => BilgeCapacity, ref _bilgeCapacity, value);
        }

        public float? SlopsCapacity
        {
            get => _slopsCapacity;
            set => Set(() => SlopsCapacity, ref _slopsCapacity, value);
        }

        public float? SewageCapacity
        {
            get => _sewageCapacity;
            set => Set(() => SewageCapacity, ref _sewageCapacity, value);
        }

        public float? GeneralLubOilCapacity
        {
            get => _generalLubOilCapacity;
            set => Set(() => GeneralLubOilCapacity, ref _generalLubOilCapacity, value);
        }

        public float? SewageCapacityGreyWater
        {
            get => _sewageCapacityGreyWater;
            set => Set(() => SewageCapacityGreyWater, ref _sewageCapacityGreyWater, value);
        }

        /// <summary>
        /// Unlike the float? capacities around it, this one is decimal?, the same type as
        /// SpaBallastQty.
        /// </summary>
        public decimal? BallastTankCapacity
        {
            get => _ballastTankCapacity;
            set => Set(() => BallastTankCapacity, ref _ballastTankCapacity, value);
        }

        /// <summary>
        /// The reefer rule reads this value each time it runs, and its message prints the capacity
        /// current at that moment.
        /// </summary>
        public int? ReeferCountCapacity
        {
            get => _reeferCountCapacity;
            set => Set(() => ReeferCountCapacity, ref _reeferCountCapacity, value);
        }

        /// <summary>
        /// An int? capacity kept beside the reefer capacity. Nothing here adds the two together.
        /// </summary>
        public int? NonReeferCapacity
        {
            get => _nonReeferCapacity;
            set => Set(() => NonReeferCapacity, ref _nonReeferCapacity, value);
        }

        /// <summary>
        /// The cargo rule reads this flag at each evaluation, so switching it between true and null
        /// turns the cargo check on and off.
        /// </summary>
        public bool? CanValidateCargo
        {
            get => _canValidateCargo;
            set => Set(() => CanValidateCargo, ref _canValidateCargo, value);
        }

        /// <summary>
        /// The ballast rule reads this flag at each evaluation. Only true enables the check; false
        /// behaves the same as null.
        /// </summary>
        public bool? CanValidateBallast
        {
            get => _canValidateBallast;
            set => Set(() => CanValidateBallast, ref _canValidateBallast, value);
        }

        #endregion
    }
}
