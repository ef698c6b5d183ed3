/*
 * Caches the two many-to-one relations of PRLScheduleActivitiesDetail, built once when the class
 * is first touched and shared afterward.
 */
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticPRLScheduleActivitiesDetailRelations
	{
		/// <summary>
		/// Each getter builds a new EntityRelation, so this field pins one instance, with
		/// PRLAttributeLookup.PalId on the primary-key side.
		/// </summary>
		internal static readonly IEntityRelation PRLAttributeLookupEntityUsingPalIdStatusStatic = new PRLScheduleActivitiesDetailRelations().PRLAttributeLookupEntityUsingPalIdStatus;
		internal static readonly IEntityRelation PRLScheduleActivitiesTemplateEntityUsingPstIdStatic = new PRLScheduleActivitiesDetailRelations().PRLScheduleActivitiesTemplateEntityUsingPstId;

		/// <summary>CTor</summary>
		static StaticPRLScheduleActivitiesDetailRelations()
		{
		}
	}
}
