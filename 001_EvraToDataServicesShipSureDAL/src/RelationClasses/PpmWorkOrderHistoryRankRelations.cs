namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
    using System.Xml.Serialization;
    using System.Collections.Generic;

    using SD.LLBLGen.Pro.ORMSupportClasses;
    using EvraTo.DataServices.ShipSure.DAL;
    using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
    using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;

            
    /// <summary>Implements the relations factory for the entity: PpmWorkOrderHistoryRank. </summary>
	public class PpmWorkOrderHistoryRankRelations
	{

		/// <summary>Returns a new IEntityRelation object, between PpmWorkOrderHistoryRankEntity and CrewRankEntity over the m:1 relation they have, using the relation between the fields:
		/// PpmWorkOrderHistoryRank.RnkIdCrewRank - CrewRank.RnkId</summary>
		public virtual IEntityRelation CrewRankEntityUsingRnkIdCrewRank
		{
			get
			{
				// The foreign-key name RnkIdCrewRank differs from the target key RnkId, so the
				// pair below must name both fields explicitly.
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "CrewRank" , false);
				// CrewRank.RnkId is on the primary-key side and the rank row's RnkIdCrewRank is on
				// the foreign-key side.
				relation.AddEntityFieldPair<EntityField2>(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewRankFields.RnkId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.PpmWorkOrderHistoryRankFields.RnkIdCrewRank);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewRankEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PpmWorkOrderHistoryRankEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between PpmWorkOrderHistoryRankEntity and WorkOrderHistoryEntity over the m:1 relation they have, using the relation between the fields:
		/// PpmWorkOrderHistoryRank.PwhId - WorkOrderHistory.PwhId</summary>
		public virtual IEntityRelation WorkOrderHistoryEntityUsingPwhId
		{
			get
			{
				// This link ties each rank row to its parent work order history record.
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "WorkOrderHistory" , false);
				relation.AddEntityFieldPair<EntityField2>(EvraTo.DataServices.ShipSure.DAL.HelperClasses.WorkOrderHistoryFields.PwhId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.PpmWorkOrderHistoryRankFields.PwhId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("WorkOrderHistoryEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PpmWorkOrderHistoryRankEntity", true);
				return relation;
			}
		}
		
		/// <summary>Returns all IEntityRelation objects, for relations of this entity with a direction of this entity as the source of the relation.</summary>
		public virtual List<IEntityRelation> GetAllRelations() {
			// The list holds two many-to-one relations: crew rank and work order history.
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			toReturn.Add(this.CrewRankEntityUsingRnkIdCrewRank);
			toReturn.Add(this.WorkOrderHistoryEntityUsingPwhId);
			return toReturn;
		}	

		/// <summary>Stub method which returns null. This entity has no subtypes.</summary>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName) { return null; }

		/// <summary>Stub method which returns null. This entity has no supertype.</summary>
		public virtual IEntityRelation GetSuperTypeRelation() { return null;}
	}


	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticPpmWorkOrderHistoryRankRelations
	{
		/// <summary>
		/// The static copies are created once for sync reuse; they must list the same relations as
		/// GetAllRelations.
		/// </summary>
		internal static readonly IEntityRelation CrewRankEntityUsingRnkIdCrewRankStatic = new PpmWorkOrderHistoryRankRelations().CrewRankEntityUsingRnkIdCrewRank;
		internal static readonly IEntityRelation WorkOrderHistoryEntityUsingPwhIdStatic = new PpmWorkOrderHistoryRankRelations().WorkOrderHistoryEntityUsingPwhId;

		/// <summary>CTor</summary>
		static StaticPpmWorkOrderHistoryRankRelations()
		{
		}
	}
}
