using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticPrlSeniorityRateRelations
	{
		/// <summary>
		/// A shared instance, made once from a throwaway relations object.
		/// </summary>
		internal static readonly IEntityRelation CrewRankEntityUsingRnkIdStatic = new PrlSeniorityRateRelations().CrewRankEntityUsingRnkId;
		/// <summary>
		/// A shared payscale header relation, created when the class initialises.
		/// </summary>
		internal static readonly IEntityRelation PrlPayscaleHeaderEntityUsingPhaIdStatic = new PrlSeniorityRateRelations().PrlPayscaleHeaderEntityUsingPhaId;

		/// <summary>CTor</summary>
		static StaticPrlSeniorityRateRelations()
		{
		}
	}
}
