using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticSEEMPTargetRelations
	{
		/// <summary>
		/// These are built once when the type loads, so each sync reuses the same relation object.
		/// A fresh getter call would not give that.
		/// </summary>
		internal static readonly IEntityRelation SEEMPAttributeLookupEntityUsingSalIdTargetTypeStatic = new SEEMPTargetRelations().SEEMPAttributeLookupEntityUsingSalIdTargetType;
		internal static readonly IEntityRelation SEEMPCategoryEntityUsingScaIdStatic = new SEEMPTargetRelations().SEEMPCategoryEntityUsingScaId;

		/// <summary>CTor</summary>
		static StaticSEEMPTargetRelations()
		{
		}
	}
}
