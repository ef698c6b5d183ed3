using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.EntityClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticPpmRepairWorkOrderRelations
	{
		/// <summary>
		/// Built once by the static initializer from a fresh PpmRepairWorkOrderRelations instance,
		/// so every use of this field shares one relation object instead of creating a new one per
		/// access.
		/// </summary>
		internal static readonly IEntityRelation WorkOrderEntityUsingPwoIdStatic = new PpmRepairWorkOrderRelations().WorkOrderEntityUsingPwoId;

		/// <summary>CTor</summary>
		static StaticPpmRepairWorkOrderRelations()
		{
		}
	}
}
