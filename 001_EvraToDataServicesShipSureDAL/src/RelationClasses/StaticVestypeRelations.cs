/*
 * Caches the relations of the vessel type entity as static fields, each taken by creating a new
 * VestypeRelations and reading one of its properties. Because the class declares a static
 * constructor, the runtime assigns all these fields once, in declaration order, on the first
 * access to any static member, before the empty constructor body runs. Callers then share one
 * object per relation rather than getting a new one per use.
 */
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticVestypeRelations
	{
		/// <summary>
		/// Each initializer makes its own VestypeRelations instance only to read one property; the
		/// instance is then dropped and only the returned relation is kept.
		/// </summary>
		internal static readonly IEntityRelation BudgetBidRequestEntityUsingVtyIdStatic = new VestypeRelations().BudgetBidRequestEntityUsingVtyId;
		internal static readonly IEntityRelation BudgetCrwAssumpComplementDetEntityUsingVtyIdStatic = new VestypeRelations().BudgetCrwAssumpComplementDetEntityUsingVtyId;
		internal static readonly IEntityRelation BudgetCrwAssumpFixedInvoicesDetEntityUsingVtyIdStatic = new VestypeRelations().BudgetCrwAssumpFixedInvoicesDetEntityUsingVtyId;
		internal static readonly IEntityRelation BudgetSfMappingVesTypeEntityUsingVtyIdStatic = new VestypeRelations().BudgetSfMappingVesTypeEntityUsingVtyId;
		internal static readonly IEntityRelation CrewIncompatibleVesselTypeEntityUsingVtyIdStatic = new VestypeRelations().CrewIncompatibleVesselTypeEntityUsingVtyId;
		internal static readonly IEntityRelation CrewPreviousExperienceEntityUsingVtyIdStatic = new VestypeRelations().CrewPreviousExperienceEntityUsingVtyId;
		internal static readonly IEntityRelation CrewRequirementEntityUsingVtyIdStatic = new VestypeRelations().CrewRequirementEntityUsingVtyId;
		internal static readonly IEntityRelation CrewServiceDetailEntityUsingVtyIdStatic = new VestypeRelations().CrewServiceDetailEntityUsingVtyId;
		internal static readonly IEntityRelation VesDrillCampaignVesTypeFleetMappingEntityUsingVtyIdStatic = new VestypeRelations().VesDrillCampaignVesTypeFleetMappingEntityUsingVtyId;
		internal static readonly IEntityRelation InspectionTypeVesselTypeMappingEntityUsingVtyIdStatic = new VestypeRelations().InspectionTypeVesselTypeMappingEntityUsingVtyId;
		internal static readonly IEntityRelation QuestionVesTypeMappingEntityUsingVtyIdStatic = new VestypeRelations().QuestionVesTypeMappingEntityUsingVtyId;
		internal static readonly IEntityRelation VESInspectionTypeRestrictionEntityUsingVtyIdStatic = new VestypeRelations().VESInspectionTypeRestrictionEntityUsingVtyId;
		internal static readonly IEntityRelation VPQVesTypeQuestionMappingEntityUsingVtyIdStatic = new VestypeRelations().VPQVesTypeQuestionMappingEntityUsingVtyId;
		/// <summary>
		/// Adding a relation means adding both a field here and the matching property on
		/// VestypeRelations; if the names disagree, the initializer does not compile.
		/// </summary>
		internal static readonly IEntityRelation VesselEntityUsingVtyIdStatic = new VestypeRelations().VesselEntityUsingVtyId;
		internal static readonly IEntityRelation VesselCertificateMasterTypeRelationEntityUsingVtyIdStatic = new VestypeRelations().VesselCertificateMasterTypeRelationEntityUsingVtyId;
		internal static readonly IEntityRelation VesselCertificateRestrictionEntityUsingVtyIdStatic = new VestypeRelations().VesselCertificateRestrictionEntityUsingVtyId;
		internal static readonly IEntityRelation VesselGenTypeCargoMappingEntityUsingVtyIdStatic = new VestypeRelations().VesselGenTypeCargoMappingEntityUsingVtyId;
		internal static readonly IEntityRelation VesTypeMappingEntityUsingVtyIdStatic = new VestypeRelations().VesTypeMappingEntityUsingVtyId;
		internal static readonly IEntityRelation MarineVesselTypeMappingEntityUsingVtyIdStatic = new VestypeRelations().MarineVesselTypeMappingEntityUsingVtyId;
		/// <summary>
		/// From here on, the property names refer to VtyGenType, VtgId and VwgId instead of VtyId,
		/// so these last three relations are named for different vessel type columns than the ones
		/// above.
		/// </summary>
		internal static readonly IEntityRelation VesselGeneralTypeEntityUsingVtyGenTypeStatic = new VestypeRelations().VesselGeneralTypeEntityUsingVtyGenType;
		internal static readonly IEntityRelation VesselTypeGroupEntityUsingVtgIdStatic = new VestypeRelations().VesselTypeGroupEntityUsingVtgId;
		/// <summary>
		/// This is the last field assigned, since static field initializers run in the order they
		/// are written.
		/// </summary>
		internal static readonly IEntityRelation VesselWageGroupTypeEntityUsingVwgIdStatic = new VestypeRelations().VesselWageGroupTypeEntityUsingVwgId;

		/// <summary>CTor</summary>
		static StaticVestypeRelations()
		{
		}
	}
}
