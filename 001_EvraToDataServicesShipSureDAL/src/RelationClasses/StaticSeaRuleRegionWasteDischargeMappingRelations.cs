namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses;

/// <summary>Used to get a static instance of the relations in this assembly</summary>
internal static class StaticSeaRuleRegionWasteDischargeMappingRelations
{
	/// <summary> CTor</summary>
	static StaticSeaRuleRegionWasteDischargeMappingRelations()
	{
		// Each relation comes from a fresh SeaRuleRegionWasteDischargeMappingRelations instance,
		// because every getter builds a new EntityRelation; these static fields keep one shared
		// object per relation for the rest of the process.
		EnvmanAttributeLookupEntityUsingEalIdGrantTypeStatic = new SeaRuleRegionWasteDischargeMappingRelations().EnvmanAttributeLookupEntityUsingEalIdGrantType;
		// The getter runs once here, in the static constructor, so later reads of this field
		// return the same relation object every time.
		SeaRuleRegionEntityUsingSrrIdStatic = new SeaRuleRegionWasteDischargeMappingRelations().SeaRuleRegionEntityUsingSrrId;
		// Any change to the instance getter reaches this field only after a restart, since the
		// static constructor runs once per application domain.
		SeaWasteDischargeTypeEntityUsingWdtIdStatic = new SeaRuleRegionWasteDischargeMappingRelations().SeaWasteDischargeTypeEntityUsingWdtId;
	}

	/// <summary>Relation for the EnvmanAttributeLookupEntityUsingEalIdGrantType relation</summary>
	internal static readonly global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation EnvmanAttributeLookupEntityUsingEalIdGrantTypeStatic;
	/// <summary>Relation for the SeaRuleRegionEntityUsingSrrId relation</summary>
	internal static readonly global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation SeaRuleRegionEntityUsingSrrIdStatic;
	/// <summary>Relation for the SeaWasteDischargeTypeEntityUsingWdtId relation</summary>
	internal static readonly global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation SeaWasteDischargeTypeEntityUsingWdtIdStatic;
}
