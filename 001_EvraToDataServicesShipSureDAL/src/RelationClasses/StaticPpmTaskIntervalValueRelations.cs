/*
 * Holds two shared relation objects for the PpmTaskIntervalValue entity, each read once from a new
 * PpmTaskIntervalValueRelations instance when this static class is first touched.
 */
using System.Data.Common;
using System.Linq.Expressions;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticPpmTaskIntervalValueRelations
	{
		/// <summary>
		/// Being static readonly, this is set once during type initialization, and every caller
		/// then gets the same relation object.
		/// </summary>
		internal static readonly IEntityRelation PpmJobIntervalTypeEntityUsingPjiIdStatic = new PpmTaskIntervalValueRelations().PpmJobIntervalTypeEntityUsingPjiId;
		/// <summary>
		/// This is set and shared the same way as the field above, for the relation to
		/// ScheduleTaskEntity over PstId.
		/// </summary>
		internal static readonly IEntityRelation ScheduleTaskEntityUsingPstIdStatic = new PpmTaskIntervalValueRelations().ScheduleTaskEntityUsingPstId;

		/// <summary>CTor</summary>
		static StaticPpmTaskIntervalValueRelations()
		{
		}
	}
}
