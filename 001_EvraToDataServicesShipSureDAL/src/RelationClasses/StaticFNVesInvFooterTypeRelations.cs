/*
 * Keeps one shared IEntityRelation for each of the four FNVesInvFooterType relations, each linking
 * the same VftId key to a different FNVesInvTemplateDetail column, VftId1 to VftId4.
 */
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Used to get a static instance of the relations of the FNVesInvFooterTypeEntity</summary>
	internal static class StaticFNVesInvFooterTypeRelations
	{
		/// <summary>
		/// Present though empty, so the fields below are initialized on first access to this class.
		/// </summary>
		static StaticFNVesInvFooterTypeRelations()
		{
		}

		/// <summary>
		/// Each field uses its own throwaway FNVesInvFooterTypeRelations instance, which holds no
		/// state.
		/// </summary>
		internal static readonly IEntityRelation FNVesInvTemplateDetailEntityUsingVftId1Static = new FNVesInvFooterTypeRelations().FNVesInvTemplateDetailEntityUsingVftId1;
		internal static readonly IEntityRelation FNVesInvTemplateDetailEntityUsingVftId2Static = new FNVesInvFooterTypeRelations().FNVesInvTemplateDetailEntityUsingVftId2;
		internal static readonly IEntityRelation FNVesInvTemplateDetailEntityUsingVftId3Static = new FNVesInvFooterTypeRelations().FNVesInvTemplateDetailEntityUsingVftId3;
		internal static readonly IEntityRelation FNVesInvTemplateDetailEntityUsingVftId4Static = new FNVesInvFooterTypeRelations().FNVesInvTemplateDetailEntityUsingVftId4;
	}
}
