namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses;

/// <summary>Used to get a static instance of the relations in this assembly</summary>
internal static class StaticSeaWasteCategoryRegionRelations
{
	/// <summary> CTor</summary>
	static StaticSeaWasteCategoryRegionRelations()
	{
		// A new relations instance is made per field; the result is the same because the class
		// keeps no state.
		SeaRuleRegionWasteCategoryMappingEntityUsingWcrIdStatic = new SeaWasteCategoryRegionRelations().SeaRuleRegionWasteCategoryMappingEntityUsingWcrId;
		// Once set in the static constructor, this field keeps a single shared relation.
		SeaRuleRegionWasteDischargeDistanceEntityUsingWcrIdStatic = new SeaWasteCategoryRegionRelations().SeaRuleRegionWasteDischargeDistanceEntityUsingWcrId;
		// The colour lookup relation is fixed here, so changes to the getter show up only after a
		// restart.
		EnvmanAttributeLookupEntityUsingEalIdColorStatic = new SeaWasteCategoryRegionRelations().EnvmanAttributeLookupEntityUsingEalIdColor;
	}

	/// <summary>Relation for the SeaRuleRegionWasteCategoryMappingEntityUsingWcrId relation</summary>
	internal static readonly global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation SeaRuleRegionWasteCategoryMappingEntityUsingWcrIdStatic;
	/// <summary>Relation for the SeaRuleRegionWasteDischargeDistanceEntityUsingWcrId relation</summary>
	internal static readonly global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation SeaRuleRegionWasteDischargeDistanceEntityUsingWcrIdStatic;
	/// <summary>Relation for the EnvmanAttributeLookupEntityUsingEalIdColor relation</summary>
	internal static readonly global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation EnvmanAttributeLookupEntityUsingEalIdColorStatic;
}
