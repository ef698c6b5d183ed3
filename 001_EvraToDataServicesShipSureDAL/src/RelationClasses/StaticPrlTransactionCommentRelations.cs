/*
 * Caches the three many-to-one relations of PrlTransactionComment, built once when the class is
 * first used and then shared by every reader.
 */
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticPrlTransactionCommentRelations
	{
		/// <summary>
		/// The getters behind these fields build a fresh EntityRelation on each call; holding one
		/// here gives repeated syncing a single object per foreign key.
		/// </summary>
		internal static readonly IEntityRelation PrlPeriodAccumulatorEntityUsingPlaIdStatic = new PrlTransactionCommentRelations().PrlPeriodAccumulatorEntityUsingPlaId;
		internal static readonly IEntityRelation PRLPeriodInputEntityUsingPpiIdStatic = new PrlTransactionCommentRelations().PRLPeriodInputEntityUsingPpiId;
		internal static readonly IEntityRelation PRLPeriodTran2EntityUsingPpoIdStatic = new PrlTransactionCommentRelations().PRLPeriodTran2EntityUsingPpoId;

		/// <summary>CTor</summary>
		static StaticPrlTransactionCommentRelations()
		{
		}
	}
}
