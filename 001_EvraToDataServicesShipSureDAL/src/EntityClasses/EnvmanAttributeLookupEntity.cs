/*
 * Defines the LLBLGen Pro entity for an EnvmanAttributeLookup row. It is a partial class deriving
 * from CommonEntityBase that holds one EntityCollection field per related entity set, a type-wide
 * pair of custom-property dictionaries and a per-instance validation-rule map. Every public
 * constructor passes the entity name to the base class and then calls InitClassEmpty with whatever
 * validator and fields object it received, so all setup goes through one path. The two key-taking
 * constructors also assign EalId afterwards. The static constructor calls
 * SetupCustomPropertyHashtables once, before any instance exists. The protected serialization
 * constructor restores base state first; then, unless fast serialization optimization is active,
 * it reads each collection back under its field name and finishes with FixupDeserialization.
 */
namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
    using SD.LLBLGen.Pro.ORMSupportClasses;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Runtime.Serialization;
    using EvraTo.DataServices.ShipSure.DAL.HelperClasses;

    /// <summary>Entity class which represents the entity 'EnvmanAttributeLookup'.<br/><br/></summary>
    public partial class EnvmanAttributeLookupEntity : CommonEntityBase
    {
        /// <summary>
        /// Each of these fields holds entities of one related type. Among the constructors in this
        /// class, only the deserialization constructor assigns them, and it skips them entirely
        /// when fast serialization optimization is on. None of the public constructors' own bodies
        /// set them.
        /// </summary>
        private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<RENTEVIAAuditLogEntity> _renteViaAuditLogs;
        private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<RenteviaDetailEntity> _renteviaDetails;
        /// <summary>
        /// _renteviaDetails and _renteviaDetails_ share an element type but are distinct fields
        /// with distinct serialization keys. The trailing underscore is part of the key string, so
        /// renaming either field means changing its GetValue name to match; otherwise GetValue
        /// throws for data stored under the old name.
        /// </summary>
        private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<RenteviaDetailEntity> _renteviaDetails_;
        private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<RenteviaEquipmentDetailEntity> _renteviaEquipmentDetails;
        private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<RenteviaLatLongDetailEntity> _renteviaLatLongDetails;
        private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<RenteviaTankDetailEntity> _renteviaTankDetails;
        private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EnvmanAdditionalDetailLibraryEntity> _envmanAdditionalDetailLibraries;
        private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EnvmanAdvnotificationheaderEntity> _envmanAdvnotificationheaders;
        private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EnvmanGarbageDescriptionEntity> _envmanGarbageDescriptions;
        private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EnvmanGarbrecordEntity> _envmanGarbrecords;
        private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EnvmanInadportheaderEntity> _envmanInadportheaders;
        private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EnvmanInternalWasteDischargeEntity> _envmanInternalWasteDischarges;
        /// <summary>
        /// Four collections of EnvmanInternalWasteDischargeEntity sit side by side here and differ
        /// only by suffix. Code that needs related discharges must pick the specific field, because
        /// nothing in this class merges them.
        /// </summary>
        private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EnvmanInternalWasteDischargeEntity> _envmanInternalWasteDischargesMethodApplied;
        private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EnvmanInternalWasteDischargeEntity> _envmanInternalWasteDischargesSourceType;
        private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EnvmanInternalWasteDischargeEntity> _envmanInternalWasteDischargesToTankType;
        private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EnvmanlogbookDistanceRuleEntity> _envmanlogbookDistanceRules;
        /// <summary>
        /// The digit suffix, like the underscore suffixes elsewhere, only separates two same-typed
        /// collections. The deserialization constructor reads this field under the exact name
        /// _envmanlogbookDistanceRules1.
        /// </summary>
        private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EnvmanlogbookDistanceRuleEntity> _envmanlogbookDistanceRules1;
        /// <summary>
        /// Same-typed groups such as these three ENVMANLogbookSignOffDetailEntity collections also
        /// differ in naming style, since the first uses a capitalized prefix. The serialization
        /// keys copy each spelling case for case, because SerializationInfo matches names
        /// case-sensitively.
        /// </summary>
        private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ENVMANLogbookSignOffDetailEntity> _eNVMANLogbookSignOffDetails;
        private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ENVMANLogbookSignOffDetailEntity> _envmanlogbookSignOffDetailsAnnexure;
        private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ENVMANLogbookSignOffDetailEntity> _envmanlogbookSignOffDetailsStatus;
        private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ENVMANLogbookSignOffStatusDetailEntity> _envmanlogbookSignOffStatusDetailsAnnexure;
        private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ENVMANLogbookSignOffStatusDetailEntity> _envmanlogbookSignOffStatusDetailsLogbookType;
        private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ENVMANLogbookSignOffStatusDetailEntity> _envmanlogbookSignOffStatusDetailsStatus;
        private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EnvmanOilheaderEntity> _envmanOilheaders;
        private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EnvmanOilitmEntity> _envmanOilitms;
        private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EnvmanOzonrecordEntity> _envmanOzonrecords;
        /// <summary>
        /// These three EnvmanOzonrecordEntity collections are told apart only by zero, one or two
        /// trailing underscores. Keep that spelling in step with the key strings in the
        /// deserialization constructor, where a dropped underscore silently reads a different one
        /// of the three.
        /// </summary>
        private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EnvmanOzonrecordEntity> _envmanOzonrecords_;
        private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EnvmanOzonrecordEntity> _envmanOzonrecords__;
        private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EnvmanRectypeEntity> _envmanRectypes;
        private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EnvmanRectypeEntity> _envmanRectypesAnnexure;
        private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EnvmanSewagerecordEntity> _envmanSewagerecords;
        private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EnvmanSewagerecordEntity> _envmanSewagerecords_;
        private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EnvmanSewagerecordEntity> _envmanSewagerecords__;
        private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<SeaRuleRegionEntity> _seaRuleRegions;
        private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<SeaRuleRegionEntity> _seaRuleRegions_;
        private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<SeaRuleRegionWasteDischargeDistanceEntity> _seaRuleRegionWasteDischargeDistances;
        private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<SeaRuleRegionWasteDischargeMappingEntity> _seaRuleRegionWasteDischargeMappings;
        private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<SeaWasteCategoryRegionEntity> _seaWasteCategoryRegions;
        private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<SeaWasteDischargeTypeEntity> _seaWasteDischargeTypes;
        private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PosBunkerEntity> _posBunkers;
        private bool _isValid;

        /// <summary>
        /// Being static, one instance of each dictionary is shared by every
        /// EnvmanAttributeLookupEntity object. The static constructor arranges them through
        /// SetupCustomPropertyHashtables.
        /// </summary>
        private static System.Collections.Generic.Dictionary<string, string> _customProperties;
        /// <summary>
        /// This is a two-level map: the outer string key selects an inner string-to-string
        /// dictionary. A lookup therefore needs both keys, and the outer one must exist first, or
        /// the Dictionary indexer throws KeyNotFoundException.
        /// </summary>
        private static System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> _fieldsCustomProperties;

        #region Class Property Declarations


        #endregion
        #region Static Constructor
        /// <summary>
        /// The runtime runs a static constructor once for the type, before the first instance is
        /// created or any static member is referenced. So SetupCustomPropertyHashtables has already
        /// run before any constructor below executes.
        /// </summary>
        static EnvmanAttributeLookupEntity()
        {
            // If this call throws, the type becomes unusable, and every later attempt to use
            // EnvmanAttributeLookupEntity raises TypeInitializationException.
            SetupCustomPropertyHashtables();
        }
        #endregion

        /// <summary>
        /// Instance field initializers run before the base constructor call, so this map already
        /// exists while the CommonEntityBase constructor and InitClassEmpty run. Keys are strings
        /// and each value is a delegate that produces a string when invoked. Because the field is
        /// readonly, the reference cannot be swapped, though entries can still be added or removed.
        /// </summary>
        private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();

        #region Constructors

        /// <summary>Creates a new <see cref="EnvmanAttributeLookupEntity"/> instance.</summary>
        public EnvmanAttributeLookupEntity() : base("EnvmanAttributeLookupEntity")
        {
            // Every constructor passes the same literal entity name to base. Here InitClassEmpty
            // receives null for both the validator and the fields object.
            this.InitClassEmpty(null, null);
        }
        /// <summary>Creates a new <see cref="EnvmanAttributeLookupEntity"/> instance.</summary>
        /// <param name="fields">Fields object to set as the fields for this entity.</param>
        public EnvmanAttributeLookupEntity(IEntityFields2 fields) : base("EnvmanAttributeLookupEntity")
        {
            // The caller's fields object is passed on as is, with no null check. A null argument
            // therefore reaches InitClassEmpty exactly as in the parameterless constructor.
            this.InitClassEmpty(null, fields);
        }

        /// <summary>Creates a new <see cref="EnvmanAttributeLookupEntity"/> instance.</summary>
        /// <param name="validator">The custom validator object for this EnvmanAttributeLookupEntity</param>
        public EnvmanAttributeLookupEntity(IValidator validator) : base("EnvmanAttributeLookupEntity")
        {
            // This follows the parameterless path but passes the caller's validator. A null
            // validator makes it identical to new EnvmanAttributeLookupEntity().
            this.InitClassEmpty(validator, null);
        }

        /// <summary>Creates a new <see cref="EnvmanAttributeLookupEntity"/> instance.</summary>
        /// <param name="ealId">PK value for EnvmanAttributeLookup which data should be fetched into this EnvmanAttributeLookup object</param>
        public EnvmanAttributeLookupEntity(System.String ealId) : base("EnvmanAttributeLookupEntity")
        {
            // For example, new EnvmanAttributeLookupEntity("A1") runs InitClassEmpty(null, null)
            // exactly as the parameterless constructor does, then sets EalId to "A1". The
            // assignment comes last, so nothing that runs afterwards in this constructor can undo
            // it.
            this.InitClassEmpty(null, null);
            // Only the key value is assigned, and this constructor reads from no store. The other
            // fields keep whatever InitClassEmpty left until something fetches the entity.
            this.EalId = ealId;
        }

        /// <summary>Creates a new <see cref="EnvmanAttributeLookupEntity"/> instance.</summary>
        /// <param name="ealId">PK value for EnvmanAttributeLookup which data should be fetched into this EnvmanAttributeLookup object</param>
        /// <param name="validator">The custom validator object for this EnvmanAttributeLookupEntity</param>
        public EnvmanAttributeLookupEntity(System.String ealId, IValidator validator) : base("EnvmanAttributeLookupEntity")
        {
            // This combines the two paths above. The validator goes to InitClassEmpty with no
            // fields object, and then the key is assigned, in that same order.
            this.InitClassEmpty(validator, null);
            this.EalId = ealId;
        }
        /// <summary>Protected constructor for deserialization.</summary>
        /// <param name="info">Serialization info.</param>
        /// <param name="context">Serialization context.</param>
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected EnvmanAttributeLookupEntity(SerializationInfo info, StreamingContext context) : base(info, context)
        {
            // base(info, context) has already restored base-class state before this line. Under
            // SerializationOptimization.Fast the whole block is skipped: no collection field is
            // read and FixupDeserialization is not called. Every related collection field
            // therefore keeps its default null value once this constructor's body finishes.
            if (SerializationHelper.Optimization != SerializationOptimization.Fast)
            {
                // SerializationInfo.GetValue returns object and throws SerializationException when
                // no entry has the given name, so each string must match the stored name exactly.
                // The cast then restores the concrete collection type, and an entry stored as null
                // comes back as null.
                _renteViaAuditLogs = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<RENTEVIAAuditLogEntity>)info.GetValue("_renteViaAuditLogs", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<RENTEVIAAuditLogEntity>));
                _renteviaDetails = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<RenteviaDetailEntity>)info.GetValue("_renteviaDetails", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<RenteviaDetailEntity>));
                _renteviaDetails_ = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<RenteviaDetailEntity>)info.GetValue("_renteviaDetails_", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<RenteviaDetailEntity>));
                _renteviaEquipmentDetails = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<RenteviaEquipmentDetailEntity>)info.GetValue("_renteviaEquipmentDetails", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<RenteviaEquipmentDetailEntity>));
                _renteviaLatLongDetails = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<RenteviaLatLongDetailEntity>)info.GetValue("_renteviaLatLongDetails", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<RenteviaLatLongDetailEntity>));
                _renteviaTankDetails = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<RenteviaTankDetailEntity>)info.GetValue("_renteviaTankDetails", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<RenteviaTankDetailEntity>));
                _envmanAdditionalDetailLibraries = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EnvmanAdditionalDetailLibraryEntity>)info.GetValue("_envmanAdditionalDetailLibraries", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EnvmanAdditionalDetailLibraryEntity>));
                _envmanAdvnotificationheaders = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EnvmanAdvnotificationheaderEntity>)info.GetValue("_envmanAdvnotificationheaders", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EnvmanAdvnotificationheaderEntity>));
                _envmanGarbageDescriptions = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EnvmanGarbageDescriptionEntity>)info.GetValue("_envmanGarbageDescriptions", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EnvmanGarbageDescriptionEntity>));
                _envmanGarbrecords = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EnvmanGarbrecordEntity>)info.GetValue("_envmanGarbrecords", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EnvmanGarbrecordEntity>));
                _envmanInadportheaders = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EnvmanInadportheaderEntity>)info.GetValue("_envmanInadportheaders", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EnvmanInadportheaderEntity>));
                // The four discharge collections are read under four distinct keys, each matching
                // the field it assigns. Copying a line and forgetting to change the key would fill
                // two fields from the same entry.
                _envmanInternalWasteDischarges = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EnvmanInternalWasteDischargeEntity>)info.GetValue("_envmanInternalWasteDischarges", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EnvmanInternalWasteDischargeEntity>));
                _envmanInternalWasteDischargesMethodApplied = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EnvmanInternalWasteDischargeEntity>)info.GetValue("_envmanInternalWasteDischargesMethodApplied", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EnvmanInternalWasteDischargeEntity>));
                _envmanInternalWasteDischargesSourceType = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EnvmanInternalWasteDischargeEntity>)info.GetValue("_envmanInternalWasteDischargesSourceType", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EnvmanInternalWasteDischargeEntity>));
                _envmanInternalWasteDischargesToTankType = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EnvmanInternalWasteDischargeEntity>)info.GetValue("_envmanInternalWasteDischargesToTankType", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EnvmanInternalWasteDischargeEntity>));
                _envmanlogbookDistanceRules = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EnvmanlogbookDistanceRuleEntity>)info.GetValue("_envmanlogbookDistanceRules", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EnvmanlogbookDistanceRuleEntity>));
                // This reads the digit-suffixed key. _envmanlogbookDistanceRules, on the line
                // above, is a separate entry with its own key.
                _envmanlogbookDistanceRules1 = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EnvmanlogbookDistanceRuleEntity>)info.GetValue("_envmanlogbookDistanceRules1", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EnvmanlogbookDistanceRuleEntity>));
                _eNVMANLogbookSignOffDetails = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ENVMANLogbookSignOffDetailEntity>)info.GetValue("_eNVMANLogbookSignOffDetails", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ENVMANLogbookSignOffDetailEntity>));
                _envmanlogbookSignOffDetailsAnnexure = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ENVMANLogbookSignOffDetailEntity>)info.GetValue("_envmanlogbookSignOffDetailsAnnexure", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ENVMANLogbookSignOffDetailEntity>));
                _envmanlogbookSignOffDetailsStatus = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ENVMANLogbookSignOffDetailEntity>)info.GetValue("_envmanlogbookSignOffDetailsStatus", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ENVMANLogbookSignOffDetailEntity>));
                _envmanlogbookSignOffStatusDetailsAnnexure = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ENVMANLogbookSignOffStatusDetailEntity>)info.GetValue("_envmanlogbookSignOffStatusDetailsAnnexure", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ENVMANLogbookSignOffStatusDetailEntity>));
                _envmanlogbookSignOffStatusDetailsLogbookType = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ENVMANLogbookSignOffStatusDetailEntity>)info.GetValue("_envmanlogbookSignOffStatusDetailsLogbookType", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ENVMANLogbookSignOffStatusDetailEntity>));
                _envmanlogbookSignOffStatusDetailsStatus = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ENVMANLogbookSignOffStatusDetailEntity>)info.GetValue("_envmanlogbookSignOffStatusDetailsStatus", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ENVMANLogbookSignOffStatusDetailEntity>));
                _envmanOilheaders = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EnvmanOilheaderEntity>)info.GetValue("_envmanOilheaders", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EnvmanOilheaderEntity>));
                _envmanOilitms = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EnvmanOilitmEntity>)info.GetValue("_envmanOilitms", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EnvmanOilitmEntity>));
                _envmanOzonrecords = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EnvmanOzonrecordEntity>)info.GetValue("_envmanOzonrecords", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EnvmanOzonrecordEntity>));
                // The number of underscores is the only difference between these three keys. Each
                // line must use the key of the field it assigns.
                _envmanOzonrecords_ = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EnvmanOzonrecordEntity>)info.GetValue("_envmanOzonrecords_", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EnvmanOzonrecordEntity>));
                _envmanOzonrecords__ = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EnvmanOzonrecordEntity>)info.GetValue("_envmanOzonrecords__", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EnvmanOzonrecordEntity>));
                _envmanRectypes = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EnvmanRectypeEntity>)info.GetValue("_envmanRectypes", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EnvmanRectypeEntity>));
                _envmanRectypesAnnexure = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EnvmanRectypeEntity>)info.GetValue("_envmanRectypesAnnexure", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EnvmanRectypeEntity>));
                _envmanSewagerecords = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EnvmanSewagerecordEntity>)info.GetValue("_envmanSewagerecords", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EnvmanSewagerecordEntity>));
                _envmanSewagerecords_ = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EnvmanSewagerecordEntity>)info.GetValue("_envmanSewagerecords_", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EnvmanSewagerecordEntity>));
                _envmanSewagerecords__ = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EnvmanSewagerecordEntity>)info.GetValue("_envmanSewagerecords__", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EnvmanSewagerecordEntity>));
                // SerializationInfo looks entries up by name, so the order of these reads does not
                // matter to it. What does matter is that every field is read before the fixup call
                // at the end of the block.
                _seaRuleRegions = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<SeaRuleRegionEntity>)info.GetValue("_seaRuleRegions", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<SeaRuleRegionEntity>));
                _seaRuleRegions_ = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<SeaRuleRegionEntity>)info.GetValue("_seaRuleRegions_", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<SeaRuleRegionEntity>));
                _seaRuleRegionWasteDischargeDistances = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<SeaRuleRegionWasteDischargeDistanceEntity>)info.GetValue("_seaRuleRegionWasteDischargeDistances", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<SeaRuleRegionWasteDischargeDistanceEntity>));
                _seaRuleRegionWasteDischargeMappings = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<SeaRuleRegionWasteDischargeMappingEntity>)info.GetValue("_seaRuleRegionWasteDischargeMappings", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<SeaRuleRegionWasteDischargeMappingEntity>));
                _seaWasteCategoryRegions = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<SeaWasteCategoryRegionEntity>)info.GetValue("_seaWasteCategoryRegions", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<SeaWasteCategoryRegionEntity>));
                _seaWasteDischargeTypes = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<SeaWasteDischargeTypeEntity>)info.GetValue("_seaWasteDischargeTypes", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<SeaWasteDischargeTypeEntity>));
                // This is the last collection read. A collection field added to the class is
                // restored here only if it gets a GetValue line like this one inside the block,
                // before FixupDeserialization.
                _posBunkers = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PosBunkerEntity>)info.GetValue("_posBunkers", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PosBunkerEntity>));
                // This runs once, after all the collection fields above are assigned, and receives
                // the field-info provider from FieldInfoProviderSingleton.GetInstance(). Because
                // it sits inside the if, it too is skipped under fast optimization.
                base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
            }
        }


        #endregion
    }
}
