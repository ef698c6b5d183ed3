/*
 * Caches one relation object for each of the six relation properties of CrewServiceEventRelations,
 * all built once when this class is first used. Those getters construct a new many-to-one
 * EntityRelation on every access, so these fields let callers share a single instance instead.
 */
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticCrewServiceEventRelations
	{
		internal static readonly IEntityRelation CrewEventTypeEntityUsingEtyIdStatic = new CrewServiceEventRelations().CrewEventTypeEntityUsingEtyId;
		internal static readonly IEntityRelation CrewMovementTypeEntityUsingStsIdStatic = new CrewServiceEventRelations().CrewMovementTypeEntityUsingStsId;
		internal static readonly IEntityRelation CrewPersonalDetailEntityUsingCrwIdStatic = new CrewServiceEventRelations().CrewPersonalDetailEntityUsingCrwId;
		internal static readonly IEntityRelation CrewRankEntityUsingRnkIdStatic = new CrewServiceEventRelations().CrewRankEntityUsingRnkId;
		internal static readonly IEntityRelation CrewServiceDetailEntityUsingSetIdStatic = new CrewServiceEventRelations().CrewServiceDetailEntityUsingSetId;
		/// <summary>
		/// Pairs UserDetailFields.UsrId with CrewServiceEventFields.EvtCreatedBy under the relation
		/// name UserDetailCreatedBy, which differs from the target entity name used by the other
		/// relations here.
		/// </summary>
		internal static readonly IEntityRelation UserDetailEntityUsingEvtCreatedByStatic = new CrewServiceEventRelations().UserDetailEntityUsingEvtCreatedBy;

		/// <summary>CTor</summary>
		static StaticCrewServiceEventRelations()
		{
		}
	}
}
