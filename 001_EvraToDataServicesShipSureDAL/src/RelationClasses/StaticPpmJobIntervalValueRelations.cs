/*
 * Caches the two many-to-one relations from PpmJobIntervalValue, to Ppmjob by PjbId and to
 * PpmJobIntervalType by PjiId, so the same relation objects are reused rather than rebuilt on
 * every getter call.
 */
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Provides static, reusable <see cref="IEntityRelation"/> instances of the PpmJobIntervalValue relations.</summary>
	internal static class StaticPpmJobIntervalValueRelations
	{
		internal static readonly IEntityRelation PpmjobEntityUsingPjbIdStatic = new PpmJobIntervalValueRelations().PpmjobEntityUsingPjbId;
		internal static readonly IEntityRelation PpmJobIntervalTypeEntityUsingPjiIdStatic = new PpmJobIntervalValueRelations().PpmJobIntervalTypeEntityUsingPjiId;

		/// <summary>CTor</summary>
		static StaticPpmJobIntervalValueRelations()
		{
		}
	}
}
