using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticPRLScheduleActivitiesTemplateRelations
	{
		/// <summary>
		/// Taken once from a new instance, so this relation is shared and rebuilt only when the
		/// class initialises.
		/// </summary>
		internal static readonly IEntityRelation PRLClientEntityUsingPstIdStatic = new PRLScheduleActivitiesTemplateRelations().PRLClientEntityUsingPstId;
		/// <summary>
		/// This is the one-to-many side that matches the detail's static PstId relation.
		/// </summary>
		internal static readonly IEntityRelation PRLScheduleActivitiesDetailEntityUsingPstIdStatic = new PRLScheduleActivitiesTemplateRelations().PRLScheduleActivitiesDetailEntityUsingPstId;

		/// <summary>CTor</summary>
		static StaticPRLScheduleActivitiesTemplateRelations()
		{
		}
	}
}
