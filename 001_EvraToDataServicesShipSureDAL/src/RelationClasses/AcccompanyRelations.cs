namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: Acccompany. </summary>
	public class AcccompanyRelations
	{
		/// <summary>CTor</summary>
		public AcccompanyRelations()
		{
		}
	
		/// <summary>Gets all relations of the AcccompanyEntity as a list of IEntityRelation objects.</summary>
		/// <returns>A list of all relations for this entity.</returns>
		public virtual System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			// The list is rebuilt on every call, and each entry is a fresh relation object from
			// its property getter, so callers may change or add to what they get back without
			// affecting later calls. It holds 52 entries: the 1:n relations first, then the 1:1
			// relations, then the m:1 relations. A new relation property must also be added here,
			// or anything that walks every relation of the company entity will not see it.
			return new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation>()
			{
				this.AcccomplinkclientEntityUsingCoyId,				this.ACCCompanyExtraInfoEntityUsingCoyId,				this.AccountingBankEntityUsingCoyId,				this.AccountingFinancialYearEntityUsingCoyId,				this.BudgetHeaderEntityUsingCoyId,				this.ExchangeRevalBatchDetailEntityUsingCoyId,				this.FnDeferredIncGroupCoyMappingEntityUsingCoyId,				this.FNEPaymentBatchProcessDetailEntityUsingCoyId,				this.FNHOBMasterInvCustMappingEntityUsingCustomerCoyId,				this.FNHOBMasterInvTemplateEntityUsingSrcCoyId,				this.GeneralLedgerTransactionEntityUsingCoyId,				this.InvbatchVesSalesIssueRequestEntityUsingCoyId,				this.InvCfgIndirectEntityUsingCliCoyId,				this.InvCfgIndirectEntityUsingDstCoyId,				this.InvCfgIndirectEntityUsingSrcCoyId,				this.InvoiceBasicServiceItemEntityUsingCoyId,				this.InvoiceHeaderEntityUsingCoyId,				this.InvoiceHeaderTemporaryEntityUsingCliCoyId,				this.InvoiceHeaderTemporaryEntityUsingDstCoyId,				this.InvoiceHeaderTemporaryEntityUsingSrcCoyId,				this.InvRateScheduleEntityUsingCoyId,				this.INVTaskBatchRequestEntityUsingCoyId,				this.UserAccountingCompanyEntityUsingCoyId,				this.VessaccompEntityUsingCoyId,				this.VesselInvBasicServiceItemEntityUsingCoyId,				this.VessInvoiceHeaderTemporaryEntityUsingDstCoyId,				this.VessInvoiceHeaderTemporaryEntityUsingSrcCoyId,				this.BudgetBidRequestEntityUsingCoyId,				this.EntCatalogueAccCompanyEntityUsingCoyId,				this.CrewServiceDetailEntityUsingCoyId,				this.PRLClientEntityUsingCoyId,				this.VesInventoryValueEntityUsingCoyId,				this.ENTPURCHINVENTORYEntityUsingCoyId,				this.ENTPurchOrderEntityUsingCoyId,				this.ENTPURCHPARTICULAREntityUsingCoyId,				this.InventoryHistoryReasonEntityUsingCoyId,				this.PurchorderEntityUsingCoyId,				this.VesparticularEntityUsingCoyId,				this.VesselManagementDetailEntityUsingCoyId,				this.InvoiceAccCompanyAPInhOriginEntityUsingCoyId,				this.InvoiceNumberEntityUsingCoyId,				this.InvoiceTemplateStringEntityUsingCoyId,				this.VESINVNumberEntityUsingCoyId,				this.CompanyEntityUsingCmpCoyId,				this.CompanyLogoEntityUsingCoyId,				this.SupplierOrderEntityUsingCoyId,				this.AccountingCompanyBusinessStreamEntityUsingAbsId,				this.AccountingCompanyStatusCodeEntityUsingAscId,				this.ChartHeaderEntityUsingChhId,				this.ClientChartHeaderEntityUsingClhId,				this.CurrencyEntityUsingCoyCurr,				this.UserOfficeDetailEntityUsingCoySourceId			};
		}

		/// <summary>Returns a new IEntityRelation object, between AcccompanyEntity and AcccomplinkclientEntity over the 1:n relation they have, using the relation between the fields: Acccompany.CoyId - Acccomplinkclient.CoyId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation AcccomplinkclientEntityUsingCoyId
		{
			get
			{
				// Every relation getter in this class builds a new EntityRelation on each read,
				// with no caching. Two reads of the same property give two separate objects, so a
				// relation changed while building one query never carries into another. The last
				// argument is true because the company entity, the start of the relation, is the
				// primary-key side. The name is the field the related collection is exposed under,
				// so it must match that member on the company entity.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "Acccomplinkclients", true);

				// The field pair always goes primary-key side first and foreign-key side second.
				// Here that means Acccompany.CoyId, then the child's CoyId. Swapping them would
				// reverse the join direction the relation type declares.
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.AcccompanyFields.CoyId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.AcccomplinkclientFields.CoyId);
                // The inheritance lookups pass the entity name as a string, so renaming an entity
                // without updating these strings breaks the lookup. The flag goes with the entity,
                // not with the side. AcccompanyEntity is passed true throughout this class,
                // whether it sits on the primary-key side (here) or the foreign-key side (in the
                // m:1 relations), and every other entity is passed false.
                relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("AcccompanyEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("AcccomplinkclientEntity", false);

				// A new relation is returned to the caller, who owns it.
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between AcccompanyEntity and ACCCompanyExtraInfoEntity over the 1:n relation they have, using the relation between the fields: Acccompany.CoyId - ACCCompanyExtraInfo.CoyId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation ACCCompanyExtraInfoEntityUsingCoyId
		{
			get
			{
				// The name is pluralised to match the collection member on the company entity.
				// Changing only this string would leave that member unfilled when related rows are
				// fetched together.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "ACCCompanyExtraInfos", true);

				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.AcccompanyFields.CoyId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.ACCCompanyExtraInfoFields.CoyId);
                relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("AcccompanyEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ACCCompanyExtraInfoEntity", false);

				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between AcccompanyEntity and AccountingBankEntity over the 1:n relation they have, using the relation between the fields: Acccompany.CoyId - AccountingBank.CoyId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation AccountingBankEntityUsingCoyId
		{
			get
			{
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "AccountingBanks", true);

				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.AcccompanyFields.CoyId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.AccountingBankFields.CoyId);
                relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("AcccompanyEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("AccountingBankEntity", false);

				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between AcccompanyEntity and AccountingFinancialYearEntity over the 1:n relation they have, using the relation between the fields: Acccompany.CoyId - AccountingFinancialYear.CoyId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation AccountingFinancialYearEntityUsingCoyId
		{
			get
			{
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "AccountingFinancialYears", true);

				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.AcccompanyFields.CoyId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.AccountingFinancialYearFields.CoyId);
                relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("AcccompanyEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("AccountingFinancialYearEntity", false);

				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between AcccompanyEntity and BudgetHeaderEntity over the 1:n relation they have, using the relation between the fields: Acccompany.CoyId - BudgetHeader.CoyId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation BudgetHeaderEntityUsingCoyId
		{
			get
			{
				// Unlike most 1:n names here, this one is singular. It must still match the member
				// name on the company entity exactly, so do not pluralise it for consistency.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "BudgetHeader", true);

				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.AcccompanyFields.CoyId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.BudgetHeaderFields.CoyId);
                relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("AcccompanyEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("BudgetHeaderEntity", false);

				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between AcccompanyEntity and ExchangeRevalBatchDetailEntity over the 1:n relation they have, using the relation between the fields: Acccompany.CoyId - ExchangeRevalBatchDetail.CoyId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation ExchangeRevalBatchDetailEntityUsingCoyId
		{
			get
			{
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "ExchangeRevalBatchDetails", true);

				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.AcccompanyFields.CoyId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.ExchangeRevalBatchDetailFields.CoyId);
                relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("AcccompanyEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ExchangeRevalBatchDetailEntity", false);

				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between AcccompanyEntity and FnDeferredIncGroupCoyMappingEntity over the 1:n relation they have, using the relation between the fields: Acccompany.CoyId - FnDeferredIncGroupCoyMapping.CoyId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation FnDeferredIncGroupCoyMappingEntityUsingCoyId
		{
			get
			{
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "FnDeferredIncGroupCoyMappings", true);

				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.AcccompanyFields.CoyId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.FnDeferredIncGroupCoyMappingFields.CoyId);
                relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("AcccompanyEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("FnDeferredIncGroupCoyMappingEntity", false);

				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between AcccompanyEntity and FNEPaymentBatchProcessDetailEntity over the 1:n relation they have, using the relation between the fields: Acccompany.CoyId - FNEPaymentBatchProcessDetail.CoyId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation FNEPaymentBatchProcessDetailEntityUsingCoyId
		{
			get
			{
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "FNEPaymentBatchProcessDetails", true);

				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.AcccompanyFields.CoyId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.FNEPaymentBatchProcessDetailFields.CoyId);
                relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("AcccompanyEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("FNEPaymentBatchProcessDetailEntity", false);

				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between AcccompanyEntity and FNHOBMasterInvCustMappingEntity over the 1:n relation they have, using the relation between the fields: Acccompany.CoyId - FNHOBMasterInvCustMapping.CustomerCoyId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation FNHOBMasterInvCustMappingEntityUsingCustomerCoyId
		{
			get
			{
				// This relation joins on the customer column of the mapping, not a plain CoyId. A
				// company appears here as the customer of a mapping row.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "FNHOBMasterInvCustMappings", true);

				// The foreign-key field is FNHOBMasterInvCustMapping.CustomerCoyId, paired with
				// the company key CoyId. An example: a company with CoyId 7 matches the mapping
				// rows whose CustomerCoyId is 7.
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.AcccompanyFields.CoyId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.FNHOBMasterInvCustMappingFields.CustomerCoyId);
                relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("AcccompanyEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("FNHOBMasterInvCustMappingEntity", false);

				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between AcccompanyEntity and FNHOBMasterInvTemplateEntity over the 1:n relation they have, using the relation between the fields: Acccompany.CoyId - FNHOBMasterInvTemplate.SrcCoyId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation FNHOBMasterInvTemplateEntityUsingSrcCoyId
		{
			get
			{
				// This relation joins on the child's SrcCoyId column, so a company relates here
				// only through that column.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "FNHOBMasterInvTemplates", true);

				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.AcccompanyFields.CoyId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.FNHOBMasterInvTemplateFields.SrcCoyId);
                relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("AcccompanyEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("FNHOBMasterInvTemplateEntity", false);

				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between AcccompanyEntity and GeneralLedgerTransactionEntity over the 1:n relation they have, using the relation between the fields: Acccompany.CoyId - GeneralLedgerTransaction.CoyId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GeneralLedgerTransactionEntityUsingCoyId
		{
			get
			{
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "GeneralLedgerTransactions", true);

				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.AcccompanyFields.CoyId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.GeneralLedgerTransactionFields.CoyId);
                relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("AcccompanyEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("GeneralLedgerTransactionEntity", false);

				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between AcccompanyEntity and InvbatchVesSalesIssueRequestEntity over the 1:n relation they have, using the relation between the fields: Acccompany.CoyId - InvbatchVesSalesIssueRequest.CoyId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation InvbatchVesSalesIssueRequestEntityUsingCoyId
		{
			get
			{
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "InvbatchVesSalesIssueRequests", true);

				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.AcccompanyFields.CoyId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.InvbatchVesSalesIssueRequestFields.CoyId);
                relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("AcccompanyEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("InvbatchVesSalesIssueRequestEntity", false);

				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between AcccompanyEntity and InvCfgIndirectEntity over the 1:n relation they have, using the relation between the fields: Acccompany.CoyId - InvCfgIndirect.CliCoyId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation InvCfgIndirectEntityUsingCliCoyId
		{
			get
			{
				// InvCfgIndirect links to the company through three separate columns: CliCoyId,
				// DstCoyId and SrcCoyId. Each needs its own relation and a distinct name. This one
				// uses the CliCoyId column under the plain plural name.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "InvCfgIndirects", true);

				// The pair uses CliCoyId. For example, a company with CoyId 7 matches the
				// InvCfgIndirect rows whose CliCoyId is 7, whatever their DstCoyId or SrcCoyId
				// hold.
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.AcccompanyFields.CoyId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.InvCfgIndirectFields.CliCoyId);
                relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("AcccompanyEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("InvCfgIndirectEntity", false);

				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between AcccompanyEntity and InvCfgIndirectEntity over the 1:n relation they have, using the relation between the fields: Acccompany.CoyId - InvCfgIndirect.DstCoyId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation InvCfgIndirectEntityUsingDstCoyId
		{
			get
			{
				// The numeric suffix separates this DstCoyId relation from the other two relations
				// to the same entity. The names must stay unique across the three, or the related
				// rows would land in the same member.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "InvCfgIndirects1", true);

				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.AcccompanyFields.CoyId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.InvCfgIndirectFields.DstCoyId);
                relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("AcccompanyEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("InvCfgIndirectEntity", false);

				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between AcccompanyEntity and InvCfgIndirectEntity over the 1:n relation they have, using the relation between the fields: Acccompany.CoyId - InvCfgIndirect.SrcCoyId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation InvCfgIndirectEntityUsingSrcCoyId
		{
			get
			{
				// The suffix 2 marks the SrcCoyId relation to InvCfgIndirect. The suffixes mark
				// which column is used, so reordering them would attach rows to the wrong member.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "InvCfgIndirects2", true);

				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.AcccompanyFields.CoyId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.InvCfgIndirectFields.SrcCoyId);
                relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("AcccompanyEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("InvCfgIndirectEntity", false);

				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between AcccompanyEntity and InvoiceBasicServiceItemEntity over the 1:n relation they have, using the relation between the fields: Acccompany.CoyId - InvoiceBasicServiceItem.CoyId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation InvoiceBasicServiceItemEntityUsingCoyId
		{
			get
			{
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "InvoiceBasicServiceItems", true);

				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.AcccompanyFields.CoyId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.InvoiceBasicServiceItemFields.CoyId);
                relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("AcccompanyEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("InvoiceBasicServiceItemEntity", false);

				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between AcccompanyEntity and InvoiceHeaderEntity over the 1:n relation they have, using the relation between the fields: Acccompany.CoyId - InvoiceHeader.CoyId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation InvoiceHeaderEntityUsingCoyId
		{
			get
			{
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "InvoiceHeaders", true);

				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.AcccompanyFields.CoyId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.InvoiceHeaderFields.CoyId);
                relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("AcccompanyEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("InvoiceHeaderEntity", false);

				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between AcccompanyEntity and InvoiceHeaderTemporaryEntity over the 1:n relation they have, using the relation between the fields: Acccompany.CoyId - InvoiceHeaderTemporary.CliCoyId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation InvoiceHeaderTemporaryEntityUsingCliCoyId
		{
			get
			{
				// InvoiceHeaderTemporary links through three columns (CliCoyId, DstCoyId,
				// SrcCoyId), each with its own relation. This one, using CliCoyId, keeps the plain
				// plural name.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "InvoiceHeaderTemporaries", true);

				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.AcccompanyFields.CoyId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.InvoiceHeaderTemporaryFields.CliCoyId);
                relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("AcccompanyEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("InvoiceHeaderTemporaryEntity", false);

				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between AcccompanyEntity and InvoiceHeaderTemporaryEntity over the 1:n relation they have, using the relation between the fields: Acccompany.CoyId - InvoiceHeaderTemporary.DstCoyId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation InvoiceHeaderTemporaryEntityUsingDstCoyId
		{
			get
			{
				// This name spells out the destination column rather than using a number, which
				// keeps it distinct from the CliCoyId and SrcCoyId relations to the same entity.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "InvoiceHeaderTemporariesDestinationCoy", true);

				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.AcccompanyFields.CoyId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.InvoiceHeaderTemporaryFields.DstCoyId);
                relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("AcccompanyEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("InvoiceHeaderTemporaryEntity", false);

				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between AcccompanyEntity and InvoiceHeaderTemporaryEntity over the 1:n relation they have, using the relation between the fields: Acccompany.CoyId - InvoiceHeaderTemporary.SrcCoyId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation InvoiceHeaderTemporaryEntityUsingSrcCoyId
		{
			get
			{
				// This is the source-column counterpart of the previous relation. A company with
				// CoyId 7 matches rows whose SrcCoyId is 7 under this name, and rows whose
				// DstCoyId is 7 under the previous one. One row can appear under both.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "InvoiceHeaderTemporariesSourceCoy", true);

				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.AcccompanyFields.CoyId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.InvoiceHeaderTemporaryFields.SrcCoyId);
                relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("AcccompanyEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("InvoiceHeaderTemporaryEntity", false);

				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between AcccompanyEntity and InvRateScheduleEntity over the 1:n relation they have, using the relation between the fields: Acccompany.CoyId - InvRateSchedule.CoyId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation InvRateScheduleEntityUsingCoyId
		{
			get
			{
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "InvRateSchedules", true);

				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.AcccompanyFields.CoyId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.InvRateScheduleFields.CoyId);
                relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("AcccompanyEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("InvRateScheduleEntity", false);

				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between AcccompanyEntity and INVTaskBatchRequestEntity over the 1:n relation they have, using the relation between the fields: Acccompany.CoyId - INVTaskBatchRequest.CoyId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation INVTaskBatchRequestEntityUsingCoyId
		{
			get
			{
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "INVTaskBatchRequests", true);

				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.AcccompanyFields.CoyId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.INVTaskBatchRequestFields.CoyId);
                relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("AcccompanyEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("INVTaskBatchRequestEntity", false);

				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between AcccompanyEntity and UserAccountingCompanyEntity over the 1:n relation they have, using the relation between the fields: Acccompany.CoyId - UserAccountingCompany.CoyId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation UserAccountingCompanyEntityUsingCoyId
		{
			get
			{
				// The name is singular even though the relation is 1:n, because it follows the
				// member name on the company entity.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "UserAccountingCompany", true);

				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.AcccompanyFields.CoyId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.UserAccountingCompanyFields.CoyId);
                relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("AcccompanyEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("UserAccountingCompanyEntity", false);

				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between AcccompanyEntity and VessaccompEntity over the 1:n relation they have, using the relation between the fields: Acccompany.CoyId - Vessaccomp.CoyId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VessaccompEntityUsingCoyId
		{
			get
			{
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "Vessaccomps", true);

				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.AcccompanyFields.CoyId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.VessaccompFields.CoyId);
                relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("AcccompanyEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VessaccompEntity", false);

				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between AcccompanyEntity and VesselInvBasicServiceItemEntity over the 1:n relation they have, using the relation between the fields: Acccompany.CoyId - VesselInvBasicServiceItem.CoyId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VesselInvBasicServiceItemEntityUsingCoyId
		{
			get
			{
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "VesselInvBasicServiceItems", true);

				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.AcccompanyFields.CoyId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.VesselInvBasicServiceItemFields.CoyId);
                relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("AcccompanyEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselInvBasicServiceItemEntity", false);

				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between AcccompanyEntity and VessInvoiceHeaderTemporaryEntity over the 1:n relation they have, using the relation between the fields: Acccompany.CoyId - VessInvoiceHeaderTemporary.DstCoyId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VessInvoiceHeaderTemporaryEntityUsingDstCoyId
		{
			get
			{
				// VessInvoiceHeaderTemporary links through DstCoyId here and through SrcCoyId in
				// the next relation. This one holds the unsuffixed name.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "VessInvoiceHeaderTemporaries", true);

				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.AcccompanyFields.CoyId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.VessInvoiceHeaderTemporaryFields.DstCoyId);
                relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("AcccompanyEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VessInvoiceHeaderTemporaryEntity", false);

				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between AcccompanyEntity and VessInvoiceHeaderTemporaryEntity over the 1:n relation they have, using the relation between the fields: Acccompany.CoyId - VessInvoiceHeaderTemporary.SrcCoyId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VessInvoiceHeaderTemporaryEntityUsingSrcCoyId
		{
			get
			{
				// The suffix 1 marks the SrcCoyId relation and keeps it apart from the DstCoyId
				// relation to the same entity.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "VessInvoiceHeaderTemporaries1", true);

				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.AcccompanyFields.CoyId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.VessInvoiceHeaderTemporaryFields.SrcCoyId);
                relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("AcccompanyEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VessInvoiceHeaderTemporaryEntity", false);

				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between AcccompanyEntity and BudgetBidRequestEntity over the 1:n relation they have, using the relation between the fields: Acccompany.CoyId - BudgetBidRequest.CoyId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation BudgetBidRequestEntityUsingCoyId
		{
			get
			{
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "BudgetBidRequests", true);

				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.AcccompanyFields.CoyId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.BudgetBidRequestFields.CoyId);
                relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("AcccompanyEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("BudgetBidRequestEntity", false);

				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between AcccompanyEntity and EntCatalogueAccCompanyEntity over the 1:n relation they have, using the relation between the fields: Acccompany.CoyId - EntCatalogueAccCompany.CoyId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation EntCatalogueAccCompanyEntityUsingCoyId
		{
			get
			{
				// The name's casing differs from the entity name. It follows the member on the
				// company entity, so it must not be changed to match the entity spelling.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "EntcatalogueAccCompanies", true);

				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.AcccompanyFields.CoyId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntCatalogueAccCompanyFields.CoyId);
                relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("AcccompanyEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("EntCatalogueAccCompanyEntity", false);

				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between AcccompanyEntity and CrewServiceDetailEntity over the 1:n relation they have, using the relation between the fields: Acccompany.CoyId - CrewServiceDetail.CoyId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewServiceDetailEntityUsingCoyId
		{
			get
			{
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "CrewServiceDetails", true);

				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.AcccompanyFields.CoyId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewServiceDetailFields.CoyId);
                relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("AcccompanyEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewServiceDetailEntity", false);

				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between AcccompanyEntity and PRLClientEntity over the 1:n relation they have, using the relation between the fields: Acccompany.CoyId - PRLClient.CoyId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PRLClientEntityUsingCoyId
		{
			get
			{
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "PRLClients", true);

				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.AcccompanyFields.CoyId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.PRLClientFields.CoyId);
                relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("AcccompanyEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PRLClientEntity", false);

				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between AcccompanyEntity and VesInventoryValueEntity over the 1:n relation they have, using the relation between the fields: Acccompany.CoyId - VesInventoryValue.CoyId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VesInventoryValueEntityUsingCoyId
		{
			get
			{
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "VesInventoryValues", true);

				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.AcccompanyFields.CoyId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.VesInventoryValueFields.CoyId);
                relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("AcccompanyEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesInventoryValueEntity", false);

				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between AcccompanyEntity and ENTPURCHINVENTORYEntity over the 1:n relation they have, using the relation between the fields: Acccompany.CoyId - ENTPURCHINVENTORY.CoyId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation ENTPURCHINVENTORYEntityUsingCoyId
		{
			get
			{
				// The plural ending of this name is irregular. It must match the company entity's
				// member name exactly, character for character.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "ENTPURCHINVENTORies", true);

				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.AcccompanyFields.CoyId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.ENTPURCHINVENTORYFields.CoyId);
                relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("AcccompanyEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ENTPURCHINVENTORYEntity", false);

				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between AcccompanyEntity and ENTPurchOrderEntity over the 1:n relation they have, using the relation between the fields: Acccompany.CoyId - ENTPurchOrder.CoyId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation ENTPurchOrderEntityUsingCoyId
		{
			get
			{
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "ENTPurchOrders", true);

				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.AcccompanyFields.CoyId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.ENTPurchOrderFields.CoyId);
                relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("AcccompanyEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ENTPurchOrderEntity", false);

				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between AcccompanyEntity and ENTPURCHPARTICULAREntity over the 1:n relation they have, using the relation between the fields: Acccompany.CoyId - ENTPURCHPARTICULAR.CoyId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation ENTPURCHPARTICULAREntityUsingCoyId
		{
			get
			{
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "ENTPURCHPARTICULARs", true);

				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.AcccompanyFields.CoyId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.ENTPURCHPARTICULARFields.CoyId);
                relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("AcccompanyEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ENTPURCHPARTICULAREntity", false);

				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between AcccompanyEntity and InventoryHistoryReasonEntity over the 1:n relation they have, using the relation between the fields: Acccompany.CoyId - InventoryHistoryReason.CoyId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation InventoryHistoryReasonEntityUsingCoyId
		{
			get
			{
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "InventoryHistoryReasons", true);

				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.AcccompanyFields.CoyId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.InventoryHistoryReasonFields.CoyId);
                relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("AcccompanyEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("InventoryHistoryReasonEntity", false);

				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between AcccompanyEntity and PurchorderEntity over the 1:n relation they have, using the relation between the fields: Acccompany.CoyId - Purchorder.CoyId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PurchorderEntityUsingCoyId
		{
			get
			{
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "Purchorders", true);

				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.AcccompanyFields.CoyId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.PurchorderFields.CoyId);
                relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("AcccompanyEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PurchorderEntity", false);

				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between AcccompanyEntity and VesparticularEntity over the 1:n relation they have, using the relation between the fields: Acccompany.CoyId - Vesparticular.CoyId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VesparticularEntityUsingCoyId
		{
			get
			{
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "Vesparticulars", true);

				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.AcccompanyFields.CoyId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.VesparticularFields.CoyId);
                relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("AcccompanyEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesparticularEntity", false);

				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between AcccompanyEntity and VesselManagementDetailEntity over the 1:n relation they have, using the relation between the fields: Acccompany.CoyId - VesselManagementDetail.CoyId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VesselManagementDetailEntityUsingCoyId
		{
			get
			{
				// The name is singular even though the relation is 1:n. It must match the member
				// name on the company entity.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "VesselManagementDetail", true);

				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.AcccompanyFields.CoyId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.VesselManagementDetailFields.CoyId);
                relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("AcccompanyEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselManagementDetailEntity", false);

				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between AcccompanyEntity and InvoiceAccCompanyAPInhOriginEntity over the 1:1 relation they have, using the relation between the fields: Acccompany.CoyId - InvoiceAccCompanyAPInhOrigin.CoyId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation InvoiceAccCompanyAPInhOriginEntityUsingCoyId
		{
			get
			{
				// From here down to the m:1 block, the relations are 1:1. Each one joins the
				// company key to a child CoyId column, so at most one related row is expected for
				// each company. The company entity is still the primary-key side, hence true.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne, "InvoiceAccCompanyAPInhOrigin", true);

				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.AcccompanyFields.CoyId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.InvoiceAccCompanyAPInhOriginFields.CoyId);
                relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("AcccompanyEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("InvoiceAccCompanyAPInhOriginEntity", false);

				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between AcccompanyEntity and InvoiceNumberEntity over the 1:1 relation they have, using the relation between the fields: Acccompany.CoyId - InvoiceNumber.CoyId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation InvoiceNumberEntityUsingCoyId
		{
			get
			{
				// The name is plural even though the relation is 1:1. It follows the member on the
				// company entity and does not describe the cardinality.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne, "Invnumbers", true);

				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.AcccompanyFields.CoyId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.InvoiceNumberFields.CoyId);
                relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("AcccompanyEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("InvoiceNumberEntity", false);

				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between AcccompanyEntity and InvoiceTemplateStringEntity over the 1:1 relation they have, using the relation between the fields: Acccompany.CoyId - InvoiceTemplateString.CoyId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation InvoiceTemplateStringEntityUsingCoyId
		{
			get
			{
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne, "InvoiceTemplateString", true);

				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.AcccompanyFields.CoyId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.InvoiceTemplateStringFields.CoyId);
                relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("AcccompanyEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("InvoiceTemplateStringEntity", false);

				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between AcccompanyEntity and VESINVNumberEntity over the 1:1 relation they have, using the relation between the fields: Acccompany.CoyId - VESINVNumber.CoyId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VESINVNumberEntityUsingCoyId
		{
			get
			{
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne, "VESINVNumber", true);

				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.AcccompanyFields.CoyId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.VESINVNumberFields.CoyId);
                relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("AcccompanyEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VESINVNumberEntity", false);

				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between AcccompanyEntity and CompanyEntity over the 1:1 relation they have, using the relation between the fields: Acccompany.CoyId - Company.CmpCoyId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CompanyEntityUsingCmpCoyId
		{
			get
			{
				// The pair joins Acccompany.CoyId to Company.CmpCoyId, a column with a different
				// name. With CoyId 7, the one matching Company row is the one whose CmpCoyId is 7.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne, "Company", true);

				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.AcccompanyFields.CoyId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.CompanyFields.CmpCoyId);
                relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("AcccompanyEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CompanyEntity", false);

				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between AcccompanyEntity and CompanyLogoEntity over the 1:1 relation they have, using the relation between the fields: Acccompany.CoyId - CompanyLogo.CoyId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CompanyLogoEntityUsingCoyId
		{
			get
			{
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne, "CompanyLogo", true);

				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.AcccompanyFields.CoyId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.CompanyLogoFields.CoyId);
                relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("AcccompanyEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CompanyLogoEntity", false);

				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between AcccompanyEntity and SupplierOrderEntity over the 1:1 relation they have, using the relation between the fields: Acccompany.CoyId - SupplierOrder.CoyId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation SupplierOrderEntityUsingCoyId
		{
			get
			{
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne, "SupplierOrder", true);

				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.AcccompanyFields.CoyId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.SupplierOrderFields.CoyId);
                relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("AcccompanyEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("SupplierOrderEntity", false);

				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between AcccompanyEntity and AccountingCompanyBusinessStreamEntity over the m:1 relation they have, using the relation between the fields: AccountingCompanyBusinessStream.AbsId - Acccompany.AbsId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation AccountingCompanyBusinessStreamEntityUsingAbsId
		{
			get
			{
				// From here to the end, the relations are m:1. The company entity holds the
				// foreign key, so the last argument is false: the start entity is not the
				// primary-key side. Each of these relations yields at most one related row for
				// each company.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "AccountingCompanyBusinessStream", false);

				// The related entity's key comes first because it is the primary-key side.
				// Acccompany.AbsId is the foreign key, second. The same order holds for every m:1
				// relation below.
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.AccountingCompanyBusinessStreamFields.AbsId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.AcccompanyFields.AbsId);
                // The roles are reversed here. The related entity fills the primary-key slot and
                // Acccompany fills the foreign-key slot, but each keeps its own flag: false for
                // the related entity and true for the company.
                relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("AccountingCompanyBusinessStreamEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("AcccompanyEntity", true);

				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between AcccompanyEntity and AccountingCompanyStatusCodeEntity over the m:1 relation they have, using the relation between the fields: AccountingCompanyStatusCode.AscId - Acccompany.AscId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation AccountingCompanyStatusCodeEntityUsingAscId
		{
			get
			{
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "AccountingCompanyStatusCode", false);

				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.AccountingCompanyStatusCodeFields.AscId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.AcccompanyFields.AscId);
                relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("AccountingCompanyStatusCodeEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("AcccompanyEntity", true);

				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between AcccompanyEntity and ChartHeaderEntity over the m:1 relation they have, using the relation between the fields: ChartHeader.ChhId - Acccompany.ChhId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation ChartHeaderEntityUsingChhId
		{
			get
			{
				// A company refers to one chart header through its ChhId column. Many companies
				// may share it.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "ChartHeader", false);

				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.ChartHeaderFields.ChhId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.AcccompanyFields.ChhId);
                relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ChartHeaderEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("AcccompanyEntity", true);

				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between AcccompanyEntity and ClientChartHeaderEntity over the m:1 relation they have, using the relation between the fields: ClientChartHeader.ClhId - Acccompany.ClhId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation ClientChartHeaderEntityUsingClhId
		{
			get
			{
				// This is the client chart header, reached through ClhId. It is kept separate from
				// ChartHeader, so a company may refer to both.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "ClientChartHeader", false);

				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.ClientChartHeaderFields.ClhId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.AcccompanyFields.ClhId);
                relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ClientChartHeaderEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("AcccompanyEntity", true);

				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between AcccompanyEntity and CurrencyEntity over the m:1 relation they have, using the relation between the fields: Currency.CurId - Acccompany.CoyCurr</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CurrencyEntityUsingCoyCurr
		{
			get
			{
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "Currency", false);

				// The column names differ across this join. Acccompany.CoyCurr holds the
				// Currency.CurId value. For example, CoyCurr 3 joins the currency whose CurId is
				// 3.
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CurrencyFields.CurId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.AcccompanyFields.CoyCurr);
                relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CurrencyEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("AcccompanyEntity", true);

				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between AcccompanyEntity and UserOfficeDetailEntity over the m:1 relation they have, using the relation between the fields: UserOfficeDetail.SitId - Acccompany.CoySourceId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation UserOfficeDetailEntityUsingCoySourceId
		{
			get
			{
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "UserOfficeDetail", false);

				// Acccompany.CoySourceId holds the UserOfficeDetail.SitId value. The names do not
				// line up, so the pairing is set here explicitly.
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.UserOfficeDetailFields.SitId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.AcccompanyFields.CoySourceId);
                relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("UserOfficeDetailEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("AcccompanyEntity", true);

				return relation;
			}
		}
		
		/// <summary>Gets a SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation object to a (sub) type derived from the entity this factory produces the relations for, for the entity name specified.</summary>
		/// <param name="subTypeEntityName">Name of the entity in the inheritance hierarchy to produce a relation for</param>
		/// <remarks>Not used by self servicing</remarks>
		/// <returns>A SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation instance.</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// This method always returns null whatever name is passed, because this factory
			// defines no subtype relations.
			return null;
		}

		/// <summary>Gets a SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation object to the 'SuperType' related to this factory.</summary>
		/// <remarks>Not used by self servicing</remarks>
		/// <returns>null</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSuperTypeRelation()
		{
			// This method always returns null, because this factory defines no supertype relation.
			return null;
		}
	}
}
