namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: OrderFreightDetail. </summary>
	public class OrderFreightDetailRelations
	{
		/// <summary>CTor</summary>
		public OrderFreightDetailRelations()
		{
		}

		/// <summary>Gets all relations of the OrderFreightDetailEntity as a list of IEntityRelation objects.</summary>
		public virtual System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations() {
			// The list is built fresh on each call and each property getter builds a new relation
			// object, so callers may change what they get back without affecting other callers.
			System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> relations = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation>();
			relations.Add(this.OrderFlightDetailEntityUsingOtdId);
			relations.Add(this.OrderFreightHeaderEntityUsingOfhId);
			relations.Add(this.TransportModeEntityUsingTmdId);
			return relations;
		}

		/// <summary>Returns a new IEntityRelation object, between OrderFreightDetailEntity and OrderFlightDetailEntity over the 1:n relation they have, using the relation between the fields:
		/// OrderFreightDetail.OtdId - OrderFlightDetail.OtdId
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation OrderFlightDetailEntityUsingOtdId
		{
			get
			{
				// The name "OrderFlightDetails" is the navigator on this entity, and true marks
				// this side as the primary key side, which matches the pk-side inheritance lookup
				// below using OrderFreightDetailEntity.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "OrderFlightDetails", true);
				// OtdId on this entity is the start side; in every shown relation the first field
				// passed is the one on the entity that owns the key.
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.OrderFreightDetailFields.OtdId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.OrderFlightDetailFields.OtdId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("OrderFreightDetailEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("OrderFlightDetailEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between OrderFreightDetailEntity and OrderFreightHeaderEntity over the m:1 relation they have, using the relation between the fields:
		/// OrderFreightDetail.OfhId - OrderFreightHeader.OfhId
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation OrderFreightHeaderEntityUsingOfhId
		{
			get
			{
				// Passing false marks this entity as the foreign key side; OfhId here points to
				// one freight header.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "OrderFreightHeader", false);
				// The header's key is passed first, so the field order here is reversed from the
				// 1:n relation on the header.
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.OrderFreightHeaderFields.OfhId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.OrderFreightDetailFields.OfhId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("OrderFreightHeaderEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("OrderFreightDetailEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between OrderFreightDetailEntity and TransportModeEntity over the m:1 relation they have, using the relation between the fields:
		/// OrderFreightDetail.TmdId - TransportMode.TmdId
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation TransportModeEntityUsingTmdId
		{
			get
			{
				// The navigator is singular ("TransportMode") because each detail row refers to at
				// most one transport mode.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "TransportMode", false);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.TransportModeFields.TmdId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.OrderFreightDetailFields.TmdId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("TransportModeEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("OrderFreightDetailEntity", true);
				return relation;
			}
		}
		
		/// <summary>Returns the IEntityRealtion with the specified sub type entity name, which has a relation with OrderFreightDetailEntity, if such a sub type and relation is present, otherwise null</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// No inheritance hierarchy involves this entity, so no sub type relation exists for
			// any name, including null or empty.
			return null;
		}

		/// <summary>Returns the IEntityRelation with a specified super type entity name, which has a relation with OrderFreightDetailEntity, if such a super type and relation is present, otherwise null</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSuperTypeRelation()
		{
			return null;
		}
	}

	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticOrderFreightDetailRelations
	{
		/// <summary>
		/// Each field calls the getter once when the type is first used and keeps that object, so
		/// sync code reuses one instance instead of building a new one per call.
		/// </summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation OrderFlightDetailEntityUsingOtdIdStatic = new OrderFreightDetailRelations().OrderFlightDetailEntityUsingOtdId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation OrderFreightHeaderEntityUsingOfhIdStatic = new OrderFreightDetailRelations().OrderFreightHeaderEntityUsingOfhId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation TransportModeEntityUsingTmdIdStatic = new OrderFreightDetailRelations().TransportModeEntityUsingTmdId;
	}
}
