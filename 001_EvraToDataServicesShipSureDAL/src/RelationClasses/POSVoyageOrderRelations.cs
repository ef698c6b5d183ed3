namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Class which holds the static definition of all relations the <see cref="POSVoyageOrderEntity"/> instances can have.</summary>
	public class POSVoyageOrderRelations
	{
		/// <summary>Returns all available relations the <see cref="POSVoyageOrderEntity"/> instances can have.</summary>
		public virtual System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			// The list is rebuilt on every call, so callers may change it without affecting other
			// callers; order follows the property declarations.
			var toReturn = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation>();
			toReturn.Add(this.POSVoyageOrderConsumptionEntityUsingVodId);
			toReturn.Add(this.VesselEntityUsingVesId);
			return toReturn;
		}




		#region Class Property Declarations

		/// <summary>Returns a new IEntityRelation object, between <see cref="POSVoyageOrderEntity"/> and <see cref="POSVoyageOrderConsumptionEntity"/> over the 1:n relation they have, using the relation between the fields:
		/// POSVoyageOrder.VodId - POSVoyageOrderConsumption.VodId
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation POSVoyageOrderConsumptionEntityUsingVodId
		{
			get
			{
				// The name is the navigator on the voyage order that holds its consumption rows;
				// true marks this side as holding the primary key.
				var relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "POSVoyageOrderConsumptions", true);
				// Field pairs are added primary key first: the voyage order's VodId, then the
				// consumption's VodId that refers to it.
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.POSVoyageOrderFields.VodId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.POSVoyageOrderConsumptionFields.VodId);
				// The primary key side is the voyage order here, so its inheritance info is looked
				// up with the second argument true, matching the constructor flag.
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("POSVoyageOrderEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("POSVoyageOrderConsumptionEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between <see cref="POSVoyageOrderEntity"/> and <see cref="VesselEntity"/> over the m:1 relation they have, using the relation between the fields:
		/// POSVoyageOrder.VesId - Vessel.VesId
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VesselEntityUsingVesId
		{
			get
			{
				// ManyToOne with false: the voyage order holds the foreign key, and Vessel is the
				// navigator name on the voyage order.
				var relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "Vessel", false);
				// Even in m:1 the primary key field comes first, so Vessel.VesId precedes
				// POSVoyageOrder.VesId.
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.VesselFields.VesId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.POSVoyageOrderFields.VesId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("POSVoyageOrderEntity", true);
				return relation;
			}
		}
		#endregion

		#region Custom Relation code
		/// <summary>Returns the possible relation to the sub-type entity with the name passed in (if available)</summary>
		/// <param name="subTypeEntityName">Name of the sub type entity.</param>
		/// <returns>Specific relation or null.</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// Always null, since this entity takes part in no inheritance hierarchy in these
			// relations.
			return null;
		}

		/// <summary>Returns the possible relation to the super-type entity of this entity (if available)</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSuperTypeRelation()
		{
			return null;
		}
		#endregion
	}

	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticPOSVoyageOrderRelations
	{
		/// <summary>
		/// Each static field builds its relation once at type initialisation, so sync code shares a
		/// single instance per relation.
		/// </summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation POSVoyageOrderConsumptionEntityUsingVodIdStatic = new POSVoyageOrderRelations().POSVoyageOrderConsumptionEntityUsingVodId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VesselEntityUsingVesIdStatic = new POSVoyageOrderRelations().VesselEntityUsingVesId;
	}
}
