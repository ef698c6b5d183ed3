namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: EntPurchInventoryValue. </summary>
	public class EntPurchInventoryValueRelations
	{
		/// <summary>CTor</summary>
		public EntPurchInventoryValueRelations()
		{
		}

		/// <summary>Gets all relations of the EntPurchInventoryValueEntity as a list of IEntityRelation objects.</summary>
		public virtual System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> toReturn = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation>();
			toReturn.Add(this.ENTPURCHINVENTORYEntityUsingEpiId);
			toReturn.Add(this.PurchAttributeLookupEntityUsingPatIdReportType);
			toReturn.Add(this.PurchAttributeLookupEntityUsingPatIdSource);
			return toReturn;
		}

		#region Class Property Declarations
		/// <summary>Returns a new IEntityRelation object, between EntPurchInventoryValueEntity and ENTPURCHINVENTORYEntity over the m:1 relation they have, using the relation between the fields: EntPurchInventoryValue.EpiId - ENTPURCHINVENTORY.EpiId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation ENTPURCHINVENTORYEntityUsingEpiId
		{
			get
			{
				// The navigator on this side is named ENTPURCHINVENTORY and the value row is the
				// foreign key side, matching the one-to-many relation named
				// EntPurchInventoryValues on the inventory entity.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "ENTPURCHINVENTORY", false);

				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.ENTPURCHINVENTORYFields.EpiId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntPurchInventoryValueFields.EpiId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ENTPURCHINVENTORYEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("EntPurchInventoryValueEntity", true);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between EntPurchInventoryValueEntity and PurchAttributeLookupEntity over the m:1 relation they have, using the relation between the fields: EntPurchInventoryValue.PatIdReportType - PurchAttributeLookup.PatId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PurchAttributeLookupEntityUsingPatIdReportType
		{
			get
			{
				// This entity has two relations to the same lookup entity, so the navigator names
				// must differ; this one is PurchAttributeLookup.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "PurchAttributeLookup", false);

				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.PurchAttributeLookupFields.PatId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntPurchInventoryValueFields.PatIdReportType);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PurchAttributeLookupEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("EntPurchInventoryValueEntity", true);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between EntPurchInventoryValueEntity and PurchAttributeLookupEntity over the m:1 relation they have, using the relation between the fields: EntPurchInventoryValue.PatIdSource - PurchAttributeLookup.PatId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PurchAttributeLookupEntityUsingPatIdSource
		{
			get
			{
				// The trailing underscore keeps this navigator name distinct from the one for
				// PatIdReportType; both relations join PatId on the lookup entity, so renaming
				// either to match the other would make the two navigators clash.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "PurchAttributeLookup_", false);

				// PatIdSource is the foreign key used here, while the relation above uses
				// PatIdReportType; the two fields may refer to different lookup rows.
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.PurchAttributeLookupFields.PatId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntPurchInventoryValueFields.PatIdSource);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PurchAttributeLookupEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("EntPurchInventoryValueEntity", true);
				return relation;
			}
		}
		#endregion
		
		/// <summary>Returns the IEntityRelation object for a subtype in a typehierarchy, related to this entity. Throws if there is no subtype relation with the name passed</summary>
		/// <param name="subTypeEntityName"></param>
		/// <returns></returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			return null;
		}
		
		/// <summary>Returns an IEntityRelation which represents the relation with the supertype it has, which is defined on the entity's source together with the fieldmappings 
		/// The relation is a m:1</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSuperTypeRelation()
		{
			return null;	
		}
	}

	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticEntPurchInventoryValueRelations
	{
		/// <summary>
		/// The three relations are created once at first use and shared as fixed instances for
		/// syncing.
		/// </summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation ENTPURCHINVENTORYEntityUsingEpiIdStatic = new EntPurchInventoryValueRelations().ENTPURCHINVENTORYEntityUsingEpiId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PurchAttributeLookupEntityUsingPatIdReportTypeStatic = new EntPurchInventoryValueRelations().PurchAttributeLookupEntityUsingPatIdReportType;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PurchAttributeLookupEntityUsingPatIdSourceStatic = new EntPurchInventoryValueRelations().PurchAttributeLookupEntityUsingPatIdSource;

		/// <summary>CTor</summary>
		static StaticEntPurchInventoryValueRelations()
		{
		}
	}
}
