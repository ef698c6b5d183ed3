namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
    using System.Xml.Serialization;
    using System.Collections.Generic;

    using SD.LLBLGen.Pro.ORMSupportClasses;
    using EvraTo.DataServices.ShipSure.DAL;
    using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
    using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;

            
    /// <summary>Implements the relations factory for the entity: PpmWorkOrderHistoryLog. </summary>
	public class PpmWorkOrderHistoryLogRelations
	{

		/// <summary>Returns a new IEntityRelation object, between PpmWorkOrderHistoryLogEntity and WorkOrderHistoryEntity over the m:1 relation they have, using the relation between the fields:
		/// PpmWorkOrderHistoryLog.PwhId - WorkOrderHistory.PwhId</summary>
		public virtual IEntityRelation WorkOrderHistoryEntityUsingPwhId
		{
			// A new instance is returned on every read.
			get
			{
				// Like the other history child relations, this one is declared ManyToOne because
				// the log holds the foreign key, PwhId; this type controls how the mapper
				// treats the join.
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "WorkOrderHistory" , false);
				// WorkOrderHistory.PwhId is on the primary-key side and the log's PwhId is on the
				// foreign-key side.
				relation.AddEntityFieldPair<EntityField2>(EvraTo.DataServices.ShipSure.DAL.HelperClasses.WorkOrderHistoryFields.PwhId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.PpmWorkOrderHistoryLogFields.PwhId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("WorkOrderHistoryEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PpmWorkOrderHistoryLogEntity", true);
				return relation;
			}
		}
		
		/// <summary>Returns all IEntityRelation objects, for relations of this entity with a direction of this entity as the source of the relation.</summary>
		public virtual List<IEntityRelation> GetAllRelations() {
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			// This is the only relation of the log entity.
			toReturn.Add(this.WorkOrderHistoryEntityUsingPwhId);
			return toReturn;
		}	

		/// <summary>Stub method which returns null. This entity has no subtypes.</summary>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName) { return null; }

		/// <summary>Stub method which returns null. This entity has no supertype.</summary>
		public virtual IEntityRelation GetSuperTypeRelation() { return null;}
	}


	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticPpmWorkOrderHistoryLogRelations
	{
		/// <summary>
		/// It is built once and reused for syncing.
		/// </summary>
		internal static readonly IEntityRelation WorkOrderHistoryEntityUsingPwhIdStatic = new PpmWorkOrderHistoryLogRelations().WorkOrderHistoryEntityUsingPwhId;

		/// <summary>CTor</summary>
		static StaticPpmWorkOrderHistoryLogRelations()
		{
		}
	}
}
