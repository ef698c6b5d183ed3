/*
 * Builds, on demand, the one-to-many join descriptions that lead from a vessel to twenty-six kinds
 * of child records, from history and tank records to charter, fuel-correction and voyage-order
 * data. Each getter creates a fresh EntityRelation, pairs the vessel's VesId with the child's
 * VesId as the join condition, and attaches inheritance info for both ends taken from the shared
 * InheritanceInfoProviderSingleton. No relation is cached or stored between calls, so each caller
 * gets its own object and may change it without touching another's. The getters take no arguments
 * and depend on no call order, so they can be read in any sequence.
 */
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: Vessel. </summary>
	public partial class VesselRelations
	{
		/// <summary>Returns a new one-to-many relation between VesselEntity and VesselHistoryEntity over the field VesId.</summary>
		public virtual IEntityRelation VesselHistoryEntityUsingVesId
		{
			// A new relation is built on every read, so two reads give two distinct objects; if
			// the result were cached, changes one caller makes to it would carry over into another
			// caller's query.
			get
			{
				// The vessel is the start entity of a one-to-many relation, so one vessel row may
				// match any number of VesselHistory rows, including none. "VesselHistories" is the
				// name the related collection is mapped under, and true marks the start entity as
				// the primary-key side.
				var relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "VesselHistories", true);
				// Field order matters: the first field is the primary-key side and the second the
				// foreign-key side, giving the join predicate Vessel.VesId = VesselHistory.VesId.
				// For example, a vessel with VesId 42 is matched to every history row whose VesId
				// is 42.
				relation.AddEntityFieldPair(VesselFields.VesId, VesselHistoryFields.VesId);
				// Inheritance info lets the framework add the type filters or extra joins an end
				// needs when it belongs to an entity hierarchy; it is looked up by the entity name
				// string, so that string has to name the entity as registered.
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselEntity", true);
				// False is passed because this is the foreign-key end, mirroring the true passed
				// for the vessel end just above.
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselHistoryEntity", false);
				// The caller owns the returned relation; no other reference to it is kept here.
				return relation;
			}
		}

		/// <summary>Returns a new one-to-many relation between VesselEntity and VesselManagementDetailEntity over the field VesId.</summary>
		public virtual IEntityRelation VesselManagementDetailEntityUsingVesId
		{
			get
			{
				// The mapped name "VesselManagementDetail" is used exactly as written; unlike most
				// of the names here it has no plural ending, and it still labels a collection on
				// the vessel side of a one-to-many relation.
				var relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "VesselManagementDetail", true);
				// Vessel.VesId = VesselManagementDetail.VesId is the only field pair, so the join
				// uses that single column and nothing else.
				relation.AddEntityFieldPair(VesselFields.VesId, VesselManagementDetailFields.VesId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselManagementDetailEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new one-to-many relation between VesselEntity and VesselPerformanceTrialEntity over the field VesId.</summary>
		public virtual IEntityRelation VesselPerformanceTrialEntityUsingVesId
		{
			// Built afresh on each access, like every other getter here.
			get
			{
				var relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "VesselPerformanceTrials", true);
				// A vessel with VesId 7 and three performance-trial rows carrying VesId 7 joins to
				// exactly those three rows; a trial row whose VesId matches no vessel is reached
				// by no vessel through this relation.
				relation.AddEntityFieldPair(VesselFields.VesId, VesselPerformanceTrialFields.VesId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselPerformanceTrialEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new one-to-many relation between VesselEntity and VesselPurchaseEntity over the field VesId.</summary>
		public virtual IEntityRelation VesselPurchaseEntityUsingVesId
		{
			get
			{
				// Same one-to-many shape as above, with the purchase records on the many side.
				var relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "VesselPurchases", true);
				relation.AddEntityFieldPair(VesselFields.VesId, VesselPurchaseFields.VesId);
				// The vessel end always gets its inheritance info with the flag set to true, here
				// and in every other getter.
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselPurchaseEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new one-to-many relation between VesselEntity and VesselTankBallEntity over the field VesId.</summary>
		public virtual IEntityRelation VesselTankBallEntityUsingVesId
		{
			get
			{
				// The tank relations that follow differ only in the child entity, its mapped
				// collection name and its VesId field; the join column is VesId in each of them.
				var relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "VesselTankBalls", true);
				// Both ends must carry a VesId field for the pair to be formed;
				// VesselTankBallFields.VesId supplies the foreign-key end.
				relation.AddEntityFieldPair(VesselFields.VesId, VesselTankBallFields.VesId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselTankBallEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new one-to-many relation between VesselEntity and VesselTankBilgeEntity over the field VesId.</summary>
		public virtual IEntityRelation VesselTankBilgeEntityUsingVesId
		{
			get
			{
				// A vessel with no bilge-tank rows still yields a valid relation; the collection
				// it maps to is simply empty.
				var relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "VesselTankBilges", true);
				relation.AddEntityFieldPair(VesselFields.VesId, VesselTankBilgeFields.VesId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselEntity", true);
				// False marks the bilge-tank entity as the foreign-key end of the pair.
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselTankBilgeEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new one-to-many relation between VesselEntity and VesselTankCargoEntity over the field VesId.</summary>
		public virtual IEntityRelation VesselTankCargoEntityUsingVesId
		{
			get
			{
				// The mapped name "VesselTankCargos" is the key the framework uses for this
				// collection on the vessel.
				var relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "VesselTankCargos", true);
				// Join predicate Vessel.VesId = VesselTankCargo.VesId; this relation has no link
				// to the crane relation below, even though the names are alike.
				relation.AddEntityFieldPair(VesselFields.VesId, VesselTankCargoFields.VesId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselTankCargoEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new one-to-many relation between VesselEntity and VesselTankCargoCraneEntity over the field VesId.</summary>
		public virtual IEntityRelation VesselTankCargoCraneEntityUsingVesId
		{
			get
			{
				// The crane records hang directly off the vessel by VesId, not off the cargo
				// tanks.
				var relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "VesselTankCargoCranes", true);
				relation.AddEntityFieldPair(VesselFields.VesId, VesselTankCargoCraneFields.VesId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselTankCargoCraneEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new one-to-many relation between VesselEntity and VesselTankLubeOilEntity over the field VesId.</summary>
		public virtual IEntityRelation VesselTankLubeOilEntityUsingVesId
		{
			get
			{
				// Same pattern as the other tank relations, with lube-oil tank rows on the many
				// side.
				var relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "VesselTankLubeOils", true);
				relation.AddEntityFieldPair(VesselFields.VesId, VesselTankLubeOilFields.VesId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselEntity", true);
				// The name passed here is the entity name, not the mapped collection name
				// "VesselTankLubeOils" used in the constructor.
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselTankLubeOilEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new one-to-many relation between VesselEntity and VesselTankSludgeOilEntity over the field VesId.</summary>
		public virtual IEntityRelation VesselTankSludgeOilEntityUsingVesId
		{
			get
			{
				// One vessel to many sludge-oil tank rows, joined on VesId.
				var relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "VesselTankSludgeOils", true);
				relation.AddEntityFieldPair(VesselFields.VesId, VesselTankSludgeOilFields.VesId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselTankSludgeOilEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new one-to-many relation between VesselEntity and VesSewageHoldingTankEntity over the field VesId.</summary>
		public virtual IEntityRelation VesSewageHoldingTankEntityUsingVesId
		{
			get
			{
				// The entity name starts with "Ves" rather than "Vessel"; both the mapped name and
				// the lookup string use that spelling as written.
				var relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "VesSewageHoldingTanks", true);
				relation.AddEntityFieldPair(VesselFields.VesId, VesSewageHoldingTankFields.VesId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselEntity", true);
				// The lookup string "VesSewageHoldingTankEntity" has to match this entity's name
				// exactly.
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesSewageHoldingTankEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new one-to-many relation between VesselEntity and VESSpecificAttributeEntity over the field VesId.</summary>
		public virtual IEntityRelation VESSpecificAttributeEntityUsingVesId
		{
			get
			{
				// The mapped name keeps the uppercase "VES" prefix of the entity name.
				var relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "VESSpecificAttributes", true);
				relation.AddEntityFieldPair(VesselFields.VesId, VESSpecificAttributeFields.VesId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VESSpecificAttributeEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new one-to-many relation between VesselEntity and VoyageEntity over the field VesId.</summary>
		public virtual IEntityRelation VoyageEntityUsingVesId
		{
			get
			{
				// Voyages are joined to the vessel by VesId alone; a vessel with VesId 12 gets
				// every voyage row with VesId 12.
				var relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "Voyages", true);
				relation.AddEntityFieldPair(VesselFields.VesId, VoyageFields.VesId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselEntity", true);
				// False again marks the voyage as the foreign-key end.
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VoyageEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new one-to-many relation between VesselEntity and VESDatabaseAuditLogDetailEntity over the field VesId.</summary>
		public virtual IEntityRelation VESDatabaseAuditLogDetailEntityUsingVesId
		{
			get
			{
				// The audit-log detail rows sit on the many side, one vessel to any number of log
				// detail rows.
				var relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "VESDatabaseAuditLogDetails", true);
				relation.AddEntityFieldPair(VesselFields.VesId, VESDatabaseAuditLogDetailFields.VesId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VESDatabaseAuditLogDetailEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new one-to-many relation between VesselEntity and VESDatabaseDetailEntity over the field VesId.</summary>
		public virtual IEntityRelation VESDatabaseDetailEntityUsingVesId
		{
			get
			{
				// A separate relation from the audit-log one above, although both child entities
				// share the "VESDatabase" prefix and the VesId join.
				var relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "VESDatabaseDetails", true);
				relation.AddEntityFieldPair(VesselFields.VesId, VESDatabaseDetailFields.VesId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VESDatabaseDetailEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new one-to-many relation between VesselEntity and POSCargoDischargeLoadDetailEntity over the field VesId.</summary>
		public virtual IEntityRelation POSCargoDischargeLoadDetailEntityUsingVesId
		{
			get
			{
				// From here on the child entities carry a "POS" prefix, but the relation shape is
				// unchanged: one-to-many on VesId.
				var relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "POSCargoDischargeLoadDetails", true);
				// Vessel.VesId = POSCargoDischargeLoadDetail.VesId is the only join condition, so
				// only rows holding that vessel's id are matched.
				relation.AddEntityFieldPair(VesselFields.VesId, POSCargoDischargeLoadDetailFields.VesId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("POSCargoDischargeLoadDetailEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new one-to-many relation between VesselEntity and POSCharterConsumptionHistoryEntity over the field VesId.</summary>
		public virtual IEntityRelation POSCharterConsumptionHistoryEntityUsingVesId
		{
			get
			{
				// Consumption-history rows are reached from the vessel directly by VesId.
				var relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "POSCharterConsumptionHistories", true);
				relation.AddEntityFieldPair(VesselFields.VesId, POSCharterConsumptionHistoryFields.VesId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("POSCharterConsumptionHistoryEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new one-to-many relation between VesselEntity and POSCorrectionCargoDischargeSetupEntity over the field VesId.</summary>
		public virtual IEntityRelation POSCorrectionCargoDischargeSetupEntityUsingVesId
		{
			get
			{
				// A vessel can hold many correction setup rows; the attribute relation below joins
				// on VesId too, not through this setup entity.
				var relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "POSCorrectionCargoDischargeSetups", true);
				relation.AddEntityFieldPair(VesselFields.VesId, POSCorrectionCargoDischargeSetupFields.VesId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("POSCorrectionCargoDischargeSetupEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new one-to-many relation between VesselEntity and POSCorrectionCargoDischargeSetupAttributeEntity over the field VesId.</summary>
		public virtual IEntityRelation POSCorrectionCargoDischargeSetupAttributeEntityUsingVesId
		{
			get
			{
				// The attribute rows are joined straight to the vessel by VesId, without going
				// through the setup relation above.
				var relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "POSCorrectionCargoDischargeSetupAttributes", true);
				relation.AddEntityFieldPair(VesselFields.VesId, POSCorrectionCargoDischargeSetupAttributeFields.VesId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("POSCorrectionCargoDischargeSetupAttributeEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new one-to-many relation between VesselEntity and POSDigitalNoonVerificationResponseEntity over the field VesId.</summary>
		public virtual IEntityRelation POSDigitalNoonVerificationResponseEntityUsingVesId
		{
			get
			{
				// Each verification response row holding a vessel's VesId belongs to that vessel's
				// collection under this mapped name.
				var relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "POSDigitalNoonVerificationResponses", true);
				relation.AddEntityFieldPair(VesselFields.VesId, POSDigitalNoonVerificationResponseFields.VesId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("POSDigitalNoonVerificationResponseEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new one-to-many relation between VesselEntity and POSEventFuelCorrectionDataEntity over the field VesId.</summary>
		public virtual IEntityRelation POSEventFuelCorrectionDataEntityUsingVesId
		{
			get
			{
				// The mapped name "POSEventFuelCorrectionDatas" is used as written.
				var relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "POSEventFuelCorrectionDatas", true);
				relation.AddEntityFieldPair(VesselFields.VesId, POSEventFuelCorrectionDataFields.VesId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("POSEventFuelCorrectionDataEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new one-to-many relation between VesselEntity and POSPortSTSVesselDetailEntity over the field VesId.</summary>
		public virtual IEntityRelation POSPortSTSVesselDetailEntityUsingVesId
		{
			get
			{
				// The child entity's own VesId is what links it to the vessel here.
				var relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "POSPortSTSVesselDetails", true);
				relation.AddEntityFieldPair(VesselFields.VesId, POSPortSTSVesselDetailFields.VesId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("POSPortSTSVesselDetailEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new one-to-many relation between VesselEntity and POSSeaBreakAttributeDataEntity over the field VesId.</summary>
		public virtual IEntityRelation POSSeaBreakAttributeDataEntityUsingVesId
		{
			get
			{
				// Sea-break attribute data rows on the many side, joined on VesId.
				var relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "POSSeaBreakAttributeDatas", true);
				relation.AddEntityFieldPair(VesselFields.VesId, POSSeaBreakAttributeDataFields.VesId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("POSSeaBreakAttributeDataEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new one-to-many relation between VesselEntity and POSVesselFuelCorrectionTypeMappingEntity over the field VesId.</summary>
		public virtual IEntityRelation POSVesselFuelCorrectionTypeMappingEntityUsingVesId
		{
			get
			{
				// Fuel-correction type mapping rows are tied to the vessel by VesId; this relation
				// uses no other key.
				var relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "POSVesselFuelCorrectionTypeMappings", true);
				relation.AddEntityFieldPair(VesselFields.VesId, POSVesselFuelCorrectionTypeMappingFields.VesId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("POSVesselFuelCorrectionTypeMappingEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new one-to-many relation between VesselEntity and POSVesselPrimaryCharterDetailEntity over the field VesId.</summary>
		public virtual IEntityRelation POSVesselPrimaryCharterDetailEntityUsingVesId
		{
			get
			{
				// A vessel can match any number of primary-charter detail rows here, since the
				// relation is one-to-many.
				var relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "POSVesselPrimaryCharterDetails", true);
				relation.AddEntityFieldPair(VesselFields.VesId, POSVesselPrimaryCharterDetailFields.VesId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("POSVesselPrimaryCharterDetailEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new one-to-many relation between VesselEntity and POSVoyageOrderEntity over the field VesId.</summary>
		public virtual IEntityRelation POSVoyageOrderEntityUsingVesId
		{
			get
			{
				// Voyage orders are joined directly to the vessel by VesId, alongside the Voyage
				// relation above, which joins on the same vessel column.
				var relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "POSVoyageOrders", true);
				// A vessel with VesId 5 maps to every voyage order whose VesId is 5.
				relation.AddEntityFieldPair(VesselFields.VesId, POSVoyageOrderFields.VesId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("POSVoyageOrderEntity", false);
				// As with every getter, the returned relation is a new object the caller may
				// change freely.
				return relation;
			}
		}
	}
}
