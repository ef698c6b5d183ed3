namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: ENTPURCHINVENTORY. </summary>
	public class ENTPURCHINVENTORYRelations
	{
		/// <summary>CTor</summary>
		public ENTPURCHINVENTORYRelations()
		{
		}

		/// <summary>Gets all relations of the ENTPURCHINVENTORYEntity as a list of IEntityRelation objects.</summary>
		public virtual System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			// The list is built fresh on each call from the property getters below, so every entry
			// is a new relation object; one-to-many relations come first, then many-to-one, and a
			// relation added as a property but not here is left out of any caller that walks this
			// list.
			System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> toReturn = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation>();
			toReturn.Add(this.ENTOrderLineEntityUsingEpiId);
			toReturn.Add(this.EntorderServiceComponentMappingEntityUsingEpiIdService);
			toReturn.Add(this.ENTPurchInventoryAuditLogEntityUsingEpiId);
			toReturn.Add(this.ENTPURCHINVENTORYEQUIPEntityUsingEpiId);
			toReturn.Add(this.EntPurchInventoryLocationEntityUsingEpiId);
			toReturn.Add(this.EntPurchInventoryPartsUsedEntityUsingEpiId);
			toReturn.Add(this.EntPurchInventoryValueEntityUsingEpiId);
			toReturn.Add(this.AcccompanyEntityUsingCoyId);
			toReturn.Add(this.DangerousGoodsLookupEntityUsingDglId);
			toReturn.Add(this.PpmAttributeLookupEntityUsingMlaIdShelfLifeDuration);
			toReturn.Add(this.PurchAttributeLookupEntityUsingPatIdPartType);
			return toReturn;
		}

		#region Class Property Declarations
		/// <summary>Returns a new IEntityRelation object, between ENTPURCHINVENTORYEntity and ENTOrderLineEntity over the 1:n relation they have, using the relation between the fields: ENTPURCHINVENTORY.EpiId - ENTOrderLine.EpiId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation ENTOrderLineEntityUsingEpiId
		{
			get
			{
				// The name passed is the navigator name on this entity; true marks this side as
				// the primary key side, so EpiId here is the key that the order lines point at.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "ENTOrderLines", true);

				// The primary key field of this entity always goes first and the foreign key field
				// of the related entity second; swapping them would reverse which side is treated
				// as the key.
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.ENTPURCHINVENTORYFields.EpiId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.ENTOrderLineFields.EpiId);
				// The flag passed here is true because the primary key entity of this relation is
				// this entity itself; on the foreign key side it is false.
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ENTPURCHINVENTORYEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ENTOrderLineEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between ENTPURCHINVENTORYEntity and EntorderServiceComponentMappingEntity over the 1:n relation they have, using the relation between the fields: ENTPURCHINVENTORY.EpiId - EntorderServiceComponentMapping.EpiIdService</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation EntorderServiceComponentMappingEntityUsingEpiIdService
		{
			get
			{
				// This relation joins to a field named EpiIdService rather than EpiId, so the
				// field pair below differs from the other one-to-many relations even though the
				// key on this side is the same.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "EntorderServiceComponentMappings", true);

				// EpiId on this entity is matched to EpiIdService on the mapping entity; a mapping
				// row whose EpiIdService is null has no inventory item on this side.
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.ENTPURCHINVENTORYFields.EpiId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntorderServiceComponentMappingFields.EpiIdService);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ENTPURCHINVENTORYEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("EntorderServiceComponentMappingEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between ENTPURCHINVENTORYEntity and ENTPurchInventoryAuditLogEntity over the 1:n relation they have, using the relation between the fields: ENTPURCHINVENTORY.EpiId - ENTPurchInventoryAuditLog.EpiId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation ENTPurchInventoryAuditLogEntityUsingEpiId
		{
			get
			{
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "ENTPurchInventoryAuditLogs", true);

				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.ENTPURCHINVENTORYFields.EpiId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.ENTPurchInventoryAuditLogFields.EpiId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ENTPURCHINVENTORYEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ENTPurchInventoryAuditLogEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between ENTPURCHINVENTORYEntity and ENTPURCHINVENTORYEQUIPEntity over the 1:n relation they have, using the relation between the fields: ENTPURCHINVENTORY.EpiId - ENTPURCHINVENTORYEQUIP.EpiId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation ENTPURCHINVENTORYEQUIPEntityUsingEpiId
		{
			get
			{
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "ENTPURCHINVENTORYEQUIPs", true);

				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.ENTPURCHINVENTORYFields.EpiId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.ENTPURCHINVENTORYEQUIPFields.EpiId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ENTPURCHINVENTORYEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ENTPURCHINVENTORYEQUIPEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between ENTPURCHINVENTORYEntity and EntPurchInventoryLocationEntity over the 1:n relation they have, using the relation between the fields: ENTPURCHINVENTORY.EpiId - EntPurchInventoryLocation.EpiId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation EntPurchInventoryLocationEntityUsingEpiId
		{
			get
			{
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "EntPurchInventoryLocations", true);

				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.ENTPURCHINVENTORYFields.EpiId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntPurchInventoryLocationFields.EpiId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ENTPURCHINVENTORYEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("EntPurchInventoryLocationEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between ENTPURCHINVENTORYEntity and EntPurchInventoryPartsUsedEntity over the 1:n relation they have, using the relation between the fields: ENTPURCHINVENTORY.EpiId - EntPurchInventoryPartsUsed.EpiId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation EntPurchInventoryPartsUsedEntityUsingEpiId
		{
			get
			{
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "EntPurchInventoryPartsUseds", true);

				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.ENTPURCHINVENTORYFields.EpiId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntPurchInventoryPartsUsedFields.EpiId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ENTPURCHINVENTORYEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("EntPurchInventoryPartsUsedEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between ENTPURCHINVENTORYEntity and EntPurchInventoryValueEntity over the 1:n relation they have, using the relation between the fields: ENTPURCHINVENTORY.EpiId - EntPurchInventoryValue.EpiId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation EntPurchInventoryValueEntityUsingEpiId
		{
			get
			{
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "EntPurchInventoryValues", true);

				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.ENTPURCHINVENTORYFields.EpiId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntPurchInventoryValueFields.EpiId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ENTPURCHINVENTORYEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("EntPurchInventoryValueEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between ENTPURCHINVENTORYEntity and AcccompanyEntity over the m:1 relation they have, using the relation between the fields: ENTPURCHINVENTORY.CoyId - Acccompany.CoyId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation AcccompanyEntityUsingCoyId
		{
			get
			{
				// For a many-to-one relation this entity holds the foreign key, so the last
				// argument is false and the company entity is on the primary key side.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "Acccompany", false);

				// The pair still lists the primary key field first, so the company field CoyId
				// comes before this entity's CoyId even though the relation is read from this
				// side.
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.AcccompanyFields.CoyId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.ENTPURCHINVENTORYFields.CoyId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("AcccompanyEntity", false);
				// True here because this entity is the foreign key side of the relation.
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ENTPURCHINVENTORYEntity", true);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between ENTPURCHINVENTORYEntity and DangerousGoodsLookupEntity over the m:1 relation they have, using the relation between the fields: ENTPURCHINVENTORY.DglId - DangerousGoodsLookup.DglId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation DangerousGoodsLookupEntityUsingDglId
		{
			get
			{
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "DangerousGoodsLookup", false);

				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.DangerousGoodsLookupFields.DglId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.ENTPURCHINVENTORYFields.DglId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("DangerousGoodsLookupEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ENTPURCHINVENTORYEntity", true);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between ENTPURCHINVENTORYEntity and PpmAttributeLookupEntity over the m:1 relation they have, using the relation between the fields: ENTPURCHINVENTORY.MlaIdShelfLifeDuration - PpmAttributeLookup.MlaId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PpmAttributeLookupEntityUsingMlaIdShelfLifeDuration
		{
			get
			{
				// The foreign key here is MlaIdShelfLifeDuration, not a field named MlaId, so the
				// lookup is joined through that column; a null value means the item has no related
				// lookup row.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "PpmAttributeLookup", false);

				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.PpmAttributeLookupFields.MlaId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.ENTPURCHINVENTORYFields.MlaIdShelfLifeDuration);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PpmAttributeLookupEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ENTPURCHINVENTORYEntity", true);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between ENTPURCHINVENTORYEntity and PurchAttributeLookupEntity over the m:1 relation they have, using the relation between the fields: ENTPURCHINVENTORY.PatIdPartType - PurchAttributeLookup.PatId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PurchAttributeLookupEntityUsingPatIdPartType
		{
			get
			{
				// The foreign key field is PatIdPartType; the value relation file has two more
				// relations to this same lookup entity through other fields.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "PurchAttributeLookup", false);

				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.PurchAttributeLookupFields.PatId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.ENTPURCHINVENTORYFields.PatIdPartType);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PurchAttributeLookupEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ENTPURCHINVENTORYEntity", true);
				return relation;
			}
		}
		#endregion
		
		/// <summary>Returns the IEntityRelation object for a subtype in a typehierarchy, related to this entity. Throws if there is no subtype relation with the name passed</summary>
		/// <param name="subTypeEntityName"></param>
		/// <returns></returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// This entity takes part in no type hierarchy, so there is no subtype relation;
			// callers receive null instead of an exception for any name passed.
			return null;
		}
		
		/// <summary>Returns an IEntityRelation which represents the relation with the supertype it has, which is defined on the entity's source together with the fieldmappings 
		/// The relation is a m:1</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSuperTypeRelation()
		{
			// Null because this entity has no supertype.
			return null;	
		}
	}

	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticENTPURCHINVENTORYRelations
	{
		/// <summary>
		/// Each static field is built once when this class is first used and then shared, so code
		/// that syncs related entities compares against the same instance each time instead of a
		/// new one from the getters.
		/// </summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation ENTOrderLineEntityUsingEpiIdStatic = new ENTPURCHINVENTORYRelations().ENTOrderLineEntityUsingEpiId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation EntorderServiceComponentMappingEntityUsingEpiIdServiceStatic = new ENTPURCHINVENTORYRelations().EntorderServiceComponentMappingEntityUsingEpiIdService;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation ENTPurchInventoryAuditLogEntityUsingEpiIdStatic = new ENTPURCHINVENTORYRelations().ENTPurchInventoryAuditLogEntityUsingEpiId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation ENTPURCHINVENTORYEQUIPEntityUsingEpiIdStatic = new ENTPURCHINVENTORYRelations().ENTPURCHINVENTORYEQUIPEntityUsingEpiId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation EntPurchInventoryLocationEntityUsingEpiIdStatic = new ENTPURCHINVENTORYRelations().EntPurchInventoryLocationEntityUsingEpiId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation EntPurchInventoryPartsUsedEntityUsingEpiIdStatic = new ENTPURCHINVENTORYRelations().EntPurchInventoryPartsUsedEntityUsingEpiId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation EntPurchInventoryValueEntityUsingEpiIdStatic = new ENTPURCHINVENTORYRelations().EntPurchInventoryValueEntityUsingEpiId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation AcccompanyEntityUsingCoyIdStatic = new ENTPURCHINVENTORYRelations().AcccompanyEntityUsingCoyId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation DangerousGoodsLookupEntityUsingDglIdStatic = new ENTPURCHINVENTORYRelations().DangerousGoodsLookupEntityUsingDglId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PpmAttributeLookupEntityUsingMlaIdShelfLifeDurationStatic = new ENTPURCHINVENTORYRelations().PpmAttributeLookupEntityUsingMlaIdShelfLifeDuration;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PurchAttributeLookupEntityUsingPatIdPartTypeStatic = new ENTPURCHINVENTORYRelations().PurchAttributeLookupEntityUsingPatIdPartType;

		/// <summary>CTor</summary>
		static StaticENTPURCHINVENTORYRelations()
		{
		}
	}
}
