using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;


namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	#region Class StaticVesselManagementDetailRelations
	/// <summary>
	/// Used by the EntityQuery instances to obtain IEntityRelation implementation objects quickly (for the static Relations getters)
	/// </summary>
	internal static class StaticVesselManagementDetailRelations
	{
		/// <summary>Static ctor</summary>
		static StaticVesselManagementDetailRelations()
		{
			// Each field is read once from a fresh VesselManagementDetailRelations instance, so
			// the static fields hold one shared relation object per relation rather than the new
			// object a property getter builds on every read.
			FnfundReqFltVesMappingEntityUsingWelnerenIdStatic = new VesselManagementDetailRelations().FnfundReqFltVesMappingEntityUsingWelnerenId;
		 	CrewServiceDetailEntityUsingWelnerenIdStatic = new VesselManagementDetailRelations().CrewServiceDetailEntityUsingWelnerenId;
		 	CRWOBAccountHeaderEntityUsingWelnerenIdStatic = new VesselManagementDetailRelations().CRWOBAccountHeaderEntityUsingWelnerenId;
		 	// The names follow the pattern target entity, then "Using", then the joining field, so
		 	// the same target can appear more than once with different fields.
		 	FleetVesselEntityUsingWelnerenIdStatic = new VesselManagementDetailRelations().FleetVesselEntityUsingWelnerenId;
		 	VesCrewProfileEntityUsingWelnerenIdStatic = new VesselManagementDetailRelations().VesCrewProfileEntityUsingWelnerenId;
		 	VesPaymentCardManagementEntityUsingWelnerenIdStatic = new VesselManagementDetailRelations().VesPaymentCardManagementEntityUsingWelnerenId;
		 	VESRespOfficeServiceHistoryEntityUsingWelnerenIdStatic = new VesselManagementDetailRelations().VESRespOfficeServiceHistoryEntityUsingWelnerenId;
		 	VesselOfficeServiceEntityUsingWelnerenIdStatic = new VesselManagementDetailRelations().VesselOfficeServiceEntityUsingWelnerenId;
		 	VesselResponsibilityServiceEntityUsingWelnerenIdStatic = new VesselManagementDetailRelations().VesselResponsibilityServiceEntityUsingWelnerenId;
		 	VESSpecificAttributeEntityUsingWelnerenIdStatic = new VesselManagementDetailRelations().VESSpecificAttributeEntityUsingWelnerenId;
		 	// From here on the targets are the entities that VesselManagementDetail points to
		 	// through its own foreign key fields, not entities that point back to it by WelnerenId.
		 	AcccompanyEntityUsingCoyIdStatic = new VesselManagementDetailRelations().AcccompanyEntityUsingCoyId;
		 	// Company is reached through six different fields, so a query has to pick the relation
		 	// for the role it means, such as owner, registered owner or contract company.
		 	CompanyEntityUsingCmpIdStatic = new VesselManagementDetailRelations().CompanyEntityUsingCmpId;
		 	CompanyEntityUsingWelnerenContractCompanyStatic = new VesselManagementDetailRelations().CompanyEntityUsingWelnerenContractCompany;
		 	CompanyEntityUsingWelnerenGroupEffectiveClientStatic = new VesselManagementDetailRelations().CompanyEntityUsingWelnerenGroupEffectiveClient;
		 	CompanyEntityUsingWelnerenBenOwnerStatic = new VesselManagementDetailRelations().CompanyEntityUsingWelnerenBenOwner;
		 	CompanyEntityUsingWelnerenOwnerStatic = new VesselManagementDetailRelations().CompanyEntityUsingWelnerenOwner;
		 	CompanyEntityUsingWelnerenRegOwnerStatic = new VesselManagementDetailRelations().CompanyEntityUsingWelnerenRegOwner;
		 	VesselEntityUsingVesIdStatic = new VesselManagementDetailRelations().VesselEntityUsingVesId;
		 	VesselAttributeLookupEntityUsingVlkIdInvoiceTypeStatic = new VesselManagementDetailRelations().VesselAttributeLookupEntityUsingVlkIdInvoiceType;
		 	VesselManagementOfficeTypeEntityUsingVmoIdStatic = new VesselManagementDetailRelations().VesselManagementOfficeTypeEntityUsingVmoId;
		}
		
		/// <summary>Instance of IEntityRelation for the relation between the entity type 'FnfundReqFltVesMapping' and 'VesselManagementDetail'</summary>
		internal static readonly IEntityRelation FnfundReqFltVesMappingEntityUsingWelnerenIdStatic;

		/// <summary>Instance of IEntityRelation for the relation between the entity type 'CrewServiceDetail' and 'VesselManagementDetail'</summary>
		internal static readonly IEntityRelation CrewServiceDetailEntityUsingWelnerenIdStatic;

		/// <summary>Instance of IEntityRelation for the relation between the entity type 'CRWOBAccountHeader' and 'VesselManagementDetail'</summary>
		internal static readonly IEntityRelation CRWOBAccountHeaderEntityUsingWelnerenIdStatic;

		/// <summary>Instance of IEntityRelation for the relation between the entity type 'FleetVessel' and 'VesselManagementDetail'</summary>
		internal static readonly IEntityRelation FleetVesselEntityUsingWelnerenIdStatic;

		/// <summary>Instance of IEntityRelation for the relation between the entity type 'VESCrewProfile' and 'VesselManagementDetail'</summary>
		internal static readonly IEntityRelation VesCrewProfileEntityUsingWelnerenIdStatic;

		/// <summary>Instance of IEntityRelation for the relation between the entity type 'VESPaymentCardManagement' and 'VesselManagementDetail'</summary>
		internal static readonly IEntityRelation VesPaymentCardManagementEntityUsingWelnerenIdStatic;

		/// <summary>Instance of IEntityRelation for the relation between the entity type 'VESRespOfficeServiceHistory' and 'VesselManagementDetail'</summary>
		internal static readonly IEntityRelation VESRespOfficeServiceHistoryEntityUsingWelnerenIdStatic;

		/// <summary>Instance of IEntityRelation for the relation between the entity type 'VesselOfficeService' and 'VesselManagementDetail'</summary>
		internal static readonly IEntityRelation VesselOfficeServiceEntityUsingWelnerenIdStatic;

		/// <summary>Instance of IEntityRelation for the relation between the entity type 'VesselResponsibilityService' and 'VesselManagementDetail'</summary>
		internal static readonly IEntityRelation VesselResponsibilityServiceEntityUsingWelnerenIdStatic;

		/// <summary>Instance of IEntityRelation for the relation between the entity type 'VESSpecificAttribute' and 'VesselManagementDetail'</summary>
		internal static readonly IEntityRelation VESSpecificAttributeEntityUsingWelnerenIdStatic;

		/// <summary>Instance of IEntityRelation for the relation between the entity type 'Acccompany' and 'VesselManagementDetail'</summary>
		internal static readonly IEntityRelation AcccompanyEntityUsingCoyIdStatic;

		/// <summary>Instance of IEntityRelation for the relation between the entity type 'Company' and 'VesselManagementDetail'</summary>
		internal static readonly IEntityRelation CompanyEntityUsingCmpIdStatic;

		/// <summary>Instance of IEntityRelation for the relation between the entity type 'Company' and 'VesselManagementDetail'</summary>
		internal static readonly IEntityRelation CompanyEntityUsingWelnerenContractCompanyStatic;

		/// <summary>Instance of IEntityRelation for the relation between the entity type 'Company' and 'VesselManagementDetail'</summary>
		internal static readonly IEntityRelation CompanyEntityUsingWelnerenGroupEffectiveClientStatic;

		/// <summary>Instance of IEntityRelation for the relation between the entity type 'Company' and 'VesselManagementDetail'</summary>
		internal static readonly IEntityRelation CompanyEntityUsingWelnerenBenOwnerStatic;

		/// <summary>Instance of IEntityRelation for the relation between the entity type 'Company' and 'VesselManagementDetail'</summary>
		internal static readonly IEntityRelation CompanyEntityUsingWelnerenOwnerStatic;

		/// <summary>Instance of IEntityRelation for the relation between the entity type 'Company' and 'VesselManagementDetail'</summary>
		internal static readonly IEntityRelation CompanyEntityUsingWelnerenRegOwnerStatic;

		/// <summary>Instance of IEntityRelation for the relation between the entity type 'Vessel' and 'VesselManagementDetail'</summary>
		internal static readonly IEntityRelation VesselEntityUsingVesIdStatic;

		/// <summary>Instance of IEntityRelation for the relation between the entity type 'VesselAttributeLookup' and 'VesselManagementDetail'</summary>
		internal static readonly IEntityRelation VesselAttributeLookupEntityUsingVlkIdInvoiceTypeStatic;

		/// <summary>Instance of IEntityRelation for the relation between the entity type 'VesselManagementOfficeType' and 'VesselManagementDetail'</summary>
		internal static readonly IEntityRelation VesselManagementOfficeTypeEntityUsingVmoIdStatic;
	}
	#endregion
}
