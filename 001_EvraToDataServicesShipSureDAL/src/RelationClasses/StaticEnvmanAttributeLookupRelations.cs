/*
 * Holds one shared IEntityRelation for each listed relation property of
 * EnvmanAttributeLookupRelations, for reuse in syncing. Each static readonly field is filled by
 * creating a new EnvmanAttributeLookupRelations and reading one property. The relation object is
 * therefore built once and shared by every reader of that field, instead of being rebuilt on each
 * access. The explicit, empty static constructor makes C# run all field initializers in textual
 * order just before the class is first used, rather than at a time the runtime chooses.
 */
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL;


namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticEnvmanAttributeLookupRelations
	{
		/// <summary>
		/// Every initializer constructs its own EnvmanAttributeLookupRelations instance, so no
		/// field depends on another field having been set first, and reordering the lines does not
		/// change any value.
		/// </summary>
		internal static readonly IEntityRelation RENTEVIAAuditLogEntityUsingEalIdStatic = new EnvmanAttributeLookupRelations().RENTEVIAAuditLogEntityUsingEalId;
		internal static readonly IEntityRelation RenteviaDetailEntityUsingEalIdStatic = new EnvmanAttributeLookupRelations().RenteviaDetailEntityUsingEalId;
		/// <summary>
		/// Same target entity as the field above but a differently named source property; both are
		/// kept so a caller selects the relation by the full field name, not by entity.
		/// </summary>
		internal static readonly IEntityRelation RenteviaDetailEntityUsingEalIdRegionStatic = new EnvmanAttributeLookupRelations().RenteviaDetailEntityUsingEalIdRegion;
		internal static readonly IEntityRelation RenteviaEquipmentDetailEntityUsingEalIdStatic = new EnvmanAttributeLookupRelations().RenteviaEquipmentDetailEntityUsingEalId;
		internal static readonly IEntityRelation RenteviaLatLongDetailEntityUsingEalIdStatic = new EnvmanAttributeLookupRelations().RenteviaLatLongDetailEntityUsingEalId;
		internal static readonly IEntityRelation RenteviaTankDetailEntityUsingEalIdStatic = new EnvmanAttributeLookupRelations().RenteviaTankDetailEntityUsingEalId;
		/// <summary>
		/// Several fields from here on end in Status but belong to different target entities; only
		/// the complete field name identifies which shared relation is meant.
		/// </summary>
		internal static readonly IEntityRelation EnvmanAdditionalDetailLibraryEntityUsingEalIdAnswerTypeStatic = new EnvmanAttributeLookupRelations().EnvmanAdditionalDetailLibraryEntityUsingEalIdAnswerType;
		internal static readonly IEntityRelation EnvmanAdvnotificationheaderEntityUsingEalIdStatusStatic = new EnvmanAttributeLookupRelations().EnvmanAdvnotificationheaderEntityUsingEalIdStatus;
		internal static readonly IEntityRelation EnvmanGarbageDescriptionEntityUsingEalIdStatic = new EnvmanAttributeLookupRelations().EnvmanGarbageDescriptionEntityUsingEalId;
		internal static readonly IEntityRelation EnvmanGarbrecordEntityUsingEalIdStatusStatic = new EnvmanAttributeLookupRelations().EnvmanGarbrecordEntityUsingEalIdStatus;
		internal static readonly IEntityRelation EnvmanInadportheaderEntityUsingEalIdStatusStatic = new EnvmanAttributeLookupRelations().EnvmanInadportheaderEntityUsingEalIdStatus;
		/// <summary>
		/// The next four fields share the EnvmanInternalWasteDischarge target and differ only in
		/// their property suffix; each holds a distinct relation object, so swapping one for
		/// another joins a different pairing.
		/// </summary>
		internal static readonly IEntityRelation EnvmanInternalWasteDischargeEntityUsingEalIdTankTypeStatic = new EnvmanAttributeLookupRelations().EnvmanInternalWasteDischargeEntityUsingEalIdTankType;
		internal static readonly IEntityRelation EnvmanInternalWasteDischargeEntityUsingEalIdMethodAppliedStatic = new EnvmanAttributeLookupRelations().EnvmanInternalWasteDischargeEntityUsingEalIdMethodApplied;
		internal static readonly IEntityRelation EnvmanInternalWasteDischargeEntityUsingEalIdSourceTypeStatic = new EnvmanAttributeLookupRelations().EnvmanInternalWasteDischargeEntityUsingEalIdSourceType;
		internal static readonly IEntityRelation EnvmanInternalWasteDischargeEntityUsingEalIdToTankTypeStatic = new EnvmanAttributeLookupRelations().EnvmanInternalWasteDischargeEntityUsingEalIdToTankType;
		/// <summary>
		/// Two fields point at the same EnvmanlogbookDistanceRule target, one with no suffix and
		/// one ending in Rule; each is read from its own property.
		/// </summary>
		internal static readonly IEntityRelation EnvmanlogbookDistanceRuleEntityUsingEalIdStatic = new EnvmanAttributeLookupRelations().EnvmanlogbookDistanceRuleEntityUsingEalId;
		internal static readonly IEntityRelation EnvmanlogbookDistanceRuleEntityUsingEalIdRuleStatic = new EnvmanAttributeLookupRelations().EnvmanlogbookDistanceRuleEntityUsingEalIdRule;
		/// <summary>
		/// Three ENVMANLogbookSignOffDetail relations follow, and then three
		/// ENVMANLogbookSignOffStatusDetail relations whose suffixes appear in a different order,
		/// so take the field by name, not by position.
		/// </summary>
		internal static readonly IEntityRelation ENVMANLogbookSignOffDetailEntityUsingEalIdLogbookTypeStatic = new EnvmanAttributeLookupRelations().ENVMANLogbookSignOffDetailEntityUsingEalIdLogbookType;
		internal static readonly IEntityRelation ENVMANLogbookSignOffDetailEntityUsingEalIdAnnexureStatic = new EnvmanAttributeLookupRelations().ENVMANLogbookSignOffDetailEntityUsingEalIdAnnexure;
		internal static readonly IEntityRelation ENVMANLogbookSignOffDetailEntityUsingEalIdStatusStatic = new EnvmanAttributeLookupRelations().ENVMANLogbookSignOffDetailEntityUsingEalIdStatus;
		internal static readonly IEntityRelation ENVMANLogbookSignOffStatusDetailEntityUsingEalIdAnnexureStatic = new EnvmanAttributeLookupRelations().ENVMANLogbookSignOffStatusDetailEntityUsingEalIdAnnexure;
		internal static readonly IEntityRelation ENVMANLogbookSignOffStatusDetailEntityUsingEalIdLogbookTypeStatic = new EnvmanAttributeLookupRelations().ENVMANLogbookSignOffStatusDetailEntityUsingEalIdLogbookType;
		internal static readonly IEntityRelation ENVMANLogbookSignOffStatusDetailEntityUsingEalIdStatusStatic = new EnvmanAttributeLookupRelations().ENVMANLogbookSignOffStatusDetailEntityUsingEalIdStatus;
		internal static readonly IEntityRelation EnvmanOilheaderEntityUsingEalIdStatusStatic = new EnvmanAttributeLookupRelations().EnvmanOilheaderEntityUsingEalIdStatus;
		internal static readonly IEntityRelation EnvmanOilitmEntityUsingEalIdOptionTypeStatic = new EnvmanAttributeLookupRelations().EnvmanOilitmEntityUsingEalIdOptionType;
		internal static readonly IEntityRelation EnvmanOzonrecordEntityUsingEalIdStatusStatic = new EnvmanAttributeLookupRelations().EnvmanOzonrecordEntityUsingEalIdStatus;
		/// <summary>
		/// Three relations share the EnvmanOzonrecord target and are told apart only by their
		/// Status, Activity and Category suffixes.
		/// </summary>
		internal static readonly IEntityRelation EnvmanOzonrecordEntityUsingEalIdActivityStatic = new EnvmanAttributeLookupRelations().EnvmanOzonrecordEntityUsingEalIdActivity;
		internal static readonly IEntityRelation EnvmanOzonrecordEntityUsingEalIdCategoryStatic = new EnvmanAttributeLookupRelations().EnvmanOzonrecordEntityUsingEalIdCategory;
		internal static readonly IEntityRelation EnvmanRectypeEntityUsingEalIdGroupParentStatic = new EnvmanAttributeLookupRelations().EnvmanRectypeEntityUsingEalIdGroupParent;
		internal static readonly IEntityRelation EnvmanRectypeEntityUsingEalIdAnnexureStatic = new EnvmanAttributeLookupRelations().EnvmanRectypeEntityUsingEalIdAnnexure;
		/// <summary>
		/// Three relations share the EnvmanSewagerecord target, with the Status, SewageType and
		/// SpecialArea suffixes, each read from its own property.
		/// </summary>
		internal static readonly IEntityRelation EnvmanSewagerecordEntityUsingEalIdStatusStatic = new EnvmanAttributeLookupRelations().EnvmanSewagerecordEntityUsingEalIdStatus;
		internal static readonly IEntityRelation EnvmanSewagerecordEntityUsingEalIdSewageTypeStatic = new EnvmanAttributeLookupRelations().EnvmanSewagerecordEntityUsingEalIdSewageType;
		internal static readonly IEntityRelation EnvmanSewagerecordEntityUsingEalIdSpecialAreaStatic = new EnvmanAttributeLookupRelations().EnvmanSewagerecordEntityUsingEalIdSpecialArea;
		/// <summary>
		/// The SeaRule and SeaWaste fields follow the same rule: entries naming the same target,
		/// such as SeaRuleRegion with Color and Type, are kept as separate shared instances.
		/// </summary>
		internal static readonly IEntityRelation SeaRuleRegionEntityUsingEalIdColorStatic = new EnvmanAttributeLookupRelations().SeaRuleRegionEntityUsingEalIdColor;
		internal static readonly IEntityRelation SeaRuleRegionEntityUsingEalIdTypeStatic = new EnvmanAttributeLookupRelations().SeaRuleRegionEntityUsingEalIdType;
		internal static readonly IEntityRelation SeaRuleRegionWasteDischargeDistanceEntityUsingEalIdGrantTypeStatic = new EnvmanAttributeLookupRelations().SeaRuleRegionWasteDischargeDistanceEntityUsingEalIdGrantType;
		internal static readonly IEntityRelation SeaRuleRegionWasteDischargeMappingEntityUsingEalIdGrantTypeStatic = new EnvmanAttributeLookupRelations().SeaRuleRegionWasteDischargeMappingEntityUsingEalIdGrantType;
		internal static readonly IEntityRelation SeaWasteCategoryRegionEntityUsingEalIdColorStatic = new EnvmanAttributeLookupRelations().SeaWasteCategoryRegionEntityUsingEalIdColor;
		internal static readonly IEntityRelation SeaWasteDischargeTypeEntityUsingEalIdGroupStatic = new EnvmanAttributeLookupRelations().SeaWasteDischargeTypeEntityUsingEalIdGroup;
		/// <summary>
		/// If any property getter throws while these fields initialize, the type initializer fails.
		/// Every later access to this class then throws TypeInitializationException, so one failing
		/// relation makes all of them unavailable.
		/// </summary>
		internal static readonly IEntityRelation PosBunkerEntityUsingEalIdStatusStatic = new EnvmanAttributeLookupRelations().PosBunkerEntityUsingEalIdStatus;

		/// <summary>CTor</summary>
		static StaticEnvmanAttributeLookupRelations()
		{
		}
	}
}
