/*
 * Holds the task-risk relation objects in static read-only fields so internal syncing code reuses
 * one instance per relation.
 */
namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticPpmHseVesTaskRiskRelations
	{
		/// <summary>
		/// Each field is filled once, from a new PpmHseVesTaskRiskRelations instance, when the
		/// class is first used; all readers then share that object.
		/// </summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewRankEntityUsingRnkIdCrewRankStatic = new PpmHseVesTaskRiskRelations().CrewRankEntityUsingRnkIdCrewRank;
		/// <summary>
		/// This and the next field both point at PpmHseTypeEntity through different fields, so they
		/// are kept as separate relations.
		/// </summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PpmHseTypeEntityUsingHsvImpactStatic = new PpmHseVesTaskRiskRelations().PpmHseTypeEntityUsingHsvImpact;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PpmHseTypeEntityUsingHsvLikelehoodStatic = new PpmHseVesTaskRiskRelations().PpmHseTypeEntityUsingHsvLikelehood;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation ScheduleTaskEntityUsingPstIdStatic = new PpmHseVesTaskRiskRelations().ScheduleTaskEntityUsingPstId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VesselAttributeLookupEntityUsingVlkIdSourceStatic = new PpmHseVesTaskRiskRelations().VesselAttributeLookupEntityUsingVlkIdSource;

		/// <summary>CTor</summary>
		static StaticPpmHseVesTaskRiskRelations()
		{
		}
	}
}
