/*
 * Keeps the two AuxCodeType relations of the vessel auxiliary type entity, built once on first
 * access.
 */
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Static class to expose the relation objects globally.</summary>
	internal static class StaticVesselAuxiliaryTypeRelations
	{
		/// <summary>
		/// Both getters build a one-to-many relation keyed on AuxCodeType. This one targets
		/// GeneralAuxiliary, the next InsuranceClaim.
		/// </summary>
		internal static readonly IEntityRelation GeneralAuxiliaryEntityUsingAuxCodeTypeStatic = new VesselAuxiliaryTypeRelations().GeneralAuxiliaryEntityUsingAuxCodeType;
		internal static readonly IEntityRelation InsuranceClaimEntityUsingAuxCodeTypeStatic = new VesselAuxiliaryTypeRelations().InsuranceClaimEntityUsingAuxCodeType;

		/// <summary>CTor</summary>
		static StaticVesselAuxiliaryTypeRelations() { }
	}
}
