using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: Company. </summary>
	public partial class CompanyRelations
	{
		/// <summary>Returns a new IEntityRelation object, between CompanyEntity and PURCHSmartSplitApplicableVesselEntity over the 1:n relation they have, using the relation between the fields:
		/// Company.CmpId - PURCHSmartSplitApplicableVessel.CmpIdFrtCarrier
		/// </summary>
		public virtual IEntityRelation PURCHSmartSplitApplicableVesselEntityUsingCmpIdFrtCarrier
		{
			// The property is virtual, so a derived relations class can replace this relation. All
			// readers of the property then get the override.
			get
			{
				// This getter builds a new relation object on every read and caches nothing, so
				// callers can change the returned relation (for example, add an alias or a custom
				// filter) without touching other queries. The third argument, true, marks
				// CompanyEntity, the start of the relation, as the primary-key side of this 1:n
				// link.
				IEntityRelation toReturn = new EntityRelation(RelationType.OneToMany, "PURCHSmartSplitApplicableVessels", true);
				// The field pair must keep this order: the Company primary key first, then the
				// foreign-key field on the many side. If the pair is swapped, the relation is
				// built with the sides reversed.
				toReturn.AddEntityFieldPair(CompanyFields.CmpId, PURCHSmartSplitApplicableVesselFields.CmpIdFrtCarrier);
				// The entity name is passed as a string, so the compiler does not check it. If
				// CompanyEntity is renamed, this literal must be changed to match, or the lookup
				// will not find the entity's inheritance data.
				toReturn.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CompanyEntity", true);
				// The many side uses the same string lookup as the Company side. The name must
				// match the entity on the foreign-key side of this link, not the Company side.
				toReturn.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PURCHSmartSplitApplicableVesselEntity", false);
				return toReturn;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between CompanyEntity and PURCHVesselInsuranceEntity over the 1:n relation they have, using the relation between the fields:
		/// Company.CmpId - PURCHVesselInsurance.PviClientCmpId
		/// </summary>
		public virtual IEntityRelation PURCHVesselInsuranceEntityUsingPviClientCmpId
		{
			get
			{
				// This is the client-side insurance link, joined on PviClientCmpId. The broker
				// link on the same entity is a separate relation.
				IEntityRelation toReturn = new EntityRelation(RelationType.OneToMany, "PURCHVesselInsurances", true);
				toReturn.AddEntityFieldPair(CompanyFields.CmpId, PURCHVesselInsuranceFields.PviClientCmpId);
				toReturn.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CompanyEntity", true);
				toReturn.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PURCHVesselInsuranceEntity", false);
				return toReturn;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between CompanyEntity and PURCHVesselInsuranceEntity over the 1:n relation they have, using the relation between the fields:
		/// Company.CmpId - PURCHVesselInsurance.CmpIdBroker
		/// </summary>
		public virtual IEntityRelation PURCHVesselInsuranceEntityUsingCmpIdBroker
		{
			get
			{
				// PURCHVesselInsurance has two links to Company: the client and the broker. Each
				// relation needs its own mapped name, so this one adds a "Broker" suffix.
				// Otherwise it would clash with "PURCHVesselInsurances" above.
				IEntityRelation toReturn = new EntityRelation(RelationType.OneToMany, "PURCHVesselInsurancesBroker", true);
				toReturn.AddEntityFieldPair(CompanyFields.CmpId, PURCHVesselInsuranceFields.CmpIdBroker);
				toReturn.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CompanyEntity", true);
				toReturn.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PURCHVesselInsuranceEntity", false);
				return toReturn;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between CompanyEntity and SupplierEntity over the 1:n relation they have, using the relation between the fields:
		/// Company.CmpId - Supplier.CmpId
		/// </summary>
		public virtual IEntityRelation SupplierEntityUsingCmpId
		{
			get
			{
				IEntityRelation toReturn = new EntityRelation(RelationType.OneToMany, "Suppliers", true);
				toReturn.AddEntityFieldPair(CompanyFields.CmpId, SupplierFields.CmpId);
				toReturn.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CompanyEntity", true);
				toReturn.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("SupplierEntity", false);
				return toReturn;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between CompanyEntity and SupplierOrderEntity over the 1:n relation they have, using the relation between the fields:
		/// Company.CmpId - SupplierOrder.CmpId
		/// </summary>
		public virtual IEntityRelation SupplierOrderEntityUsingCmpId
		{
			get
			{
				// The mapped name is singular, "SupplierOrder". Lookups by name must use it
				// exactly as written.
				IEntityRelation toReturn = new EntityRelation(RelationType.OneToMany, "SupplierOrder", true);
				toReturn.AddEntityFieldPair(CompanyFields.CmpId, SupplierOrderFields.CmpId);
				toReturn.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CompanyEntity", true);
				toReturn.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("SupplierOrderEntity", false);
				return toReturn;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between CompanyEntity and TechnicalDocumentEntity over the 1:n relation they have, using the relation between the fields:
		/// Company.CmpId - TechnicalDocument.SourceId
		/// </summary>
		public virtual IEntityRelation TechnicalDocumentEntityUsingSourceId
		{
			get
			{
				// The many side joins on SourceId rather than a field named after the company. Any
				// TechnicalDocument whose SourceId equals a company's CmpId is returned under that
				// company.
				IEntityRelation toReturn = new EntityRelation(RelationType.OneToMany, "TechnicalDocuments", true);
				toReturn.AddEntityFieldPair(CompanyFields.CmpId, TechnicalDocumentFields.SourceId);
				toReturn.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CompanyEntity", true);
				toReturn.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("TechnicalDocumentEntity", false);
				return toReturn;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between CompanyEntity and WebUserIdEntity over the 1:n relation they have, using the relation between the fields:
		/// Company.CmpId - WebUserId.UsrOffice
		/// </summary>
		public virtual IEntityRelation WebUserIdEntityUsingUsrOffice
		{
			get
			{
				IEntityRelation toReturn = new EntityRelation(RelationType.OneToMany, "WebUserIds", true);
				// The join is on WebUserId.UsrOffice, so the users returned are those whose office
				// is this company.
				toReturn.AddEntityFieldPair(CompanyFields.CmpId, WebUserIdFields.UsrOffice);
				toReturn.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CompanyEntity", true);
				toReturn.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("WebUserIdEntity", false);
				return toReturn;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between CompanyEntity and ReportSetupEntity over the 1:n relation they have, using the relation between the fields:
		/// Company.CmpId - ReportSetup.CmpId
		/// </summary>
		public virtual IEntityRelation ReportSetupEntityUsingCmpId
		{
			get
			{
				IEntityRelation toReturn = new EntityRelation(RelationType.OneToMany, "ReportSetups", true);
				toReturn.AddEntityFieldPair(CompanyFields.CmpId, ReportSetupFields.CmpId);
				toReturn.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CompanyEntity", true);
				toReturn.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ReportSetupEntity", false);
				return toReturn;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between CompanyEntity and UserDetailEntity over the 1:n relation they have, using the relation between the fields:
		/// Company.CmpId - UserDetail.UsrOffice
		/// </summary>
		public virtual IEntityRelation UserDetailEntityUsingUsrOffice
		{
			get
			{
				IEntityRelation toReturn = new EntityRelation(RelationType.OneToMany, "UserDetails", true);
				// This relation matches users by office, through UsrOffice.
				// UserDetailEntityUsingCmpId matches them by company.
				toReturn.AddEntityFieldPair(CompanyFields.CmpId, UserDetailFields.UsrOffice);
				toReturn.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CompanyEntity", true);
				toReturn.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("UserDetailEntity", false);
				return toReturn;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between CompanyEntity and UserDetailEntity over the 1:n relation they have, using the relation between the fields:
		/// Company.CmpId - UserDetail.CmpId
		/// </summary>
		public virtual IEntityRelation UserDetailEntityUsingCmpId
		{
			get
			{
				// Both UserDetail links share the same target entity. The trailing underscore
				// keeps this mapped name apart from "UserDetails", which joins on UsrOffice
				// instead of CmpId. Choosing the wrong one changes which user rows come back for a
				// company.
				IEntityRelation toReturn = new EntityRelation(RelationType.OneToMany, "UserDetails_", true);
				toReturn.AddEntityFieldPair(CompanyFields.CmpId, UserDetailFields.CmpId);
				toReturn.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CompanyEntity", true);
				toReturn.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("UserDetailEntity", false);
				return toReturn;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between CompanyEntity and CharterEntity over the 1:n relation they have, using the relation between the fields:
		/// Company.CmpId - Charter.ChtCharterer
		/// </summary>
		public virtual IEntityRelation CharterEntityUsingChtCharterer
		{
			get
			{
				// The mapped name here is singular, unlike most relations in this class. Code that
				// looks the relation up by name must use "Charter" exactly.
				IEntityRelation toReturn = new EntityRelation(RelationType.OneToMany, "Charter", true);
				toReturn.AddEntityFieldPair(CompanyFields.CmpId, CharterFields.ChtCharterer);
				toReturn.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CompanyEntity", true);
				toReturn.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CharterEntity", false);
				return toReturn;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between CompanyEntity and ClientPortfolioEntity over the 1:n relation they have, using the relation between the fields:
		/// Company.CmpId - ClientPortfolio.CmpId
		/// </summary>
		public virtual IEntityRelation ClientPortfolioEntityUsingCmpId
		{
			get
			{
				IEntityRelation toReturn = new EntityRelation(RelationType.OneToMany, "ClientPortfolios", true);
				toReturn.AddEntityFieldPair(CompanyFields.CmpId, ClientPortfolioFields.CmpId);
				toReturn.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CompanyEntity", true);
				toReturn.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ClientPortfolioEntity", false);
				return toReturn;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between CompanyEntity and InspectionEntity over the 1:n relation they have, using the relation between the fields:
		/// Company.CmpId - Inspection.CmpId
		/// </summary>
		public virtual IEntityRelation InspectionEntityUsingCmpId
		{
			get
			{
				IEntityRelation toReturn = new EntityRelation(RelationType.OneToMany, "Inspections", true);
				toReturn.AddEntityFieldPair(CompanyFields.CmpId, InspectionFields.CmpId);
				toReturn.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CompanyEntity", true);
				toReturn.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("InspectionEntity", false);
				return toReturn;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between CompanyEntity and MakerLinkEntity over the 1:n relation they have, using the relation between the fields:
		/// Company.CmpId - MakerLink.PurchOffice
		/// </summary>
		public virtual IEntityRelation MakerLinkEntityUsingPurchOffice
		{
			get
			{
				IEntityRelation toReturn = new EntityRelation(RelationType.OneToMany, "MakerLinks", true);
				// This is the purchase-office link. "MakerLinks" has no suffix, but it is still
				// one of three relations to MakerLinkEntity.
				toReturn.AddEntityFieldPair(CompanyFields.CmpId, MakerLinkFields.PurchOffice);
				toReturn.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CompanyEntity", true);
				toReturn.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("MakerLinkEntity", false);
				return toReturn;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between CompanyEntity and MakerLinkEntity over the 1:n relation they have, using the relation between the fields:
		/// Company.CmpId - MakerLink.SupplierId
		/// </summary>
		public virtual IEntityRelation MakerLinkEntityUsingSupplierId
		{
			get
			{
				// MakerLink points at Company through three fields: PurchOffice, SupplierId and
				// TechOffice. The mapped names "MakerLinks", "MakerLinks1" and "MakerLinks2" tell
				// them apart, and the number alone shows which field a name joins on. Renaming one
				// means checking the other two so the names stay unique.
				IEntityRelation toReturn = new EntityRelation(RelationType.OneToMany, "MakerLinks1", true);
				toReturn.AddEntityFieldPair(CompanyFields.CmpId, MakerLinkFields.SupplierId);
				toReturn.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CompanyEntity", true);
				toReturn.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("MakerLinkEntity", false);
				return toReturn;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between CompanyEntity and MakerLinkEntity over the 1:n relation they have, using the relation between the fields:
		/// Company.CmpId - MakerLink.TechOffice
		/// </summary>
		public virtual IEntityRelation MakerLinkEntityUsingTechOffice
		{
			get
			{
				// This is the TechOffice link. "MakerLinks2" must stay unique among the three
				// MakerLink relations on Company.
				IEntityRelation toReturn = new EntityRelation(RelationType.OneToMany, "MakerLinks2", true);
				toReturn.AddEntityFieldPair(CompanyFields.CmpId, MakerLinkFields.TechOffice);
				toReturn.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CompanyEntity", true);
				toReturn.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("MakerLinkEntity", false);
				return toReturn;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between CompanyEntity and PosBunkerEntity over the 1:n relation they have, using the relation between the fields:
		/// Company.CmpId - PosBunker.PbnAgentDetail
		/// </summary>
		public virtual IEntityRelation PosBunkerEntityUsingPbnAgentDetail
		{
			get
			{
				IEntityRelation toReturn = new EntityRelation(RelationType.OneToMany, "PosBunkers", true);
				// Bunker records link to Company through the agent-detail field PbnAgentDetail.
				toReturn.AddEntityFieldPair(CompanyFields.CmpId, PosBunkerFields.PbnAgentDetail);
				toReturn.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CompanyEntity", true);
				toReturn.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PosBunkerEntity", false);
				return toReturn;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between CompanyEntity and PoscargoEntity over the 1:n relation they have, using the relation between the fields:
		/// Company.CmpId - Poscargo.CmpIdCharterer
		/// </summary>
		public virtual IEntityRelation PoscargoEntityUsingCmpIdCharterer
		{
			get
			{
				IEntityRelation toReturn = new EntityRelation(RelationType.OneToMany, "Poscargos", true);
				// Cargo rows link through the charterer field. A company is related here only
				// where it is the charterer of the cargo.
				toReturn.AddEntityFieldPair(CompanyFields.CmpId, PoscargoFields.CmpIdCharterer);
				toReturn.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CompanyEntity", true);
				toReturn.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PoscargoEntity", false);
				return toReturn;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between CompanyEntity and POSPortPlanningActivityEntity over the 1:n relation they have, using the relation between the fields:
		/// Company.CmpId - POSPortPlanningActivity.CmpIdAgent
		/// </summary>
		public virtual IEntityRelation POSPortPlanningActivityEntityUsingCmpIdAgent
		{
			get
			{
				IEntityRelation toReturn = new EntityRelation(RelationType.OneToMany, "POSPortPlanningActivities", true);
				// Port planning activities link through the agent field, CmpIdAgent.
				toReturn.AddEntityFieldPair(CompanyFields.CmpId, POSPortPlanningActivityFields.CmpIdAgent);
				toReturn.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CompanyEntity", true);
				toReturn.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("POSPortPlanningActivityEntity", false);
				return toReturn;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between CompanyEntity and VescertificateEntity over the 1:n relation they have, using the relation between the fields:
		/// Company.CmpId - Vescertificate.ScrIssuedById
		/// </summary>
		public virtual IEntityRelation VescertificateEntityUsingScrIssuedById
		{
			get
			{
				// This joins on ScrIssuedById, so each company gets the vessel certificates it
				// issued, not certificates held by its vessels.
				IEntityRelation toReturn = new EntityRelation(RelationType.OneToMany, "VescertificateIssuedBy", true);
				toReturn.AddEntityFieldPair(CompanyFields.CmpId, VescertificateFields.ScrIssuedById);
				toReturn.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CompanyEntity", true);
				toReturn.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VescertificateEntity", false);
				return toReturn;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between CompanyEntity and VescertmasterEntity over the 1:n relation they have, using the relation between the fields:
		/// Company.CmpId - Vescertmaster.CrtIssuedBy
		/// </summary>
		public virtual IEntityRelation VescertmasterEntityUsingCrtIssuedBy
		{
			get
			{
				// The mapped name "Vescertmaster" is singular. It joins on CrtIssuedBy, so the
				// rows returned are master certificates issued by this company.
				IEntityRelation toReturn = new EntityRelation(RelationType.OneToMany, "Vescertmaster", true);
				toReturn.AddEntityFieldPair(CompanyFields.CmpId, VescertmasterFields.CrtIssuedBy);
				toReturn.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CompanyEntity", true);
				toReturn.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VescertmasterEntity", false);
				return toReturn;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between CompanyEntity and VesCrewProfileEntity over the 1:n relation they have, using the relation between the fields:
		/// Company.CmpId - VesCrewProfile.CmpIdInvoiceCompany
		/// </summary>
		public virtual IEntityRelation VesCrewProfileEntityUsingCmpIdInvoiceCompany
		{
			get
			{
				IEntityRelation toReturn = new EntityRelation(RelationType.OneToMany, "VesCrewProfiles", true);
				// Crew profiles link through the invoice company field, CmpIdInvoiceCompany.
				toReturn.AddEntityFieldPair(CompanyFields.CmpId, VesCrewProfileFields.CmpIdInvoiceCompany);
				toReturn.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CompanyEntity", true);
				toReturn.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesCrewProfileEntity", false);
				return toReturn;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between CompanyEntity and VesDryDockIwsdetailEntity over the 1:n relation they have, using the relation between the fields:
		/// Company.CmpId - VesDryDockIwsdetail.CmpIdYard
		/// </summary>
		public virtual IEntityRelation VesDryDockIwsdetailEntityUsingCmpIdYard
		{
			get
			{
				IEntityRelation toReturn = new EntityRelation(RelationType.OneToMany, "VesDryDockIwsdetails", true);
				// Dry-dock detail rows link through the yard field, CmpIdYard.
				toReturn.AddEntityFieldPair(CompanyFields.CmpId, VesDryDockIwsdetailFields.CmpIdYard);
				toReturn.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CompanyEntity", true);
				toReturn.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesDryDockIwsdetailEntity", false);
				return toReturn;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between CompanyEntity and VesparticularEntity over the 1:n relation they have, using the relation between the fields:
		/// Company.CmpId - Vesparticular.CmpIdServiceDefaultSupplier
		/// </summary>
		public virtual IEntityRelation VesparticularEntityUsingCmpIdServiceDefaultSupplier
		{
			get
			{
				// This is the service-default-supplier link. A second relation to the same entity,
				// on CmpIdSpareDefaultSupplier, uses "Vesparticulars_".
				IEntityRelation toReturn = new EntityRelation(RelationType.OneToMany, "Vesparticulars", true);
				toReturn.AddEntityFieldPair(CompanyFields.CmpId, VesparticularFields.CmpIdServiceDefaultSupplier);
				toReturn.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CompanyEntity", true);
				toReturn.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesparticularEntity", false);
				return toReturn;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between CompanyEntity and VesparticularEntity over the 1:n relation they have, using the relation between the fields:
		/// Company.CmpId - Vesparticular.CmpIdSpareDefaultSupplier
		/// </summary>
		public virtual IEntityRelation VesparticularEntityUsingCmpIdSpareDefaultSupplier
		{
			get
			{
				// The trailing underscore separates the spare-default-supplier link from
				// "Vesparticulars", which joins on CmpIdServiceDefaultSupplier. Both target
				// VesparticularEntity, so only the field pair tells them apart.
				IEntityRelation toReturn = new EntityRelation(RelationType.OneToMany, "Vesparticulars_", true);
				toReturn.AddEntityFieldPair(CompanyFields.CmpId, VesparticularFields.CmpIdSpareDefaultSupplier);
				toReturn.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CompanyEntity", true);
				toReturn.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesparticularEntity", false);
				return toReturn;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between CompanyEntity and VesPaymentCardManagementEntity over the 1:n relation they have, using the relation between the fields:
		/// Company.CmpId - VesPaymentCardManagement.VcmOwnerGroup
		/// </summary>
		public virtual IEntityRelation VesPaymentCardManagementEntityUsingVcmOwnerGroup
		{
			get
			{
				IEntityRelation toReturn = new EntityRelation(RelationType.OneToMany, "VesPaymentCardManagements", true);
				// Payment card management rows link through VcmOwnerGroup. A company is related
				// here only where its CmpId appears as that owner group value.
				toReturn.AddEntityFieldPair(CompanyFields.CmpId, VesPaymentCardManagementFields.VcmOwnerGroup);
				toReturn.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CompanyEntity", true);
				toReturn.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesPaymentCardManagementEntity", false);
				return toReturn;
			}
		}
	}
}
