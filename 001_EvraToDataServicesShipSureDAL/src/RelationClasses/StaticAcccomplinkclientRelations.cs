/*
 * Caches the many-to-one relations that AcccomplinkclientRelations builds to Acccompany over CoyId
 * and to ClientChartHeader over ClhId, so each getter runs once, on first use of this class, and
 * all readers share its result.
 */
using EvraTo.DataServices.ShipSure.DAL.EntityClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticAcccomplinkclientRelations
	{
		/// <summary>
		/// Reading the getter directly yields a new EntityRelation on every call; this field keeps
		/// one.
		/// </summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation AcccompanyEntityUsingCoyIdStatic = new AcccomplinkclientRelations().AcccompanyEntityUsingCoyId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation ClientChartHeaderEntityUsingClhIdStatic = new AcccomplinkclientRelations().ClientChartHeaderEntityUsingClhId;

		/// <summary>CTor</summary>
		static StaticAcccomplinkclientRelations()
		{
		}
	}
}
