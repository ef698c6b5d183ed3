using SD.LLBLGen.Pro.ORMSupportClasses;

using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.EntityClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>
	/// Static class which is used for providing relationship instances which are re-usable internally for code generation.
	/// </summary>
	internal static class StaticElbTabStructureRelations
	{
		/// <summary>
		/// Each static field builds a fresh relations instance and reads one property, so the
		/// stored relation is created once and shared by every expression that uses it as a
		/// template.
		/// </summary>
		internal static readonly IEntityRelation ElbTabMetypeMapingEntityUsingEtsIdStatic = new ElbTabStructureRelations().ElbTabMetypeMapingEntityUsingEtsId;
		internal static readonly IEntityRelation ElbVesselTabEntityUsingEtsIdStatic = new ElbTabStructureRelations().ElbVesselTabEntityUsingEtsId;

		/// <summary>CTor</summary>
		static StaticElbTabStructureRelations()
		{
		}
	}
}
