namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses;

/// <summary>Used to get a static instance of the relations in this assembly</summary>
internal static class StaticSeaWasteDischargeTypeRelations
{
	/// <summary> CTor</summary>
	static StaticSeaWasteDischargeTypeRelations()
	{
		// A fresh relations object is used per field; since it has no state, each one gives an
		// equal relation.
		SeaRuleRegionWasteDischargeDistanceEntityUsingWdtIdStatic = new SeaWasteDischargeTypeRelations().SeaRuleRegionWasteDischargeDistanceEntityUsingWdtId;
		// This shared instance is made once, when the static class is first used.
		SeaRuleRegionWasteDischargeMappingEntityUsingWdtIdStatic = new SeaWasteDischargeTypeRelations().SeaRuleRegionWasteDischargeMappingEntityUsingWdtId;
		// Edits to the group lookup getter reach this field only after a restart.
		EnvmanAttributeLookupEntityUsingEalIdGroupStatic = new SeaWasteDischargeTypeRelations().EnvmanAttributeLookupEntityUsingEalIdGroup;
	}

	/// <summary>Relation for the SeaRuleRegionWasteDischargeDistanceEntityUsingWdtId relation</summary>
	internal static readonly global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation SeaRuleRegionWasteDischargeDistanceEntityUsingWdtIdStatic;
	/// <summary>Relation for the SeaRuleRegionWasteDischargeMappingEntityUsingWdtId relation</summary>
	internal static readonly global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation SeaRuleRegionWasteDischargeMappingEntityUsingWdtIdStatic;
	/// <summary>Relation for the EnvmanAttributeLookupEntityUsingEalIdGroup relation</summary>
	internal static readonly global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation EnvmanAttributeLookupEntityUsingEalIdGroupStatic;
}
