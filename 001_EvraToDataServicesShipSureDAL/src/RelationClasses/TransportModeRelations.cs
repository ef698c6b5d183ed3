namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: TransportMode. </summary>
	public class TransportModeRelations
	{
		/// <summary>CTor</summary>
		public TransportModeRelations()
		{
		}

		/// <summary>Gets all relations of the TransportModeEntity as a list of IEntityRelation objects.</summary>
		public virtual System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			// All three relations join on TmdId, with TransportMode as the parent each time.
			System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> toReturn = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation>();
			toReturn.Add(this.EntOrderDeliveryEntityUsingTmdId);
			toReturn.Add(this.OrderDeliveryEntityUsingTmdId);
			toReturn.Add(this.OrderFreightDetailEntityUsingTmdId);
			return toReturn;
		}

		/// <summary>Returns the relation to the subtype with the name specified. This entity has no subtypes, so null is returned.</summary>
		/// <param name="subTypeEntityName">Name of the subtype entity.</param>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			return null;
		}

		/// <summary>Returns the relation to the supertype. This entity has no supertype, so null is returned.</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSuperTypeRelation()
		{
			return null;
		}



		/// <summary>Returns a new IEntityRelation object, between TransportModeEntity and EntOrderDeliveryEntity over the 1:n relation they have, using the relation between the fields: TransportMode.TmdId - EntOrderDelivery.TmdId
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation EntOrderDeliveryEntityUsingTmdId
		{
			get
			{
				// OneToMany with TransportMode.TmdId as the key, and each EntOrderDelivery row
				// holding TmdId as its foreign key.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "EntOrderDeliveries", true);
				relation.AddEntityFieldPair<SD.LLBLGen.Pro.ORMSupportClasses.EntityField2>(EvraTo.DataServices.ShipSure.DAL.HelperClasses.TransportModeFields.TmdId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntOrderDeliveryFields.TmdId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("TransportModeEntity", true );
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("EntOrderDeliveryEntity", false );
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between TransportModeEntity and OrderDeliveryEntity over the 1:n relation they have, using the relation between the fields: TransportMode.TmdId - OrderDelivery.TmdId
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation OrderDeliveryEntityUsingTmdId
		{
			get
			{
				// The same layout as above, with OrderDelivery.TmdId as the foreign key.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "OrderDeliveries", true);
				relation.AddEntityFieldPair<SD.LLBLGen.Pro.ORMSupportClasses.EntityField2>(EvraTo.DataServices.ShipSure.DAL.HelperClasses.TransportModeFields.TmdId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.OrderDeliveryFields.TmdId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("TransportModeEntity", true );
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("OrderDeliveryEntity", false );
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between TransportModeEntity and OrderFreightDetailEntity over the 1:n relation they have, using the relation between the fields: TransportMode.TmdId - OrderFreightDetail.TmdId
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation OrderFreightDetailEntityUsingTmdId
		{
			get
			{
				// Unlike the two relations above, this one is named with the singular
				// "OrderFreightDetail".
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "OrderFreightDetail", true);
				relation.AddEntityFieldPair<SD.LLBLGen.Pro.ORMSupportClasses.EntityField2>(EvraTo.DataServices.ShipSure.DAL.HelperClasses.TransportModeFields.TmdId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.OrderFreightDetailFields.TmdId);
				// TransportMode gets the true flag because it is the primary-key side in all three
				// relations.
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("TransportModeEntity", true );
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("OrderFreightDetailEntity", false );
				return relation;
			}
		}

	}
	
	
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticTransportModeRelations
	{
		/// <summary>
		/// These three shared instances are built once on first use and reused for syncing; do not
		/// change them.
		/// </summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation EntOrderDeliveryEntityUsingTmdIdStatic = new TransportModeRelations().EntOrderDeliveryEntityUsingTmdId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation OrderDeliveryEntityUsingTmdIdStatic = new TransportModeRelations().OrderDeliveryEntityUsingTmdId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation OrderFreightDetailEntityUsingTmdIdStatic = new TransportModeRelations().OrderFreightDetailEntityUsingTmdId;

		/// <summary>CTor</summary>
		static StaticTransportModeRelations()
		{
		}
	}
}
