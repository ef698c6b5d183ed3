namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: PurchOrderPrioritySort. </summary>
	public class PurchOrderPrioritySortRelations
	{
		/// <summary>CTor</summary>
		public PurchOrderPrioritySortRelations()
		{
		}

		/// <summary>Gets all relations of the PurchOrderPrioritySortEntity as a list of IEntityRelation objects.</summary>
		public virtual System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> toReturn = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation>();
			toReturn.Add(this.PurchorderEntityUsingOrdOrderStatus);
			return toReturn;
		}


		#region Class Property Declarations
		/// <summary>Returns a new IEntityRelation object, between PurchOrderPrioritySortEntity and PurchorderEntity over the 1:n relation they have, using the relation between the fields: PurchOrderPrioritySort.OrdOrderStatus - Purchorder.OrdOrderStatus</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PurchorderEntityUsingOrdOrderStatus
		{
			get
			{
				// Unlike the m:1 relations, the final argument here is true, and this entity is
				// the PK side of a one-to-many relation. The join key is OrdOrderStatus rather
				// than an identifier, so one sort row matches every purchase order with that
				// status.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "Purchorder", true);
				// The priority sort field is the PK side and goes first. The purchase order status
				// field is the FK side and goes second.
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.PurchOrderPrioritySortFields.OrdOrderStatus, EvraTo.DataServices.ShipSure.DAL.HelperClasses.PurchorderFields.OrdOrderStatus);
				// The true/false flags are reversed compared with the relations in
				// PURCHInsurancePiclubRelations. Here true goes with PurchOrderPrioritySortEntity,
				// which is the PK side.
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PurchOrderPrioritySortEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PurchorderEntity", false);
				return relation;
			}
		}

		/// <summary>stub, not used in this entity, only for TargetPerEntity entities.</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSubTypeRelation(string subTypeEntityName) { return null; }
		/// <summary>stub, not used in this entity, only for TargetPerEntity entities.</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSuperTypeRelation() { return null;}
		#endregion

		#region Included code

		#endregion
	}

	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticPurchOrderPrioritySortRelations
	{
		/// <summary>
		/// The instance is built once when the type is initialised and is shared by every caller of
		/// this field, so it must not be altered.
		/// </summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PurchorderEntityUsingOrdOrderStatusStatic = new PurchOrderPrioritySortRelations().PurchorderEntityUsingOrdOrderStatus;

		/// <summary>CTor</summary>
		static StaticPurchOrderPrioritySortRelations()
		{
		}
	}
}
