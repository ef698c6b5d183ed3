using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Static access class for conveniently fetching IEntityRelation objects which describe the relations the entity VESSpecificAttributeEntity has to other entities. </summary>
	internal static class StaticVESSpecificAttributeRelations
	{
		/// <summary>
		/// These are shared instances built once; treat them as read-only.
		/// </summary>
		internal static readonly IEntityRelation SecSubModuleEntityUsingSsmIdStatic = new VESSpecificAttributeRelations().SecSubModuleEntityUsingSsmId;
		internal static readonly IEntityRelation VesselEntityUsingVesIdStatic = new VESSpecificAttributeRelations().VesselEntityUsingVesId;
		/// <summary>
		/// Keeps the name that joins VlkIdLookupCode to VlkId.
		/// </summary>
		internal static readonly IEntityRelation VesselAttributeLookupEntityUsingVlkIdLookupCodeStatic = new VESSpecificAttributeRelations().VesselAttributeLookupEntityUsingVlkIdLookupCode;
		internal static readonly IEntityRelation VesselManagementDetailEntityUsingWelnerenIdStatic = new VESSpecificAttributeRelations().VesselManagementDetailEntityUsingWelnerenId;

		/// <summary>CTor</summary>
		static StaticVESSpecificAttributeRelations()
		{
		}
	}
}
