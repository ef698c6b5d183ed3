using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: Company. </summary>
	public partial class CompanyRelations
	{
		/// <summary>Returns a new IEntityRelation object, between CompanyEntity and InvoiceTemporaryMemoEntity over the 1:n relation they have, using the relation between the fields: Company.CmpId - InvoiceTemporaryMemo.IhmToCompanyId</summary>
		public virtual IEntityRelation InvoiceTemporaryMemoEntityUsingIhmToCompanyId
		{
			// The property is virtual, so a derived relations class can replace this relation
			// definition.
			get
			{
				// Every get builds a fresh EntityRelation, so callers can change the returned
				// object without affecting other callers. A query that touches many relations pays
				// for that allocation each time. The third argument, true, marks Company as the
				// start of the relation on the primary-key side. The string is the name of the
				// collection navigator on CompanyEntity.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany,  "InvoiceTemporaryMemos", true);
				// The primary-key field must come first and the foreign-key field second, matching
				// the 1:n direction declared above. If they are swapped, the join condition points
				// the wrong way.
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CompanyFields.CmpId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.InvoiceTemporaryMemoFields.IhmToCompanyId);
				// Inheritance info is looked up by the entity name as a string. A renamed entity
				// that is not updated here is not caught by the compiler. The boolean second
				// argument marks this as the primary-key side and must agree with the side being
				// set.
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CompanyEntity", true );
				// This lookup is for the foreign-key side, so it passes false. For entities
				// outside any inheritance hierarchy, the lookup may produce no inheritance info.
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("InvoiceTemporaryMemoEntity", false );
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between CompanyEntity and VesselProductAccountEntity over the 1:n relation they have, using the relation between the fields: Company.CmpId - VesselProductAccount.CmpId</summary>
		public virtual IEntityRelation VesselProductAccountEntityUsingCmpId
		{
			get
			{
				// Here the foreign-key column has the same name as the key, CmpId, but it belongs
				// to VesselProductAccount. The field pair below is what ties the two tables
				// together, not the shared name.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany,  "VesselProductAccounts", true);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CompanyFields.CmpId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.VesselProductAccountFields.CmpId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CompanyEntity", true );
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselProductAccountEntity", false );
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between CompanyEntity and VessInvoiceHeaderTemporaryEntity over the 1:n relation they have, using the relation between the fields: Company.CmpId - VessInvoiceHeaderTemporary.DstCmpId</summary>
		public virtual IEntityRelation VessInvoiceHeaderTemporaryEntityUsingDstCmpId
		{
			get
			{
				// Joins on the destination company column, DstCmpId. The source-company link,
				// SrcCmpId, is a separate relation below. Choosing the wrong one in a query
				// silently returns the other side's invoices.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany,  "VessInvoiceHeaderTemporaries", true);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CompanyFields.CmpId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.VessInvoiceHeaderTemporaryFields.DstCmpId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CompanyEntity", true );
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VessInvoiceHeaderTemporaryEntity", false );
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between CompanyEntity and VessInvoiceHeaderTemporaryEntity over the 1:n relation they have, using the relation between the fields: Company.CmpId - VessInvoiceHeaderTemporary.SrcCmpId</summary>
		public virtual IEntityRelation VessInvoiceHeaderTemporaryEntityUsingSrcCmpId
		{
			get
			{
				// This second relation to VessInvoiceHeaderTemporaryEntity joins on SrcCmpId
				// instead of DstCmpId. Its mapped name takes the suffix "1" because a company
				// cannot have two navigators named "VessInvoiceHeaderTemporaries". Renaming either
				// string breaks the property it maps to, so the two names must stay distinct.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany,  "VessInvoiceHeaderTemporaries1", true);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CompanyFields.CmpId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.VessInvoiceHeaderTemporaryFields.SrcCmpId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CompanyEntity", true );
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VessInvoiceHeaderTemporaryEntity", false );
				return relation;
			}
		}
		

		/// <summary>Returns a new IEntityRelation object, between CompanyEntity and BudgetBidRequestEntity over the 1:n relation they have, using the relation between the fields: Company.CmpId - BudgetBidRequest.CmpId</summary>
		public virtual IEntityRelation BudgetBidRequestEntityUsingCmpId
		{
			get
			{
				// Same 1:n pattern as the others. BudgetBidRequest rows are matched where
				// BudgetBidRequest.CmpId equals Company.CmpId.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany,  "BudgetBidRequests", true);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CompanyFields.CmpId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.BudgetBidRequestFields.CmpId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CompanyEntity", true );
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("BudgetBidRequestEntity", false );
				return relation;
			}
		}
		

		/// <summary>Returns a new IEntityRelation object, between CompanyEntity and BudgetSfMappingCompanyEntity over the 1:n relation they have, using the relation between the fields: Company.CmpId - BudgetSfMappingCompany.CmpId</summary>
		public virtual IEntityRelation BudgetSfMappingCompanyEntityUsingCmpId
		{
			get
			{
				// BudgetSfMappingCompany rows join on their own CmpId. The mapped name
				// "BudgetSfMappingCompanies" must match the navigator on CompanyEntity.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany,  "BudgetSfMappingCompanies", true);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CompanyFields.CmpId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.BudgetSfMappingCompanyFields.CmpId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CompanyEntity", true );
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("BudgetSfMappingCompanyEntity", false );
				return relation;
			}
		}
		

		/// <summary>Returns a new IEntityRelation object, between CompanyEntity and CatalogSupplierEntity over the 1:n relation they have, using the relation between the fields: Company.CmpId - CatalogSupplier.CmpId</summary>
		public virtual IEntityRelation CatalogSupplierEntityUsingCmpId
		{
			get
			{
				// CatalogSupplierEntity, CatalogueSupplierEntity and EntCatalogSupplierEntity are
				// three separate entities, each with its own relation. All three join on CmpId, so
				// a company may have rows in any of them.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany,  "CatalogSuppliers", true);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CompanyFields.CmpId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.CatalogSupplierFields.CmpId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CompanyEntity", true );
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CatalogSupplierEntity", false );
				return relation;
			}
		}
		

		/// <summary>Returns a new IEntityRelation object, between CompanyEntity and CatalogueSupplierEntity over the 1:n relation they have, using the relation between the fields: Company.CmpId - CatalogueSupplier.CmpId</summary>
		public virtual IEntityRelation CatalogueSupplierEntityUsingCmpId
		{
			get
			{
				// This is a different entity from CatalogSupplierEntity despite the similar
				// spelling. Each one keeps its own mapped name, "CatalogueSuppliers" versus
				// "CatalogSuppliers".
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany,  "CatalogueSuppliers", true);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CompanyFields.CmpId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.CatalogueSupplierFields.CmpId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CompanyEntity", true );
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CatalogueSupplierEntity", false );
				return relation;
			}
		}
		

		/// <summary>Returns a new IEntityRelation object, between CompanyEntity and EntCatalogSupplierEntity over the 1:n relation they have, using the relation between the fields: Company.CmpId - EntCatalogSupplier.CmpId</summary>
		public virtual IEntityRelation EntCatalogSupplierEntityUsingCmpId
		{
			get
			{
				// The mapped name "EntcatalogSuppliers" uses a lowercase "c", unlike the entity
				// name. It must match the navigator name on CompanyEntity exactly, so it should
				// not be "corrected" here alone.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany,  "EntcatalogSuppliers", true);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CompanyFields.CmpId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntCatalogSupplierFields.CmpId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CompanyEntity", true );
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("EntCatalogSupplierEntity", false );
				return relation;
			}
		}
		

		/// <summary>Returns a new IEntityRelation object, between CompanyEntity and CmpAttachedEntity over the 1:n relation they have, using the relation between the fields: Company.CmpId - CmpAttached.CmpId</summary>
		public virtual IEntityRelation CmpAttachedEntityUsingCmpId
		{
			get
			{
				// The mapped name "CmpAttached" is singular even though the relation is 1:n. It
				// must still equal the collection navigator name on CompanyEntity.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany,  "CmpAttached", true);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CompanyFields.CmpId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.CmpAttachedFields.CmpId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CompanyEntity", true );
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CmpAttachedEntity", false );
				return relation;
			}
		}
		

		/// <summary>Returns a new IEntityRelation object, between CompanyEntity and CmpAuditLogEntity over the 1:n relation they have, using the relation between the fields: Company.CmpId - CmpAuditLog.CmpId</summary>
		public virtual IEntityRelation CmpAuditLogEntityUsingCmpId
		{
			get
			{
				// The mapped name "CompanyAuditLogs" differs from the entity name CmpAuditLog. The
				// navigator on CompanyEntity uses this name, not the entity name.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany,  "CompanyAuditLogs", true);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CompanyFields.CmpId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.CmpAuditLogFields.CmpId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CompanyEntity", true );
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CmpAuditLogEntity", false );
				return relation;
			}
		}
		

		/// <summary>Returns a new IEntityRelation object, between CompanyEntity and CmpcurrEntity over the 1:n relation they have, using the relation between the fields: Company.CmpId - Cmpcurr.CmpId</summary>
		public virtual IEntityRelation CmpcurrEntityUsingCmpId
		{
			get
			{
				// The mapped name "Cmpcurrs" keeps the entity's odd casing. It has to stay in step
				// with the CompanyEntity navigator.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany,  "Cmpcurrs", true);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CompanyFields.CmpId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.CmpcurrFields.CmpId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CompanyEntity", true );
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CmpcurrEntity", false );
				return relation;
			}
		}
		

		/// <summary>Returns a new IEntityRelation object, between CompanyEntity and CmpGroupAssociateEntity over the 1:n relation they have, using the relation between the fields: Company.CmpId - CmpGroupAssociate.CmpAssociate</summary>
		public virtual IEntityRelation CmpGroupAssociateEntityUsingCmpAssociate
		{
			get
			{
				// This relation joins on CmpAssociate, not on CmpGroupAssociate.CmpId. A company
				// reached this way is the associate in the row, not the row's own company.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany,  "CmpGroupAssociates", true);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CompanyFields.CmpId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.CmpGroupAssociateFields.CmpAssociate);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CompanyEntity", true );
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CmpGroupAssociateEntity", false );
				return relation;
			}
		}
		

		/// <summary>Returns a new IEntityRelation object, between CompanyEntity and CmpGroupAssociateEntity over the 1:n relation they have, using the relation between the fields: Company.CmpId - CmpGroupAssociate.CmpId</summary>
		public virtual IEntityRelation CmpGroupAssociateEntityUsingCmpId
		{
			get
			{
				// This is the second relation to CmpGroupAssociateEntity, joined on
				// CmpGroupAssociate.CmpId. The relation above joins on CmpAssociate, so the same
				// company can appear through either column. The "Root" suffix keeps this mapped
				// name distinct from "CmpGroupAssociates".
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany,  "CmpGroupAssociatesRoot", true);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CompanyFields.CmpId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.CmpGroupAssociateFields.CmpId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CompanyEntity", true );
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CmpGroupAssociateEntity", false );
				return relation;
			}
		}
		

		/// <summary>Returns a new IEntityRelation object, between CompanyEntity and CompanyBankEntity over the 1:n relation they have, using the relation between the fields: Company.CmpId - CompanyBank.CmpId</summary>
		public virtual IEntityRelation CompanyBankEntityUsingCmpId
		{
			get
			{
				// Company banks link through CompanyBank.CmpId. Each company may have zero or more
				// bank rows.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany,  "CompanyBanks", true);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CompanyFields.CmpId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.CompanyBankFields.CmpId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CompanyEntity", true );
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CompanyBankEntity", false );
				return relation;
			}
		}
		

		/// <summary>Returns a new IEntityRelation object, between CompanyEntity and CompanyCertificateEntity over the 1:n relation they have, using the relation between the fields: Company.CmpId - CompanyCertificate.CmpId</summary>
		public virtual IEntityRelation CompanyCertificateEntityUsingCmpId
		{
			get
			{
				// Certificates link through CompanyCertificate.CmpId. A company with no
				// certificates gives an empty collection, not a missing relation.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany,  "CompanyCertificates", true);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CompanyFields.CmpId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.CompanyCertificateFields.CmpId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CompanyEntity", true );
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CompanyCertificateEntity", false );
				return relation;
			}
		}
		

		/// <summary>Returns a new IEntityRelation object, between CompanyEntity and CompanyContactEntity over the 1:n relation they have, using the relation between the fields: Company.CmpId - CompanyContact.CmpId</summary>
		public virtual IEntityRelation CompanyContactEntityUsingCmpId
		{
			get
			{
				// Contacts link through CompanyContact.CmpId under the name "CompanyContacts".
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany,  "CompanyContacts", true);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CompanyFields.CmpId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.CompanyContactFields.CmpId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CompanyEntity", true );
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CompanyContactEntity", false );
				return relation;
			}
		}
		

		/// <summary>Returns a new IEntityRelation object, between CompanyEntity and CompanyPaymentEntity over the 1:n relation they have, using the relation between the fields: Company.CmpId - CompanyPayment.CmpId</summary>
		public virtual IEntityRelation CompanyPaymentEntityUsingCmpId
		{
			get
			{
				// Payments link through CompanyPayment.CmpId under the name "CompanyPayments".
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany,  "CompanyPayments", true);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CompanyFields.CmpId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.CompanyPaymentFields.CmpId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CompanyEntity", true );
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CompanyPaymentEntity", false );
				return relation;
			}
		}
		

		/// <summary>Returns a new IEntityRelation object, between CompanyEntity and CompanyVettingDetailEntity over the 1:n relation they have, using the relation between the fields: Company.CmpId - CompanyVettingDetail.CmpId</summary>
		public virtual IEntityRelation CompanyVettingDetailEntityUsingCmpId
		{
			get
			{
				// Vetting details link through CompanyVettingDetail.CmpId.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany,  "CompanyVettingDetails", true);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CompanyFields.CmpId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.CompanyVettingDetailFields.CmpId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CompanyEntity", true );
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CompanyVettingDetailEntity", false );
				return relation;
			}
		}
		

		/// <summary>Returns a new IEntityRelation object, between CompanyEntity and CompanyVettingTitleAuditLogEntity over the 1:n relation they have, using the relation between the fields: Company.CmpId - CompanyVettingTitleAuditLog.CmpId</summary>
		public virtual IEntityRelation CompanyVettingTitleAuditLogEntityUsingCmpId
		{
			get
			{
				// The vetting title audit log is related to Company directly through its own
				// CmpId, not through CompanyVettingDetail.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany,  "CompanyVettingTitleAuditLogs", true);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CompanyFields.CmpId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.CompanyVettingTitleAuditLogFields.CmpId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CompanyEntity", true );
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CompanyVettingTitleAuditLogEntity", false );
				return relation;
			}
		}
		

		/// <summary>Returns a new IEntityRelation object, between CompanyEntity and CompservEntity over the 1:n relation they have, using the relation between the fields: Company.CmpId - Compserv.CmpId</summary>
		public virtual IEntityRelation CompservEntityUsingCmpId
		{
			get
			{
				// The mapped name "Compservs" follows the entity name Compserv. It must match the
				// CompanyEntity navigator.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany,  "Compservs", true);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CompanyFields.CmpId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.CompservFields.CmpId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CompanyEntity", true );
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CompservEntity", false );
				return relation;
			}
		}
		

		/// <summary>Returns a new IEntityRelation object, between CompanyEntity and CompServStagingEntity over the 1:n relation they have, using the relation between the fields: Company.CmpId - CompServStaging.CmpId</summary>
		public virtual IEntityRelation CompServStagingEntityUsingCmpId
		{
			get
			{
				// The staging entity CompServStaging has its own relation, separate from Compserv.
				// Rows in each are reached independently.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany,  "CompServStagings", true);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CompanyFields.CmpId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.CompServStagingFields.CmpId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CompanyEntity", true );
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CompServStagingEntity", false );
				return relation;
			}
		}
		

		/// <summary>Returns a new IEntityRelation object, between CompanyEntity and VettingRequestEntity over the 1:n relation they have, using the relation between the fields: Company.CmpId - VettingRequest.CmpId</summary>
		public virtual IEntityRelation VettingRequestEntityUsingCmpId
		{
			get
			{
				// Vetting requests link through VettingRequest.CmpId.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany,  "VettingRequests", true);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CompanyFields.CmpId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.VettingRequestFields.CmpId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CompanyEntity", true );
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VettingRequestEntity", false );
				return relation;
			}
		}
		

		/// <summary>Returns a new IEntityRelation object, between CompanyEntity and CompanyAttributeMappingEntity over the 1:n relation they have, using the relation between the fields: Company.CmpId - CompanyAttributeMapping.CmpId</summary>
		public virtual IEntityRelation CompanyAttributeMappingEntityUsingCmpId
		{
			get
			{
				// Attribute mappings link through CompanyAttributeMapping.CmpId.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany,  "CompanyAttributeMappings", true);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CompanyFields.CmpId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.CompanyAttributeMappingFields.CmpId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CompanyEntity", true );
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CompanyAttributeMappingEntity", false );
				return relation;
			}
		}
		

		/// <summary>Returns a new IEntityRelation object, between CompanyEntity and CompanyPortEntity over the 1:n relation they have, using the relation between the fields: Company.CmpId - CompanyPort.CmpId</summary>
		public virtual IEntityRelation CompanyPortEntityUsingCmpId
		{
			get
			{
				// Ports link through CompanyPort.CmpId under the name "CompanyPorts".
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany,  "CompanyPorts", true);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CompanyFields.CmpId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.CompanyPortFields.CmpId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CompanyEntity", true );
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CompanyPortEntity", false );
				return relation;
			}
		}
		

		/// <summary>Returns a new IEntityRelation object, between CompanyEntity and CrewAgentDetailEntity over the 1:n relation they have, using the relation between the fields: Company.CmpId - CrewAgentDetail.CmpId</summary>
		public virtual IEntityRelation CrewAgentDetailEntityUsingCmpId
		{
			get
			{
				// Crew agent details link through CrewAgentDetail.CmpId under the name
				// "CrewAgentDetails".
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany,  "CrewAgentDetails", true);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CompanyFields.CmpId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewAgentDetailFields.CmpId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CompanyEntity", true );
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewAgentDetailEntity", false );
				return relation;
			}
		}

	}
}
