using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticVesVisitDocRelations
	{
		/// <summary>
		/// This is the only cached relation for VesVisitDoc. It is built once, on first access to
		/// the class.
		/// </summary>
		internal static readonly IEntityRelation InspectionEntityUsingVstIdStatic = new VesVisitDocRelations().InspectionEntityUsingVstId;

		/// <summary>CTor</summary>
		static StaticVesVisitDocRelations()
		{
		}
	}
}
