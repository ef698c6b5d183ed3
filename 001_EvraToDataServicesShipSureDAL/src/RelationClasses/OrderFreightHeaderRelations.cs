namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: OrderFreightHeader. </summary>
	public class OrderFreightHeaderRelations
	{
		/// <summary>CTor</summary>
		public OrderFreightHeaderRelations()
		{
		}

		/// <summary>Gets all relations of the OrderFreightHeaderEntity as a list of IEntityRelation objects.</summary>
		public virtual System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations() {
			// The order here follows the order of the properties, with the 1:n relations first and
			// the m:1 relation last; callers that walk the list see them in this order.
			System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> relations = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation>();
			relations.Add(this.OrderFreightCargoEntityUsingOfhId);
			relations.Add(this.OrderFreightDetailEntityUsingOfhId);
			relations.Add(this.PurchorderEntityUsingOfhId);
			relations.Add(this.OrderDeliveryEntityUsingOfhFrom);
			return relations;
		}

		/// <summary>Returns a new IEntityRelation object, between OrderFreightHeaderEntity and OrderFreightCargoEntity over the 1:n relation they have, using the relation between the fields:
		/// OrderFreightHeader.OfhId - OrderFreightCargo.OfhId
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation OrderFreightCargoEntityUsingOfhId
		{
			get
			{
				// The plural navigator "OrderFreightCargos" holds the many cargo rows that share
				// this header's OfhId.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "OrderFreightCargos", true);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.OrderFreightHeaderFields.OfhId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.OrderFreightCargoFields.OfhId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("OrderFreightHeaderEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("OrderFreightCargoEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between OrderFreightHeaderEntity and OrderFreightDetailEntity over the 1:n relation they have, using the relation between the fields:
		/// OrderFreightHeader.OfhId - OrderFreightDetail.OfhId
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation OrderFreightDetailEntityUsingOfhId
		{
			get
			{
				// This is the reverse of
				// OrderFreightDetailRelations.OrderFreightHeaderEntityUsingOfhId; the same two
				// OfhId fields are paired, but this header is the primary key side.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "OrderFreightDetails", true);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.OrderFreightHeaderFields.OfhId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.OrderFreightDetailFields.OfhId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("OrderFreightHeaderEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("OrderFreightDetailEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between OrderFreightHeaderEntity and PurchorderEntity over the 1:n relation they have, using the relation between the fields:
		/// OrderFreightHeader.OfhId - Purchorder.OfhId
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PurchorderEntityUsingOfhId
		{
			get
			{
				// Purchase orders carry an OfhId, so one freight header can group many purchase
				// orders.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "Purchorders", true);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.OrderFreightHeaderFields.OfhId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.PurchorderFields.OfhId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("OrderFreightHeaderEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PurchorderEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between OrderFreightHeaderEntity and OrderDeliveryEntity over the m:1 relation they have, using the relation between the fields:
		/// OrderFreightHeader.OfhFrom - OrderDelivery.OdvId
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation OrderDeliveryEntityUsingOfhFrom
		{
			get
			{
				// The foreign key column is OfhFrom, not a field named OdvId, so the join is
				// OrderFreightHeader.OfhFrom = OrderDelivery.OdvId.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "OrderDelivery", false);
				// The delivery's OdvId comes first as the primary key side and the header's
				// OfhFrom second; swapping them would put the join direction the wrong way round.
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.OrderDeliveryFields.OdvId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.OrderFreightHeaderFields.OfhFrom);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("OrderDeliveryEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("OrderFreightHeaderEntity", true);
				return relation;
			}
		}
		
		/// <summary>Returns the IEntityRealtion with the specified sub type entity name, which has a relation with OrderFreightHeaderEntity, if such a sub type and relation is present, otherwise null</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// Always null, because this entity has no sub types.
			return null;
		}

		/// <summary>Returns the IEntityRelation with a specified super type entity name, which has a relation with OrderFreightHeaderEntity, if such a super type and relation is present, otherwise null</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSuperTypeRelation()
		{
			return null;
		}
	}

	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticOrderFreightHeaderRelations
	{
		/// <summary>
		/// These fields are built once when the type is first used and are shared for the life of
		/// the process; callers must not change them.
		/// </summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation OrderFreightCargoEntityUsingOfhIdStatic = new OrderFreightHeaderRelations().OrderFreightCargoEntityUsingOfhId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation OrderFreightDetailEntityUsingOfhIdStatic = new OrderFreightHeaderRelations().OrderFreightDetailEntityUsingOfhId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PurchorderEntityUsingOfhIdStatic = new OrderFreightHeaderRelations().PurchorderEntityUsingOfhId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation OrderDeliveryEntityUsingOfhFromStatic = new OrderFreightHeaderRelations().OrderDeliveryEntityUsingOfhFrom;
	}
}
