using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	///<summary>
	/// Entity class which represents the entity 'Company'.<br/><br/>
	/// 
	/// </summary>
	public partial class CompanyEntity : CommonEntityBase
	{
		/// <summary>
		/// Property which returns the related entity collection of entity type 'InvCfgIndirectCollection' by the relation: 'Company' 1:n 'InvCfgIndirect'.<br/><br/> 
		/// The related collection will be lazy loaded when the property is accessed for the first time.
		/// </summary>
		[TypeContainedAttribute(typeof(InvCfgIndirectEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<InvCfgIndirectEntity> InvCfgIndirects
		{
			// The first string names the relation on the related entity that points back to this
			// company. The related rows are fetched through it, and the ORM uses it to set their
			// back reference when this collection is created. The collection is built once into
			// the ref field and reused on later reads.
			get { return GetOrCreateEntityCollection<InvCfgIndirectEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.InvCfgIndirectEntityFactory>("Company", true, false, ref _invCfgIndirects); }
		}
		/// <summary>
		/// Property which returns the related entity collection of entity type 'InvCfgIndirectCollection' by the relation: 'Company1' 1:n 'InvCfgIndirect'.<br/><br/> 
		/// The related collection will be lazy loaded when the property is accessed for the first time.
		/// </summary>
		[TypeContainedAttribute(typeof(InvCfgIndirectEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<InvCfgIndirectEntity> InvCfgIndirects1
		{
			// The suffix 1 matches the "Company1" relation string. This list and InvCfgIndirects
			// hold the same entity type, but each is filled through a different link back to the
			// company.
			get { return GetOrCreateEntityCollection<InvCfgIndirectEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.InvCfgIndirectEntityFactory>("Company1", true, false, ref _invCfgIndirects1); }
		}
		/// <summary>
		/// Property which returns the related entity collection of entity type 'InvoiceCompanyLogoCollection' by the relation: 'Company' 1:n 'InvoiceCompanyLogo'.<br/><br/> 
		/// The related collection will be lazy loaded when the property is accessed for the first time.
		/// </summary>
		[TypeContainedAttribute(typeof(InvoiceCompanyLogoEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<InvoiceCompanyLogoEntity> InvoiceCompanyLogos
		{
			// The entity is reached through a single relation. The getter only builds the
			// collection when its backing field is still unset, so repeated reads return the same
			// instance.
			get { return GetOrCreateEntityCollection<InvoiceCompanyLogoEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.InvoiceCompanyLogoEntityFactory>("Company", true, false, ref _invoiceCompanyLogos); }
		}
		/// <summary>
		/// Property which returns the related entity collection of entity type 'InvoiceDetailRechargeCollection' by the relation: 'Company' 1:n 'InvoiceDetailRecharge'.<br/><br/> 
		/// The related collection will be lazy loaded when the property is accessed for the first time.
		/// </summary>
		[TypeContainedAttribute(typeof(InvoiceDetailRechargeEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<InvoiceDetailRechargeEntity> InvoiceDetailRecharges
		{
			// The getter follows the same pattern as above: the relation is "Company", and the
			// list is cached in _invoiceDetailRecharges after first use.
			get { return GetOrCreateEntityCollection<InvoiceDetailRechargeEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.InvoiceDetailRechargeEntityFactory>("Company", true, false, ref _invoiceDetailRecharges); }
		}
		/// <summary>
		/// Property which returns the related entity collection of entity type 'InvoiceHeaderCollection' by the relation: 'Company' 1:n 'InvoiceHeader'.<br/><br/> 
		/// The related collection will be lazy loaded when the property is accessed for the first time.
		/// </summary>
		[TypeContainedAttribute(typeof(InvoiceHeaderEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<InvoiceHeaderEntity> InvoiceHeader
		{
			// Despite the singular name, this is a collection, and it follows the "Company"
			// relation. The plural InvoiceHeaders below follows "CompanySalesInvoice" instead.
			// Pick between the two by the relation string, not by the property name, because the
			// two return different invoice headers for the same company.
			get { return GetOrCreateEntityCollection<InvoiceHeaderEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.InvoiceHeaderEntityFactory>("Company", true, false, ref _invoiceHeader); }
		}
		/// <summary>
		/// Property which returns the related entity collection of entity type 'InvoiceHeaderCollection' by the relation: 'CompanySalesInvoice' 1:n 'InvoiceHeader'.<br/><br/> 
		/// The related collection will be lazy loaded when the property is accessed for the first time.
		/// </summary>
		[TypeContainedAttribute(typeof(InvoiceHeaderEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<InvoiceHeaderEntity> InvoiceHeaders
		{
			// The "CompanySalesInvoice" string is what separates this collection from
			// InvoiceHeader above, since both hold InvoiceHeaderEntity. If the two strings were
			// swapped or made equal, both properties would read back through the same link to the
			// company and one relation would become unreachable from here.
			get { return GetOrCreateEntityCollection<InvoiceHeaderEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.InvoiceHeaderEntityFactory>("CompanySalesInvoice", true, false, ref _invoiceHeaders); }
		}
		/// <summary>
		/// Property which returns the related entity collection of entity type 'InvoiceHeaderTemporaryCollection' by the relation: 'Company' 1:n 'InvoiceHeaderTemporary'.<br/><br/> 
		/// The related collection will be lazy loaded when the property is accessed for the first time.
		/// </summary>
		[TypeContainedAttribute(typeof(InvoiceHeaderTemporaryEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<InvoiceHeaderTemporaryEntity> InvoiceHeaderTemporaries
		{
			// This is the plain "Company" relation for temporary invoice headers. The destination
			// and source collections below are separate lists, and this one does not merge them.
			get { return GetOrCreateEntityCollection<InvoiceHeaderTemporaryEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.InvoiceHeaderTemporaryEntityFactory>("Company", true, false, ref _invoiceHeaderTemporaries); }
		}
		/// <summary>
		/// Property which returns the related entity collection of entity type 'InvoiceHeaderTemporaryCollection' by the relation: 'CompanyDestinationCompany' 1:n 'InvoiceHeaderTemporary'.<br/><br/> 
		/// The related collection will be lazy loaded when the property is accessed for the first time.
		/// </summary>
		[TypeContainedAttribute(typeof(InvoiceHeaderTemporaryEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<InvoiceHeaderTemporaryEntity> InvoiceHeaderTemporariesDestinationCompany
		{
			// InvoiceHeaderTemporaryEntity is reached through three relations: "Company",
			// "CompanyDestinationCompany" and "CompanySourceCompany". A temporary header can
			// therefore appear in more than one of these lists for the same company, once for each
			// link that points here.
			get { return GetOrCreateEntityCollection<InvoiceHeaderTemporaryEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.InvoiceHeaderTemporaryEntityFactory>("CompanyDestinationCompany", true, false, ref _invoiceHeaderTemporariesDestinationCompany); }
		}
		/// <summary>
		/// Property which returns the related entity collection of entity type 'InvoiceHeaderTemporaryCollection' by the relation: 'CompanySourceCompany' 1:n 'InvoiceHeaderTemporary'.<br/><br/> 
		/// The related collection will be lazy loaded when the property is accessed for the first time.
		/// </summary>
		[TypeContainedAttribute(typeof(InvoiceHeaderTemporaryEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<InvoiceHeaderTemporaryEntity> InvoiceHeaderTemporariesSourceCompany
		{
			// This is the source-side counterpart of the destination collection above. The two
			// differ only in the relation string and the backing field, and both must change
			// together when either is edited.
			get { return GetOrCreateEntityCollection<InvoiceHeaderTemporaryEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.InvoiceHeaderTemporaryEntityFactory>("CompanySourceCompany", true, false, ref _invoiceHeaderTemporariesSourceCompany); }
		}
		/// <summary>
		/// Property which returns the related entity collection of entity type 'InvoiceMemoCollection' by the relation: 'Company' 1:n 'InvoiceMemo'.<br/><br/> 
		/// The related collection will be lazy loaded when the property is accessed for the first time.
		/// </summary>
		[TypeContainedAttribute(typeof(InvoiceMemoEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<InvoiceMemoEntity> InvoiceMemos
		{
			// The list is bound to the "Company" relation and cached in its own field.
			get { return GetOrCreateEntityCollection<InvoiceMemoEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.InvoiceMemoEntityFactory>("Company", true, false, ref _invoiceMemos); }
		}
		/// <summary>
		/// Property which returns the related entity collection of entity type 'InvoiceTemporaryMemoCollection' by the relation: 'Company' 1:n 'InvoiceTemporaryMemo'.<br/><br/> 
		/// The related collection will be lazy loaded when the property is accessed for the first time.
		/// </summary>
		[TypeContainedAttribute(typeof(InvoiceTemporaryMemoEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<InvoiceTemporaryMemoEntity> InvoiceTemporaryMemos
		{
			// The list is bound to the "Company" relation. It is kept apart from InvoiceMemos,
			// even though the names are alike.
			get { return GetOrCreateEntityCollection<InvoiceTemporaryMemoEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.InvoiceTemporaryMemoEntityFactory>("Company", true, false, ref _invoiceTemporaryMemos); }
		}
		/// <summary>
		/// Property which returns the related entity collection of entity type 'VesselProductAccountCollection' by the relation: 'Company' 1:n 'VesselProductAccount'.<br/><br/> 
		/// The related collection will be lazy loaded when the property is accessed for the first time.
		/// </summary>
		[TypeContainedAttribute(typeof(VesselProductAccountEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesselProductAccountEntity> VesselProductAccounts
		{
			// The relation is "Company". The same instance is returned on every later read.
			get { return GetOrCreateEntityCollection<VesselProductAccountEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.VesselProductAccountEntityFactory>("Company", true, false, ref _vesselProductAccounts); }
		}
		/// <summary>
		/// Property which returns the related entity collection of entity type 'VessInvoiceHeaderTemporaryCollection' by the relation: 'Company' 1:n 'VessInvoiceHeaderTemporary'.<br/><br/> 
		/// The related collection will be lazy loaded when the property is accessed for the first time.
		/// </summary>
		[TypeContainedAttribute(typeof(VessInvoiceHeaderTemporaryEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VessInvoiceHeaderTemporaryEntity> VessInvoiceHeaderTemporaries
		{
			// This is the "Company" relation for VessInvoiceHeaderTemporaryEntity. The "1" variant
			// below uses another link.
			get { return GetOrCreateEntityCollection<VessInvoiceHeaderTemporaryEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.VessInvoiceHeaderTemporaryEntityFactory>("Company", true, false, ref _vessInvoiceHeaderTemporaries); }
		}
		/// <summary>
		/// Property which returns the related entity collection of entity type 'VessInvoiceHeaderTemporaryCollection' by the relation: 'Company1' 1:n 'VessInvoiceHeaderTemporary'.<br/><br/> 
		/// The related collection will be lazy loaded when the property is accessed for the first time.
		/// </summary>
		[TypeContainedAttribute(typeof(VessInvoiceHeaderTemporaryEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VessInvoiceHeaderTemporaryEntity> VessInvoiceHeaderTemporaries1
		{
			// The "Company1" relation mirrors VessInvoiceHeaderTemporaries above. It uses a
			// separate field so that the two lists are cached apart.
			get { return GetOrCreateEntityCollection<VessInvoiceHeaderTemporaryEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.VessInvoiceHeaderTemporaryEntityFactory>("Company1", true, false, ref _vessInvoiceHeaderTemporaries1); }
		}
		/// <summary>
		/// Property which returns the related entity collection of entity type 'BudgetBidRequestCollection' by the relation: 'Company' 1:n 'BudgetBidRequest'.<br/><br/> 
		/// The related collection will be lazy loaded when the property is accessed for the first time.
		/// </summary>
		[TypeContainedAttribute(typeof(BudgetBidRequestEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<BudgetBidRequestEntity> BudgetBidRequests
		{
			// The relation is "Company". The list is created on first read.
			get { return GetOrCreateEntityCollection<BudgetBidRequestEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.BudgetBidRequestEntityFactory>("Company", true, false, ref _budgetBidRequests); }
		}
		/// <summary>
		/// Property which returns the related entity collection of entity type 'BudgetSfMappingCompanyCollection' by the relation: 'Company' 1:n 'BudgetSfMappingCompany'.<br/><br/> 
		/// The related collection will be lazy loaded when the property is accessed for the first time.
		/// </summary>
		[TypeContainedAttribute(typeof(BudgetSfMappingCompanyEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<BudgetSfMappingCompanyEntity> BudgetSfMappingCompanies
		{
			// The relation is "Company". The list is cached in _budgetSfMappingCompanies.
			get { return GetOrCreateEntityCollection<BudgetSfMappingCompanyEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.BudgetSfMappingCompanyEntityFactory>("Company", true, false, ref _budgetSfMappingCompanies); }
		}
		/// <summary>
		/// Property which returns the related entity collection of entity type 'CatalogSupplierCollection' by the relation: 'Company' 1:n 'CatalogSupplier'.<br/><br/> 
		/// The related collection will be lazy loaded when the property is accessed for the first time.
		/// </summary>
		[TypeContainedAttribute(typeof(CatalogSupplierEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CatalogSupplierEntity> CatalogSuppliers
		{
			// CatalogSuppliers, CatalogueSuppliers and EntcatalogSuppliers hold three different
			// entity types despite similar names. Each has its own factory and field.
			get { return GetOrCreateEntityCollection<CatalogSupplierEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CatalogSupplierEntityFactory>("Company", true, false, ref _catalogSuppliers); }
		}
		/// <summary>
		/// Property which returns the related entity collection of entity type 'CatalogueSupplierCollection' by the relation: 'Company' 1:n 'CatalogueSupplier'.<br/><br/> 
		/// The related collection will be lazy loaded when the property is accessed for the first time.
		/// </summary>
		[TypeContainedAttribute(typeof(CatalogueSupplierEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CatalogueSupplierEntity> CatalogueSuppliers
		{
			// The entity type is CatalogueSupplierEntity, not CatalogSupplierEntity. The factory
			// type argument must match the element type.
			get { return GetOrCreateEntityCollection<CatalogueSupplierEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CatalogueSupplierEntityFactory>("Company", true, false, ref _catalogueSuppliers); }
		}
		/// <summary>
		/// Property which returns the related entity collection of entity type 'EntCatalogSupplierCollection' by the relation: 'Company' 1:n 'EntCatalogSupplier'.<br/><br/> 
		/// The related collection will be lazy loaded when the property is accessed for the first time.
		/// </summary>
		[TypeContainedAttribute(typeof(EntCatalogSupplierEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EntCatalogSupplierEntity> EntcatalogSuppliers
		{
			// The property name uses a lower-case "c" in "Entcatalog", while the entity type is
			// EntCatalogSupplierEntity. Callers must use the name as it stands.
			get { return GetOrCreateEntityCollection<EntCatalogSupplierEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntCatalogSupplierEntityFactory>("Company", true, false, ref _entcatalogSuppliers); }
		}
		/// <summary>
		/// Property which returns the related entity collection of entity type 'CmpAttachedCollection' by the relation: 'Company' 1:n 'CmpAttached'.<br/><br/> 
		/// The related collection will be lazy loaded when the property is accessed for the first time.
		/// </summary>
		[TypeContainedAttribute(typeof(CmpAttachedEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CmpAttachedEntity> CmpAttached
		{
			// The relation is "Company". The list is cached in _cmpAttached.
			get { return GetOrCreateEntityCollection<CmpAttachedEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CmpAttachedEntityFactory>("Company", true, false, ref _cmpAttached); }
		}
		/// <summary>
		/// Property which returns the related entity collection of entity type 'CmpAuditLogCollection' by the relation: 'Company' 1:n 'CmpAuditLog'.<br/><br/> 
		/// The related collection will be lazy loaded when the property is accessed for the first time.
		/// </summary>
		[TypeContainedAttribute(typeof(CmpAuditLogEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CmpAuditLogEntity> CompanyAuditLogs
		{
			// The property name differs from the element type CmpAuditLogEntity. The relation is
			// still "Company".
			get { return GetOrCreateEntityCollection<CmpAuditLogEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CmpAuditLogEntityFactory>("Company", true, false, ref _companyAuditLogs); }
		}
		/// <summary>
		/// Property which returns the related entity collection of entity type 'CmpcurrCollection' by the relation: 'Company' 1:n 'Cmpcurr'.<br/><br/> 
		/// The related collection will be lazy loaded when the property is accessed for the first time.
		/// </summary>
		[TypeContainedAttribute(typeof(CmpcurrEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CmpcurrEntity> Cmpcurrs
		{
			// The relation is "Company". The list is cached in _cmpcurrs.
			get { return GetOrCreateEntityCollection<CmpcurrEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CmpcurrEntityFactory>("Company", true, false, ref _cmpcurrs); }
		}
		/// <summary>
		/// Property which returns the related entity collection of entity type 'CmpGroupAssociateCollection' by the relation: 'AssociateCompany' 1:n 'CmpGroupAssociate'.<br/><br/> 
		/// The related collection will be lazy loaded when the property is accessed for the first time.
		/// </summary>
		[TypeContainedAttribute(typeof(CmpGroupAssociateEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CmpGroupAssociateEntity> CmpGroupAssociates
		{
			// The names run opposite to the strings here. CmpGroupAssociates follows
			// "AssociateCompany", while CmpGroupAssociatesRoot below follows "Company". Code that
			// wants the rows where this company is the associate must use this property, not the
			// "Root" one.
			get { return GetOrCreateEntityCollection<CmpGroupAssociateEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CmpGroupAssociateEntityFactory>("AssociateCompany", true, false, ref _cmpGroupAssociates); }
		}
		/// <summary>
		/// Property which returns the related entity collection of entity type 'CmpGroupAssociateCollection' by the relation: 'Company' 1:n 'CmpGroupAssociate'.<br/><br/> 
		/// The related collection will be lazy loaded when the property is accessed for the first time.
		/// </summary>
		[TypeContainedAttribute(typeof(CmpGroupAssociateEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CmpGroupAssociateEntity> CmpGroupAssociatesRoot
		{
			// This one is bound to the "Company" relation, unlike CmpGroupAssociates above, which
			// uses "AssociateCompany". Both share the CmpGroupAssociateEntity type, and each keeps
			// its own backing field so the two lists never share contents.
			get { return GetOrCreateEntityCollection<CmpGroupAssociateEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CmpGroupAssociateEntityFactory>("Company", true, false, ref _cmpGroupAssociatesRoot); }
		}
		/// <summary>
		/// Property which returns the related entity collection of entity type 'CompanyBankCollection' by the relation: 'Company' 1:n 'CompanyBank'.<br/><br/> 
		/// The related collection will be lazy loaded when the property is accessed for the first time.
		/// </summary>
		[TypeContainedAttribute(typeof(CompanyBankEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CompanyBankEntity> CompanyBanks
		{
			// The relation is "Company". One collection instance is kept per company entity.
			get { return GetOrCreateEntityCollection<CompanyBankEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CompanyBankEntityFactory>("Company", true, false, ref _companyBanks); }
		}
		/// <summary>
		/// Property which returns the related entity collection of entity type 'CompanyCertificateCollection' by the relation: 'Company' 1:n 'CompanyCertificate'.<br/><br/> 
		/// The related collection will be lazy loaded when the property is accessed for the first time.
		/// </summary>
		[TypeContainedAttribute(typeof(CompanyCertificateEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CompanyCertificateEntity> CompanyCertificates
		{
			// The relation is "Company". The list is created on first read.
			get { return GetOrCreateEntityCollection<CompanyCertificateEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CompanyCertificateEntityFactory>("Company", true, false, ref _companyCertificates); }
		}
		/// <summary>
		/// Property which returns the related entity collection of entity type 'CompanyContactCollection' by the relation: 'Company' 1:n 'CompanyContact'.<br/><br/> 
		/// The related collection will be lazy loaded when the property is accessed for the first time.
		/// </summary>
		[TypeContainedAttribute(typeof(CompanyContactEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CompanyContactEntity> CompanyContacts
		{
			// The relation is "Company". The list is cached in _companyContacts.
			get { return GetOrCreateEntityCollection<CompanyContactEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CompanyContactEntityFactory>("Company", true, false, ref _companyContacts); }
		}
		/// <summary>
		/// Property which returns the related entity collection of entity type 'CompanyPaymentCollection' by the relation: 'Company' 1:n 'CompanyPayment'.<br/><br/> 
		/// The related collection will be lazy loaded when the property is accessed for the first time.
		/// </summary>
		[TypeContainedAttribute(typeof(CompanyPaymentEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CompanyPaymentEntity> CompanyPayments
		{
			// The relation is "Company". The list is cached in _companyPayments.
			get { return GetOrCreateEntityCollection<CompanyPaymentEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CompanyPaymentEntityFactory>("Company", true, false, ref _companyPayments); }
		}
		/// <summary>
		/// Property which returns the related entity collection of entity type 'CompanyVettingDetailCollection' by the relation: 'Company' 1:n 'CompanyVettingDetail'.<br/><br/> 
		/// The related collection will be lazy loaded when the property is accessed for the first time.
		/// </summary>
		[TypeContainedAttribute(typeof(CompanyVettingDetailEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CompanyVettingDetailEntity> CompanyVettingDetails
		{
			// The relation is "Company". This list is separate from CompanyVettingTitleAuditLogs.
			get { return GetOrCreateEntityCollection<CompanyVettingDetailEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CompanyVettingDetailEntityFactory>("Company", true, false, ref _companyVettingDetails); }
		}
		/// <summary>
		/// Property which returns the related entity collection of entity type 'CompanyVettingTitleAuditLogCollection' by the relation: 'Company' 1:n 'CompanyVettingTitleAuditLog'.<br/><br/> 
		/// The related collection will be lazy loaded when the property is accessed for the first time.
		/// </summary>
		[TypeContainedAttribute(typeof(CompanyVettingTitleAuditLogEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CompanyVettingTitleAuditLogEntity> CompanyVettingTitleAuditLogs
		{
			// The relation is "Company". The list is cached in its own field.
			get { return GetOrCreateEntityCollection<CompanyVettingTitleAuditLogEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CompanyVettingTitleAuditLogEntityFactory>("Company", true, false, ref _companyVettingTitleAuditLogs); }
		}
		/// <summary>
		/// Property which returns the related entity collection of entity type 'CompservCollection' by the relation: 'Company' 1:n 'Compserv'.<br/><br/> 
		/// The related collection will be lazy loaded when the property is accessed for the first time.
		/// </summary>
		[TypeContainedAttribute(typeof(CompservEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CompservEntity> Compservs
		{
			// Compservs and CompServStagings hold different entity types. Each uses its own
			// factory.
			get { return GetOrCreateEntityCollection<CompservEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CompservEntityFactory>("Company", true, false, ref _compservs); }
		}
		/// <summary>
		/// Property which returns the related entity collection of entity type 'CompServStagingCollection' by the relation: 'Company' 1:n 'CompServStaging'.<br/><br/> 
		/// The related collection will be lazy loaded when the property is accessed for the first time.
		/// </summary>
		[TypeContainedAttribute(typeof(CompServStagingEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CompServStagingEntity> CompServStagings
		{
			// The relation is "Company". The list is cached in _compServStagings.
			get { return GetOrCreateEntityCollection<CompServStagingEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CompServStagingEntityFactory>("Company", true, false, ref _compServStagings); }
		}
		/// <summary>
		/// Property which returns the related entity collection of entity type 'VettingRequestCollection' by the relation: 'Company' 1:n 'VettingRequest'.<br/><br/> 
		/// The related collection will be lazy loaded when the property is accessed for the first time.
		/// </summary>
		[TypeContainedAttribute(typeof(VettingRequestEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VettingRequestEntity> VettingRequests
		{
			// The relation is "Company". The list is created on first read.
			get { return GetOrCreateEntityCollection<VettingRequestEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.VettingRequestEntityFactory>("Company", true, false, ref _vettingRequests); }
		}
		/// <summary>
		/// Property which returns the related entity collection of entity type 'CompanyAttributeMappingCollection' by the relation: 'Company' 1:n 'CompanyAttributeMapping'.<br/><br/> 
		/// The related collection will be lazy loaded when the property is accessed for the first time.
		/// </summary>
		[TypeContainedAttribute(typeof(CompanyAttributeMappingEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CompanyAttributeMappingEntity> CompanyAttributeMappings
		{
			// The relation is "Company". The list is cached in _companyAttributeMappings.
			get { return GetOrCreateEntityCollection<CompanyAttributeMappingEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CompanyAttributeMappingEntityFactory>("Company", true, false, ref _companyAttributeMappings); }
		}
		/// <summary>
		/// Property which returns the related entity collection of entity type 'CompanyPortCollection' by the relation: 'Company' 1:n 'CompanyPort'.<br/><br/> 
		/// The related collection will be lazy loaded when the property is accessed for the first time.
		/// </summary>
		[TypeContainedAttribute(typeof(CompanyPortEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CompanyPortEntity> CompanyPorts
		{
			// The relation is "Company". The list is cached in _companyPorts.
			get { return GetOrCreateEntityCollection<CompanyPortEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CompanyPortEntityFactory>("Company", true, false, ref _companyPorts); }
		}
		/// <summary>
		/// Property which returns the related entity collection of entity type 'CrewAgentDetailCollection' by the relation: 'Company' 1:n 'CrewAgentDetail'.<br/><br/> 
		/// The related collection will be lazy loaded when the property is accessed for the first time.
		/// </summary>
		[TypeContainedAttribute(typeof(CrewAgentDetailEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewAgentDetailEntity> CrewAgentDetails
		{
			// The relation is "Company". The list is created on first read.
			get { return GetOrCreateEntityCollection<CrewAgentDetailEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewAgentDetailEntityFactory>("Company", true, false, ref _crewAgentDetails); }
		}
		/// <summary>
		/// Property which returns the related entity collection of entity type 'CrewClientUserMapCollection' by the relation: 'Company' 1:n 'CrewClientUserMap'.<br/><br/> 
		/// The related collection will be lazy loaded when the property is accessed for the first time.
		/// </summary>
		[TypeContainedAttribute(typeof(CrewClientUserMapEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewClientUserMapEntity> CrewClientUserMaps
		{
			// The relation is "Company". The list is cached in _crewClientUserMaps.
			get { return GetOrCreateEntityCollection<CrewClientUserMapEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewClientUserMapEntityFactory>("Company", true, false, ref _crewClientUserMaps); }
		}
		/// <summary>
		/// Property which returns the related entity collection of entity type 'CrewContractingCompanyCollection' by the relation: 'Company' 1:n 'CrewContractingCompany'.<br/><br/> 
		/// The related collection will be lazy loaded when the property is accessed for the first time.
		/// </summary>
		[TypeContainedAttribute(typeof(CrewContractingCompanyEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewContractingCompanyEntity> CrewContractingCompanies
		{
			// This is the "Company" relation. CrewContractingCompanies1 reads the same entity type
			// through "Company1".
			get { return GetOrCreateEntityCollection<CrewContractingCompanyEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewContractingCompanyEntityFactory>("Company", true, false, ref _crewContractingCompanies); }
		}
		/// <summary>
		/// Property which returns the related entity collection of entity type 'CrewContractingCompanyCollection' by the relation: 'Company1' 1:n 'CrewContractingCompany'.<br/><br/> 
		/// The related collection will be lazy loaded when the property is accessed for the first time.
		/// </summary>
		[TypeContainedAttribute(typeof(CrewContractingCompanyEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewContractingCompanyEntity> CrewContractingCompanies1
		{
			// The "Company1" relation gives a second list of CrewContractingCompanyEntity. It uses
			// a separate backing field so it does not alias CrewContractingCompanies.
			get { return GetOrCreateEntityCollection<CrewContractingCompanyEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewContractingCompanyEntityFactory>("Company1", true, false, ref _crewContractingCompanies1); }
		}
		/// <summary>
		/// Property which returns the related entity collection of entity type 'CrewContractSigningManagerCollection' by the relation: 'Company' 1:n 'CrewContractSigningManager'.<br/><br/> 
		/// The related collection will be lazy loaded when the property is accessed for the first time.
		/// </summary>
		[TypeContainedAttribute(typeof(CrewContractSigningManagerEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewContractSigningManagerEntity> CrewContractSigningManagers
		{
			// The relation is "Company". The list is created on first read.
			get { return GetOrCreateEntityCollection<CrewContractSigningManagerEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewContractSigningManagerEntityFactory>("Company", true, false, ref _crewContractSigningManagers); }
		}
		/// <summary>
		/// Property which returns the related entity collection of entity type 'CrewHOBReportRuleCollection' by the relation: 'Company' 1:n 'CrewHOBReportRule'.<br/><br/> 
		/// The related collection will be lazy loaded when the property is accessed for the first time.
		/// </summary>
		[TypeContainedAttribute(typeof(CrewHOBReportRuleEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewHOBReportRuleEntity> CrewHOBReportRules
		{
			// The relation is "Company". The list is cached in _crewHOBReportRules.
			get { return GetOrCreateEntityCollection<CrewHOBReportRuleEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewHOBReportRuleEntityFactory>("Company", true, false, ref _crewHOBReportRules); }
		}
		/// <summary>
		/// Property which returns the related entity collection of entity type 'CrewIncompatibleCompanyCollection' by the relation: 'Company' 1:n 'CrewIncompatibleCompany'.<br/><br/> 
		/// The related collection will be lazy loaded when the property is accessed for the first time.
		/// </summary>
		[TypeContainedAttribute(typeof(CrewIncompatibleCompanyEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewIncompatibleCompanyEntity> CrewIncompatibleCompanies
		{
			// The relation is "Company". The list is cached in _crewIncompatibleCompanies.
			get { return GetOrCreateEntityCollection<CrewIncompatibleCompanyEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewIncompatibleCompanyEntityFactory>("Company", true, false, ref _crewIncompatibleCompanies); }
		}
		/// <summary>
		/// Property which returns the related entity collection of entity type 'CrewLineupCollection' by the relation: 'Company' 1:n 'CrewLineup'.<br/><br/> 
		/// The related collection will be lazy loaded when the property is accessed for the first time.
		/// </summary>
		[TypeContainedAttribute(typeof(CrewLineupEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewLineupEntity> CrewLineup
		{
			// The singular property name still returns a collection through the "Company"
			// relation.
			get { return GetOrCreateEntityCollection<CrewLineupEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewLineupEntityFactory>("Company", true, false, ref _crewLineup); }
		}
		/// <summary>
		/// Property which returns the related entity collection of entity type 'CrewPersonalDetailCollection' by the relation: 'Company' 1:n 'CrewPersonalDetail'.<br/><br/> 
		/// The related collection will be lazy loaded when the property is accessed for the first time.
		/// </summary>
		[TypeContainedAttribute(typeof(CrewPersonalDetailEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewPersonalDetailEntity> CrewPersonalDetails
		{
			// Seven properties return CrewPersonalDetailEntity, and each is bound to a different
			// relation string: "Company", "Company1", "Company2", "Company3",
			// "CompanyCoordinatingOffice", "CompanyDirectEmployment" and "CompanyThirdPartyAgent".
			// Each has its own backing field. Copying one getter to make another without changing
			// both the string and the ref field would make two properties serve the same list.
			get { return GetOrCreateEntityCollection<CrewPersonalDetailEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewPersonalDetailEntityFactory>("Company", true, false, ref _crewPersonalDetails); }
		}
		/// <summary>
		/// Property which returns the related entity collection of entity type 'CrewPersonalDetailCollection' by the relation: 'Company1' 1:n 'CrewPersonalDetail'.<br/><br/> 
		/// The related collection will be lazy loaded when the property is accessed for the first time.
		/// </summary>
		[TypeContainedAttribute(typeof(CrewPersonalDetailEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewPersonalDetailEntity> CrewPersonalDetails1
		{
			// The suffix 1 mirrors the "Company1" relation string. The number identifies the
			// relation and carries no ordering or priority over the unnumbered one.
			get { return GetOrCreateEntityCollection<CrewPersonalDetailEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewPersonalDetailEntityFactory>("Company1", true, false, ref _crewPersonalDetails1); }
		}
		/// <summary>
		/// Property which returns the related entity collection of entity type 'CrewPersonalDetailCollection' by the relation: 'Company2' 1:n 'CrewPersonalDetail'.<br/><br/> 
		/// The related collection will be lazy loaded when the property is accessed for the first time.
		/// </summary>
		[TypeContainedAttribute(typeof(CrewPersonalDetailEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewPersonalDetailEntity> CrewPersonalDetails2
		{
			// This is bound to "Company2". It stores into _crewPersonalDetails2 so its cached list
			// stays apart from the other CrewPersonalDetail collections.
			get { return GetOrCreateEntityCollection<CrewPersonalDetailEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewPersonalDetailEntityFactory>("Company2", true, false, ref _crewPersonalDetails2); }
		}
		/// <summary>
		/// Property which returns the related entity collection of entity type 'CrewPersonalDetailCollection' by the relation: 'Company3' 1:n 'CrewPersonalDetail'.<br/><br/> 
		/// The related collection will be lazy loaded when the property is accessed for the first time.
		/// </summary>
		[TypeContainedAttribute(typeof(CrewPersonalDetailEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewPersonalDetailEntity> CrewPersonalDetails3
		{
			// This is bound to "Company3", with its own backing field _crewPersonalDetails3.
			get { return GetOrCreateEntityCollection<CrewPersonalDetailEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewPersonalDetailEntityFactory>("Company3", true, false, ref _crewPersonalDetails3); }
		}
		/// <summary>
		/// Property which returns the related entity collection of entity type 'CrewPersonalDetailCollection' by the relation: 'CompanyCoordinatingOffice' 1:n 'CrewPersonalDetail'.<br/><br/> 
		/// The related collection will be lazy loaded when the property is accessed for the first time.
		/// </summary>
		[TypeContainedAttribute(typeof(CrewPersonalDetailEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewPersonalDetailEntity> CrewPersonalDetailCoordinatingOffice
		{
			// The property name drops the "Company" prefix, but the relation string keeps it. The
			// string must match the relation name exactly, not the property name.
			get { return GetOrCreateEntityCollection<CrewPersonalDetailEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewPersonalDetailEntityFactory>("CompanyCoordinatingOffice", true, false, ref _crewPersonalDetailCoordinatingOffice); }
		}
		/// <summary>
		/// Property which returns the related entity collection of entity type 'CrewPersonalDetailCollection' by the relation: 'CompanyDirectEmployment' 1:n 'CrewPersonalDetail'.<br/><br/> 
		/// The related collection will be lazy loaded when the property is accessed for the first time.
		/// </summary>
		[TypeContainedAttribute(typeof(CrewPersonalDetailEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewPersonalDetailEntity> CrewPersonalDetailDirectEmployment
		{
			// The relation string "CompanyDirectEmployment" picks which company link on
			// CrewPersonalDetailEntity this list follows.
			get { return GetOrCreateEntityCollection<CrewPersonalDetailEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewPersonalDetailEntityFactory>("CompanyDirectEmployment", true, false, ref _crewPersonalDetailDirectEmployment); }
		}
		/// <summary>
		/// Property which returns the related entity collection of entity type 'CrewPersonalDetailCollection' by the relation: 'CompanyThirdPartyAgent' 1:n 'CrewPersonalDetail'.<br/><br/> 
		/// The related collection will be lazy loaded when the property is accessed for the first time.
		/// </summary>
		[TypeContainedAttribute(typeof(CrewPersonalDetailEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewPersonalDetailEntity> CrewPersonalDetailsThirdPartyAgent
		{
			// The relation string "CompanyThirdPartyAgent" keeps this list separate from the other
			// six CrewPersonalDetail collections on this entity.
			get { return GetOrCreateEntityCollection<CrewPersonalDetailEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewPersonalDetailEntityFactory>("CompanyThirdPartyAgent", true, false, ref _crewPersonalDetailsThirdPartyAgent); }
		}
		/// <summary>
		/// Property which returns the related entity collection of entity type 'CrewPersonalNoteCollection' by the relation: 'Company' 1:n 'CrewPersonalNote'.<br/><br/> 
		/// The related collection will be lazy loaded when the property is accessed for the first time.
		/// </summary>
		[TypeContainedAttribute(typeof(CrewPersonalNoteEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewPersonalNoteEntity> CrewPersonalNote
		{
			// The singular property name still returns a collection of CrewPersonalNoteEntity.
			get { return GetOrCreateEntityCollection<CrewPersonalNoteEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewPersonalNoteEntityFactory>("Company", true, false, ref _crewPersonalNote); }
		}
		/// <summary>
		/// Property which returns the related entity collection of entity type 'CrewServiceDetailCollection' by the relation: 'Company' 1:n 'CrewServiceDetail'.<br/><br/> 
		/// The related collection will be lazy loaded when the property is accessed for the first time.
		/// </summary>
		[TypeContainedAttribute(typeof(CrewServiceDetailEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewServiceDetailEntity> CrewServiceDetails
		{
			// This is the "Company" side of CrewServiceDetailEntity. The similarly named
			// CrewServiceDetail below reads a different relation, so adding a row here does not
			// make it appear there.
			get { return GetOrCreateEntityCollection<CrewServiceDetailEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewServiceDetailEntityFactory>("Company", true, false, ref _crewServiceDetails); }
		}
		/// <summary>
		/// Property which returns the related entity collection of entity type 'CrewServiceDetailCollection' by the relation: 'CompanyCrewVesselClient' 1:n 'CrewServiceDetail'.<br/><br/> 
		/// The related collection will be lazy loaded when the property is accessed for the first time.
		/// </summary>
		[TypeContainedAttribute(typeof(CrewServiceDetailEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewServiceDetailEntity> CrewServiceDetail
		{
			// The singular CrewServiceDetail follows "CompanyCrewVesselClient", while the plural
			// CrewServiceDetails above follows "Company". Both return CrewServiceDetailEntity, so
			// the property name alone does not say which company link the rows were matched on.
			get { return GetOrCreateEntityCollection<CrewServiceDetailEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewServiceDetailEntityFactory>("CompanyCrewVesselClient", true, false, ref _crewServiceDetail); }
		}
		/// <summary>
		/// Property which returns the related entity collection of entity type 'CrewServiceDetailExtensionCollection' by the relation: 'Company' 1:n 'CrewServiceDetailExtension'.<br/><br/> 
		/// The related collection will be lazy loaded when the property is accessed for the first time.
		/// </summary>
		[TypeContainedAttribute(typeof(CrewServiceDetailExtensionEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewServiceDetailExtensionEntity> CrewServiceDetailExtensions
		{
			// The relation is "Company". This list is separate from both CrewServiceDetail
			// collections.
			get { return GetOrCreateEntityCollection<CrewServiceDetailExtensionEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewServiceDetailExtensionEntityFactory>("Company", true, false, ref _crewServiceDetailExtensions); }
		}
		/// <summary>
		/// Property which returns the related entity collection of entity type 'CrewTrainingNeedCollection' by the relation: 'Company' 1:n 'CrewTrainingNeed'.<br/><br/> 
		/// The related collection will be lazy loaded when the property is accessed for the first time.
		/// </summary>
		[TypeContainedAttribute(typeof(CrewTrainingNeedEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewTrainingNeedEntity> CrewTrainingNeeds
		{
			// The relation is "Company". The list is cached in _crewTrainingNeeds.
			get { return GetOrCreateEntityCollection<CrewTrainingNeedEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewTrainingNeedEntityFactory>("Company", true, false, ref _crewTrainingNeeds); }
		}
		/// <summary>
		/// Property which returns the related entity collection of entity type 'CrewVesselBerthAccessCollection' by the relation: 'Company' 1:n 'CrewVesselBerthAccess'.<br/><br/> 
		/// The related collection will be lazy loaded when the property is accessed for the first time.
		/// </summary>
		[TypeContainedAttribute(typeof(CrewVesselBerthAccessEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewVesselBerthAccessEntity> CrewVesselBerthAccesses
		{
			// The relation is "Company". The list is cached in _crewVesselBerthAccesses.
			get { return GetOrCreateEntityCollection<CrewVesselBerthAccessEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewVesselBerthAccessEntityFactory>("Company", true, false, ref _crewVesselBerthAccesses); }
		}
		/// <summary>
		/// Property which returns the related entity collection of entity type 'UserCrewTrackerCollection' by the relation: 'Company' 1:n 'UserCrewTracker'.<br/><br/> 
		/// The related collection will be lazy loaded when the property is accessed for the first time.
		/// </summary>
		[TypeContainedAttribute(typeof(UserCrewTrackerEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<UserCrewTrackerEntity> UserCrewTrackers
		{
			// The relation is "Company". The list is created on first read and reused afterwards.
			get { return GetOrCreateEntityCollection<UserCrewTrackerEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.UserCrewTrackerEntityFactory>("Company", true, false, ref _userCrewTrackers); }
		}
	}
}
