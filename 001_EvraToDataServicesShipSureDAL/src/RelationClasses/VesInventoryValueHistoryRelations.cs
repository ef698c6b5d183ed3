using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: VesInventoryValueHistory. </summary>
	public class VesInventoryValueHistoryRelations
	{
		/// <summary>CTor</summary>
		public VesInventoryValueHistoryRelations()
		{
		}

		/// <summary>Gets all relations of the VesInventoryValueHistoryEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual System.Collections.Generic.List<IEntityRelation> GetAllRelations()
		{
			// The list holds fresh relation instances on every call, so callers may alter them
			// without affecting other callers or the static copies.
			var toReturn = new System.Collections.Generic.List<IEntityRelation>();
			// Condition and source both target PpmAttributeLookup. They are told apart only by
			// their FK field and alias, so both entries must stay in the list.
			toReturn.Add(this.PpmAttributeLookupEntityUsingMlaIdCondition);
			toReturn.Add(this.PpmAttributeLookupEntityUsingMlaIdSource);
			toReturn.Add(this.VesInventoryEntityUsingVivId);
			toReturn.Add(this.VesselEntityUsingVesId);
			return toReturn;
		}

		#region Class Property Declarations
		/// <summary>Returns a new IEntityRelation object, between VesInventoryValueHistoryEntity and PpmAttributeLookupEntity over the m:1 relation they have, using the relation between the fields: VesInventoryValueHistory.MlaIdCondition - PpmAttributeLookup.MlaId</summary>
		public virtual IEntityRelation PpmAttributeLookupEntityUsingMlaIdCondition
		{
			get
			{
				// The alias "PpmAttributeLookup" names this join. The source relation below uses
				// "PpmAttributeLookup1", so both lookups can appear in one query without clashing.
				var relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "PpmAttributeLookup", false);
				// The PK side comes first and the FK side second. Reversing the pair would turn
				// the many-to-one join around.
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.PpmAttributeLookupFields.MlaId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.VesInventoryValueHistoryFields.MlaIdCondition);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PpmAttributeLookupEntity", false);
				// The FK side asks with true and the PK side with false. Keep that split when
				// adding relations so the inheritance lookup stays the same as in the other
				// getters.
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesInventoryValueHistoryEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between VesInventoryValueHistoryEntity and PpmAttributeLookupEntity over the m:1 relation they have, using the relation between the fields: VesInventoryValueHistory.MlaIdSource - PpmAttributeLookup.MlaId</summary>
		public virtual IEntityRelation PpmAttributeLookupEntityUsingMlaIdSource
		{
			get
			{
				// "PpmAttributeLookup1" must differ from the condition relation's alias. Two joins
				// to the same entity under one alias would collide when both are used together.
				var relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "PpmAttributeLookup1", false);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.PpmAttributeLookupFields.MlaId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.VesInventoryValueHistoryFields.MlaIdSource);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PpmAttributeLookupEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesInventoryValueHistoryEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between VesInventoryValueHistoryEntity and VesInventoryEntity over the m:1 relation they have, using the relation between the fields: VesInventoryValueHistory.VivId - VesInventory.VivId</summary>
		public virtual IEntityRelation VesInventoryEntityUsingVivId
		{
			get
			{
				// Every history row points to a single VesInventory through VivId. Many history
				// rows may share one inventory item.
				var relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "VesInventory", false);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.VesInventoryFields.VivId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.VesInventoryValueHistoryFields.VivId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesInventoryEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesInventoryValueHistoryEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between VesInventoryValueHistoryEntity and VesselEntity over the m:1 relation they have, using the relation between the fields: VesInventoryValueHistory.VesId - Vessel.VesId</summary>
		public virtual IEntityRelation VesselEntityUsingVesId
		{
			get
			{
				// Vessel is joined on VesId directly, not through VesInventory, so a history row
				// carries its own vessel key.
				var relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "Vessel", false);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.VesselFields.VesId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.VesInventoryValueHistoryFields.VesId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesInventoryValueHistoryEntity", true);
				return relation;
			}
		}

		/// <summary>stub, not used in this entity, only for TargetPerEntity entities.</summary>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName) { return null; }
		/// <summary>stub, not used in this entity, only for TargetPerEntity entities.</summary>
		public virtual IEntityRelation GetSuperTypeRelation() { return null;}
		#endregion

	}
	
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticVesInventoryValueHistoryRelations
	{
		/// <summary>
		/// These are built in the same way as the instance getters, so each static is just a frozen
		/// copy of one getter's result.
		/// </summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PpmAttributeLookupEntityUsingMlaIdConditionStatic = new VesInventoryValueHistoryRelations().PpmAttributeLookupEntityUsingMlaIdCondition;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PpmAttributeLookupEntityUsingMlaIdSourceStatic = new VesInventoryValueHistoryRelations().PpmAttributeLookupEntityUsingMlaIdSource;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VesInventoryEntityUsingVivIdStatic = new VesInventoryValueHistoryRelations().VesInventoryEntityUsingVivId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VesselEntityUsingVesIdStatic = new VesInventoryValueHistoryRelations().VesselEntityUsingVesId;
	}
}
