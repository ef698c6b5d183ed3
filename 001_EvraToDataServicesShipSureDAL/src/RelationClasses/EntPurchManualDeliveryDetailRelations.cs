namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: EntPurchManualDeliveryDetail. </summary>
	public class EntPurchManualDeliveryDetailRelations
	{
		/// <summary>CTor</summary>
		public EntPurchManualDeliveryDetailRelations()
		{
		}

		/// <summary>Gets all relations of the EntPurchManualDeliveryDetailEntity as a list of IEntityRelation objects.</summary>
		public virtual System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> toReturn = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation>();
			toReturn.Add(this.ENTPurchOrderEntityUsingPmdId);
			toReturn.Add(this.ENTPurchOrderEntityUsingCoyIdEpoOrderNo);
			return toReturn;
		}

		#region Class Property Declarations
		/// <summary>Returns a new IEntityRelation object, between EntPurchManualDeliveryDetailEntity and ENTPurchOrderEntity over the 1:n relation they have, using the relation between the fields: EntPurchManualDeliveryDetail.PmdId - ENTPurchOrder.PmdId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation ENTPurchOrderEntityUsingPmdId
		{
			get
			{
				// Here this entity is the primary key side, and orders point back to it through
				// their PmdId field.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "ENTPurchOrders", true);

				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntPurchManualDeliveryDetailFields.PmdId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.ENTPurchOrderFields.PmdId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("EntPurchManualDeliveryDetailEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ENTPurchOrderEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between EntPurchManualDeliveryDetailEntity and ENTPurchOrderEntity over the m:1 relation they have, using the relation between the fields: EntPurchManualDeliveryDetail.CoyId - ENTPurchOrder.CoyId and EntPurchManualDeliveryDetail.EpoOrderNo - ENTPurchOrder.EpoOrderNo</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation ENTPurchOrderEntityUsingCoyIdEpoOrderNo
		{
			get
			{
				// The same pair of entities also has this second relation in the reverse
				// direction, so the navigator names ENTPurchOrders and ENTPurchOrder must stay
				// distinct.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "ENTPurchOrder", false);

				// This relation is keyed on two fields, and both pairs must be added for the join
				// to match one order; the primary key fields of the order come first in each pair.
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.ENTPurchOrderFields.CoyId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntPurchManualDeliveryDetailFields.CoyId);
				// EpoOrderNo alone is not used as the key; it is paired with CoyId above, so the
				// same order number under a different company does not match.
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.ENTPurchOrderFields.EpoOrderNo, EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntPurchManualDeliveryDetailFields.EpoOrderNo);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ENTPurchOrderEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("EntPurchManualDeliveryDetailEntity", true);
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
	internal static class StaticEntPurchManualDeliveryDetailRelations
	{
		/// <summary>
		/// Both relations to the order entity are kept as separate shared instances because they
		/// use different fields and run in opposite directions.
		/// </summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation ENTPurchOrderEntityUsingPmdIdStatic = new EntPurchManualDeliveryDetailRelations().ENTPurchOrderEntityUsingPmdId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation ENTPurchOrderEntityUsingCoyIdEpoOrderNoStatic = new EntPurchManualDeliveryDetailRelations().ENTPurchOrderEntityUsingCoyIdEpoOrderNo;

		/// <summary>CTor</summary>
		static StaticEntPurchManualDeliveryDetailRelations()
		{
		}
	}
}
