using System.Collections.Generic;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the Relations factory for the entity: VesselManagementDetail. </summary>
	public class VesselManagementDetailRelations
	{
		/// <summary>CTor</summary>
		public VesselManagementDetailRelations()
		{
		}

		/// <summary>Gets all relations of the VesselManagementDetailEntity as a list of IEntityRelation objects.</summary>
		/// <returns>A list of all relations for this entity.</returns>
		public virtual List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> toReturn = new List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation>();
			toReturn.Add(this.FnfundReqFltVesMappingEntityUsingWelnerenId);
			toReturn.Add(this.CrewServiceDetailEntityUsingWelnerenId);
			toReturn.Add(this.CRWOBAccountHeaderEntityUsingWelnerenId);
			toReturn.Add(this.FleetVesselEntityUsingWelnerenId);
			toReturn.Add(this.VesCrewProfileEntityUsingWelnerenId);
			toReturn.Add(this.VesPaymentCardManagementEntityUsingWelnerenId);
			toReturn.Add(this.VESRespOfficeServiceHistoryEntityUsingWelnerenId);
			toReturn.Add(this.VesselOfficeServiceEntityUsingWelnerenId);
			toReturn.Add(this.VesselResponsibilityServiceEntityUsingWelnerenId);
			toReturn.Add(this.VESSpecificAttributeEntityUsingWelnerenId);
			toReturn.Add(this.AcccompanyEntityUsingCoyId);
			toReturn.Add(this.CompanyEntityUsingCmpId);
			toReturn.Add(this.CompanyEntityUsingWelnerenContractCompany);
			toReturn.Add(this.CompanyEntityUsingWelnerenGroupEffectiveClient);
			toReturn.Add(this.CompanyEntityUsingWelnerenBenOwner);
			toReturn.Add(this.CompanyEntityUsingWelnerenOwner);
			toReturn.Add(this.CompanyEntityUsingWelnerenRegOwner);
			toReturn.Add(this.VesselEntityUsingVesId);
			toReturn.Add(this.VesselAttributeLookupEntityUsingVlkIdInvoiceType);
			toReturn.Add(this.VesselManagementOfficeTypeEntityUsingVmoId);
			return toReturn;
		}

		#region Class Property Declarations
		/// <summary>Returns a new IEntityRelation object, for the relation between the entity of type 'VesselManagementDetailEntity' and the entity of type 'FnfundReqFltVesMappingEntity' over the 1:n relation they have, using the relation between the fields:
		/// VesselManagementDetail.WelnerenId - FnfundReqFltVesMapping.WelnerenId
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation FnfundReqFltVesMappingEntityUsingWelnerenId
		{
			get
			{
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "FnfundReqFltVesMappings", true);
				relation.AddEntityFieldPair<SD.LLBLGen.Pro.ORMSupportClasses.EntityField2>(EvraTo.DataServices.ShipSure.DAL.HelperClasses.VesselManagementDetailFields.WelnerenId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.FnfundReqFltVesMappingFields.WelnerenId);
				
				// virtual properties
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo(@"VesselManagementDetailEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo(@"FnfundReqFltVesMappingEntity", false);

				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, for the relation between the entity of type 'VesselManagementDetailEntity' and the entity of type 'CrewServiceDetailEntity' over the 1:n relation they have, using the relation between the fields:
		/// VesselManagementDetail.WelnerenId - CrewServiceDetail.WelnerenId
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewServiceDetailEntityUsingWelnerenId
		{
			get
			{
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "CrewServiceDetails", true);
				relation.AddEntityFieldPair<SD.LLBLGen.Pro.ORMSupportClasses.EntityField2>(EvraTo.DataServices.ShipSure.DAL.HelperClasses.VesselManagementDetailFields.WelnerenId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewServiceDetailFields.WelnerenId);
				
				// virtual properties
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo(@"VesselManagementDetailEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo(@"CrewServiceDetailEntity", false);

				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, for the relation between the entity of type 'VesselManagementDetailEntity' and the entity of type 'CRWOBAccountHeaderEntity' over the 1:n relation they have, using the relation between the fields:
		/// VesselManagementDetail.WelnerenId - CRWOBAccountHeader.WelnerenId
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CRWOBAccountHeaderEntityUsingWelnerenId
		{
			get
			{
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "CRWOBAccountHeaders", true);
				relation.AddEntityFieldPair<SD.LLBLGen.Pro.ORMSupportClasses.EntityField2>(EvraTo.DataServices.ShipSure.DAL.HelperClasses.VesselManagementDetailFields.WelnerenId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.CRWOBAccountHeaderFields.WelnerenId);
				
				// virtual properties
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo(@"VesselManagementDetailEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo(@"CRWOBAccountHeaderEntity", false);

				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, for the relation between the entity of type 'VesselManagementDetailEntity' and the entity of type 'FleetVesselEntity' over the 1:n relation they have, using the relation between the fields:
		/// VesselManagementDetail.WelnerenId - FleetVessel.WelnerenId
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation FleetVesselEntityUsingWelnerenId
		{
			get
			{
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "FleetVessels", true);
				relation.AddEntityFieldPair<SD.LLBLGen.Pro.ORMSupportClasses.EntityField2>(EvraTo.DataServices.ShipSure.DAL.HelperClasses.VesselManagementDetailFields.WelnerenId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.FleetVesselFields.WelnerenId);
				
				// virtual properties
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo(@"VesselManagementDetailEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo(@"FleetVesselEntity", false);

				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, for the relation between the entity of type 'VesselManagementDetailEntity' and the entity of type 'VesCrewProfileEntity' over the 1:n relation they have, using the relation between the fields:
		/// VesselManagementDetail.WelnerenId - VESCrewProfile.WelnerenId
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VesCrewProfileEntityUsingWelnerenId
		{
			get
			{
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "VesCrewProfiles", true);
				relation.AddEntityFieldPair<SD.LLBLGen.Pro.ORMSupportClasses.EntityField2>(EvraTo.DataServices.ShipSure.DAL.HelperClasses.VesselManagementDetailFields.WelnerenId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.VesCrewProfileFields.WelnerenId);
				
				// virtual properties
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo(@"VesselManagementDetailEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo(@"VesCrewProfileEntity", false);

				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, for the relation between the entity of type 'VesselManagementDetailEntity' and the entity of type 'VesPaymentCardManagementEntity' over the 1:n relation they have, using the relation between the fields:
		/// VesselManagementDetail.WelnerenId - VesPaymentCardManagement.WelnerenId
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VesPaymentCardManagementEntityUsingWelnerenId
		{
			get
			{
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "VesPaymentCardManagements", true);
				relation.AddEntityFieldPair<SD.LLBLGen.Pro.ORMSupportClasses.EntityField2>(EvraTo.DataServices.ShipSure.DAL.HelperClasses.VesselManagementDetailFields.WelnerenId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.VesPaymentCardManagementFields.WelnerenId);
				
				// virtual properties
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo(@"VesselManagementDetailEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo(@"VesPaymentCardManagementEntity", false);

				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, for the relation between the entity of type 'VesselManagementDetailEntity' and the entity of type 'VESRespOfficeServiceHistoryEntity' over the 1:n relation they have, using the relation between the fields:
		/// VesselManagementDetail.WelnerenId - VESRespOfficeServiceHistory.WelnerenId
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VESRespOfficeServiceHistoryEntityUsingWelnerenId
		{
			get
			{
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "VESRespOfficeServiceHistories", true);
				relation.AddEntityFieldPair<SD.LLBLGen.Pro.ORMSupportClasses.EntityField2>(EvraTo.DataServices.ShipSure.DAL.HelperClasses.VesselManagementDetailFields.WelnerenId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.VESRespOfficeServiceHistoryFields.WelnerenId);
				
				// virtual properties
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo(@"VesselManagementDetailEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo(@"VESRespOfficeServiceHistoryEntity", false);

				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, for the relation between the entity of type 'VesselManagementDetailEntity' and the entity of type 'VesselOfficeServiceEntity' over the 1:n relation they have, using the relation between the fields:
		/// VesselManagementDetail.WelnerenId - VesselOfficeService.WelnerenId
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VesselOfficeServiceEntityUsingWelnerenId
		{
			get
			{
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "VesselOfficeServices", true);
				relation.AddEntityFieldPair<SD.LLBLGen.Pro.ORMSupportClasses.EntityField2>(EvraTo.DataServices.ShipSure.DAL.HelperClasses.VesselManagementDetailFields.WelnerenId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.VesselOfficeServiceFields.WelnerenId);
				
				// virtual properties
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo(@"VesselManagementDetailEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo(@"VesselOfficeServiceEntity", false);

				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, for the relation between the entity of type 'VesselManagementDetailEntity' and the entity of type 'VesselResponsibilityServiceEntity' over the 1:n relation they have, using the relation between the fields:
		/// VesselManagementDetail.WelnerenId - VesselResponsibilityService.WelnerenId
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VesselResponsibilityServiceEntityUsingWelnerenId
		{
			get
			{
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "VesselResponsibilityServices", true);
				relation.AddEntityFieldPair<SD.LLBLGen.Pro.ORMSupportClasses.EntityField2>(EvraTo.DataServices.ShipSure.DAL.HelperClasses.VesselManagementDetailFields.WelnerenId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.VesselResponsibilityServiceFields.WelnerenId);
				
				// virtual properties
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo(@"VesselManagementDetailEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo(@"VesselResponsibilityServiceEntity", false);

				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, for the relation between the entity of type 'VesselManagementDetailEntity' and the entity of type 'VESSpecificAttributeEntity' over the 1:n relation they have, using the relation between the fields:
		/// VesselManagementDetail.WelnerenId - VESSpecificAttribute.WelnerenId
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VESSpecificAttributeEntityUsingWelnerenId
		{
			get
			{
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "VESSpecificAttributes", true);
				relation.AddEntityFieldPair<SD.LLBLGen.Pro.ORMSupportClasses.EntityField2>(EvraTo.DataServices.ShipSure.DAL.HelperClasses.VesselManagementDetailFields.WelnerenId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.VESSpecificAttributeFields.WelnerenId);
				
				// virtual properties
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo(@"VesselManagementDetailEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo(@"VESSpecificAttributeEntity", false);

				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, for the relation between the entity of type 'VesselManagementDetailEntity' and the entity of type 'AcccompanyEntity' over the m:1 relation they have, using the relation between the fields:
		/// VesselManagementDetail.CoyId - Acccompany.CoyId
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation AcccompanyEntityUsingCoyId
		{
			get
			{
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "Acccompany", false);
				relation.AddEntityFieldPair<SD.LLBLGen.Pro.ORMSupportClasses.EntityField2>(EvraTo.DataServices.ShipSure.DAL.HelperClasses.AcccompanyFields.CoyId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.VesselManagementDetailFields.CoyId);
				
				// virtual properties
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo(@"AcccompanyEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo(@"VesselManagementDetailEntity", true);

				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, for the relation between the entity of type 'VesselManagementDetailEntity' and the entity of type 'CompanyEntity' over the m:1 relation they have, using the relation between the fields:
		/// VesselManagementDetail.CmpId - Company.CmpId
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CompanyEntityUsingCmpId
		{
			get
			{
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "Company", false);
				relation.AddEntityFieldPair<SD.LLBLGen.Pro.ORMSupportClasses.EntityField2>(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CompanyFields.CmpId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.VesselManagementDetailFields.CmpId);
				
				// virtual properties
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo(@"CompanyEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo(@"VesselManagementDetailEntity", true);

				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, for the relation between the entity of type 'VesselManagementDetailEntity' and the entity of type 'CompanyEntity' over the m:1 relation they have, using the relation between the fields:
		/// VesselManagementDetail.WelnerenContractCompany - Company.CmpId
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CompanyEntityUsingWelnerenContractCompany
		{
			get
			{
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "CompanyContractCompany", false);
				relation.AddEntityFieldPair<SD.LLBLGen.Pro.ORMSupportClasses.EntityField2>(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CompanyFields.CmpId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.VesselManagementDetailFields.WelnerenContractCompany);
				
				// virtual properties
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo(@"CompanyEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo(@"VesselManagementDetailEntity", true);

				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, for the relation between the entity of type 'VesselManagementDetailEntity' and the entity of type 'CompanyEntity' over the m:1 relation they have, using the relation between the fields:
		/// VesselManagementDetail.WelnerenGroupEffectiveClient - Company.CmpId
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CompanyEntityUsingWelnerenGroupEffectiveClient
		{
			get
			{
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "CompanyGroupEffectiveClient", false);
				relation.AddEntityFieldPair<SD.LLBLGen.Pro.ORMSupportClasses.EntityField2>(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CompanyFields.CmpId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.VesselManagementDetailFields.WelnerenGroupEffectiveClient);
				
				// virtual properties
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo(@"CompanyEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo(@"VesselManagementDetailEntity", true);

				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, for the relation between the entity of type 'VesselManagementDetailEntity' and the entity of type 'CompanyEntity' over the m:1 relation they have, using the relation between the fields:
		/// VesselManagementDetail.WelnerenBenOwner - Company.CmpId
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CompanyEntityUsingWelnerenBenOwner
		{
			get
			{
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "VesselBeneficiaryOwner", false);
				relation.AddEntityFieldPair<SD.LLBLGen.Pro.ORMSupportClasses.EntityField2>(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CompanyFields.CmpId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.VesselManagementDetailFields.WelnerenBenOwner);
				
				// virtual properties
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo(@"CompanyEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo(@"VesselManagementDetailEntity", true);

				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, for the relation between the entity of type 'VesselManagementDetailEntity' and the entity of type 'CompanyEntity' over the m:1 relation they have, using the relation between the fields:
		/// VesselManagementDetail.WelnerenOwner - Company.CmpId
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CompanyEntityUsingWelnerenOwner
		{
			get
			{
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "VesselOwner", false);
				relation.AddEntityFieldPair<SD.LLBLGen.Pro.ORMSupportClasses.EntityField2>(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CompanyFields.CmpId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.VesselManagementDetailFields.WelnerenOwner);
				
				// virtual properties
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo(@"CompanyEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo(@"VesselManagementDetailEntity", true);

				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, for the relation between the entity of type 'VesselManagementDetailEntity' and the entity of type 'CompanyEntity' over the m:1 relation they have, using the relation between the fields:
		/// VesselManagementDetail.WelnerenRegOwner - Company.CmpId
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CompanyEntityUsingWelnerenRegOwner
		{
			get
			{
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "VesselRegisteredOwner", false);
				relation.AddEntityFieldPair<SD.LLBLGen.Pro.ORMSupportClasses.EntityField2>(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CompanyFields.CmpId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.VesselManagementDetailFields.WelnerenRegOwner);
				
				// virtual properties
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo(@"CompanyEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo(@"VesselManagementDetailEntity", true);

				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, for the relation between the entity of type 'VesselManagementDetailEntity' and the entity of type 'VesselEntity' over the m:1 relation they have, using the relation between the fields:
		/// VesselManagementDetail.VesId - Vessel.VesId
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VesselEntityUsingVesId
		{
			get
			{
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "Vessel", false);
				relation.AddEntityFieldPair<SD.LLBLGen.Pro.ORMSupportClasses.EntityField2>(EvraTo.DataServices.ShipSure.DAL.HelperClasses.VesselFields.VesId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.VesselManagementDetailFields.VesId);
				
				// virtual properties
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo(@"VesselEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo(@"VesselManagementDetailEntity", true);

				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, for the relation between the entity of type 'VesselManagementDetailEntity' and the entity of type 'VesselAttributeLookupEntity' over the m:1 relation they have, using the relation between the fields:
		/// VesselManagementDetail.VlkIdInvoiceType - VesselAttributeLookup.VlkId
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VesselAttributeLookupEntityUsingVlkIdInvoiceType
		{
			get
			{
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "VesselAttributeLookup", false);
				relation.AddEntityFieldPair<SD.LLBLGen.Pro.ORMSupportClasses.EntityField2>(EvraTo.DataServices.ShipSure.DAL.HelperClasses.VesselAttributeLookupFields.VlkId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.VesselManagementDetailFields.VlkIdInvoiceType);
				
				// virtual properties
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo(@"VesselAttributeLookupEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo(@"VesselManagementDetailEntity", true);

				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, for the relation between the entity of type 'VesselManagementDetailEntity' and the entity of type 'VesselManagementOfficeTypeEntity' over the m:1 relation they have, using the relation between the fields:
		/// VesselManagementDetail.VmoId - VesselManagementOfficeType.VmoId
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VesselManagementOfficeTypeEntityUsingVmoId
		{
			get
			{
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "VesselManagementOfficeType", false);
				relation.AddEntityFieldPair<SD.LLBLGen.Pro.ORMSupportClasses.EntityField2>(EvraTo.DataServices.ShipSure.DAL.HelperClasses.VesselManagementOfficeTypeFields.VmoId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.VesselManagementDetailFields.VmoId);
				
				// virtual properties
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo(@"VesselManagementOfficeTypeEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo(@"VesselManagementDetailEntity", true);

				return relation;
			}
		}

		#endregion
		

		#region Subtype Redirect Methods
		/// <summary>Returns a relation object for subtype entities for the subtype specified. Returns null for subtype names which aren't known</summary>
		/// <param name="subTypeEntityName">Name of the sub type entity.</param>
		/// <returns>IEntityRelation objects for relations between the subtype entity and this type</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			return null;
		}
		
		/// <summary>Returns a relation object for the supertype of this type. If this entity doesn't have a supertype, null is returned</summary>
		/// <returns>IEntityRelation for the super type of this type</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSuperTypeRelation()
		{
			return null;
		}
		
		#endregion
		
	}
}
