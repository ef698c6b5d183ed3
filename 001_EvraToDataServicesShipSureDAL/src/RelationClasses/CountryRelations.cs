namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: Country. </summary>
	public class CountryRelations
	{
		/// <summary>CTor</summary>
		public CountryRelations()
		{
		}

		/// <summary>Gets all relations of the CountryEntity as a list of IEntityRelation objects.</summary>
		/// <returns>List of IEntityRelation objects</returns>
		public virtual System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			// A new list and new relation objects are built on every call, so a caller can alter
			// or alias its copy without affecting anyone else. Entries follow the order of the
			// properties below, and the self-referencing Country link comes last.
			System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> toReturn = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation>();
			// Some target entities appear more than once because they refer to Country through
			// different columns. CrewPersonalDetail appears three times, CrwTravelCost twice and
			// Country twice, so match on the relation's field pair, never on the entity name
			// alone.
			toReturn.Add(this.BankDetailEntityUsingCntId);
			toReturn.Add(this.PurposeCodeEntityUsingCntId);
			toReturn.Add(this.AddressMasterEntityUsingCntId);
			toReturn.Add(this.AirportCodeEntityUsingCntId);
			toReturn.Add(this.BudgetBidRequestEntityUsingCntId);
			toReturn.Add(this.BudgetCountryFlagMappingEntityUsingCntId);
			toReturn.Add(this.BudgetSfMappingCountryEntityUsingCntId);
			toReturn.Add(this.CatalogSupItemEntityUsingCntIdOrigin);
			toReturn.Add(this.CatalogSupplierEntityUsingExWorksCntId);
			toReturn.Add(this.EntCatalogSupItemEntityUsingCntIdOrigin);
			toReturn.Add(this.EntCatalogSupplierEntityUsingExWorksCntId);
			toReturn.Add(this.CompanyEntityUsingCntId);
			toReturn.Add(this.CompanyPaymentEntityUsingCopPayCntId);
			toReturn.Add(this.CountryEntityUsingCntOwningCountry);
			toReturn.Add(this.CrewTrainingMatrixItemFlagEntityUsingCntId);
			toReturn.Add(this.CountrySubDivisionISOCodeEntityUsingCntId);
			toReturn.Add(this.CrewArchiveDocumentEntityUsingCrdCountry);
			toReturn.Add(this.CrewContactDetailEntityUsingCntId);
			toReturn.Add(this.CrewDocumentEntityUsingCrdCountry);
			toReturn.Add(this.CrewDocumentArchivedEntityUsingCrdCountry);
			toReturn.Add(this.CrewDocumentMasterLeadTimeEntityUsingCntId);
			toReturn.Add(this.CrewDocumentTypeEntityUsingCntId);
			toReturn.Add(this.CrewMedicalHistoryEntityUsingCntId);
			toReturn.Add(this.CrewNextOfKinEntityUsingNokPhoneCode);
			toReturn.Add(this.CrewPersonalDetailEntityUsingCrwTaxNoOrig);
			toReturn.Add(this.CrewPersonalDetailEntityUsingCrwOriginCountry);
			toReturn.Add(this.CrewPersonalDetailEntityUsingCrwSocSecOrig);
			toReturn.Add(this.CrewRequirementEntityUsingVesFlag);
			toReturn.Add(this.CRWCovidVaccineEntityUsingCntId);
			toReturn.Add(this.CrwTravelCostEntityUsingCntIdFrom);
			toReturn.Add(this.CrwTravelCostEntityUsingCntIdTo);
			toReturn.Add(this.CrewTempDocEntityUsingCntId);
			toReturn.Add(this.CurrencyEntityUsingCntId);
			toReturn.Add(this.CountryCoastlineCoordinateEntityUsingCntId);
			toReturn.Add(this.SeaRuleRegionEntityUsingCntId);
			toReturn.Add(this.SeaRuleRegionCoastCountryEntityUsingCntId);
			toReturn.Add(this.PRLPeriodTranAllotmentMappingEntityUsingCntId);
			toReturn.Add(this.PortAlertEntityUsingCntId);
			toReturn.Add(this.DeliveryAddressEntityUsingCntId);
			toReturn.Add(this.SupplierOrderEntityUsingRspExWorksCountry);
			toReturn.Add(this.PortEntityUsingCntId);
			toReturn.Add(this.PpmmakerEntityUsingCntId);
			toReturn.Add(this.VesselEntityUsingVesFlag);
			toReturn.Add(this.CrewPersonalDetailsTempEntityUsingCntId);
			toReturn.Add(this.CountryEntityUsingCntIdCntOwningCountry);
			return toReturn;
		}

		#region Class Property Declarations


		/// <summary>Returns a new IEntityRelation object, between CountryEntity and BankDetailEntity over the 1:n relation they have, using the relation between the fields: Country.CntId - BankDetail.CntId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation BankDetailEntityUsingCntId
		{
			get
			{
				// The string is the name of the collection on the Country side that this relation
				// fills, and true marks Country as the primary-key side of the 1:n. Every 1:n
				// getter below follows the same pattern.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, @"BankDetails", true);
				// The Country key always comes first and the referencing column second. Swapping
				// them would reverse the join direction.
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CountryFields.CntId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.BankDetailFields.CntId);
				// The boolean passed with each entity name matches the side that entity takes:
				// true for the Country primary-key side, false for the foreign-key side.
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CountryEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("BankDetailEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between CountryEntity and PurposeCodeEntity over the 1:n relation they have, using the relation between the fields: Country.CntId - PurposeCode.CntId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PurposeCodeEntityUsingCntId
		{
			get
			{
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, @"PurposeCodes", true);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CountryFields.CntId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.PurposeCodeFields.CntId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CountryEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PurposeCodeEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between CountryEntity and AddressMasterEntity over the 1:n relation they have, using the relation between the fields: Country.CntId - AddressMaster.CntId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation AddressMasterEntityUsingCntId
		{
			get
			{
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, @"AddressMasters", true);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CountryFields.CntId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.AddressMasterFields.CntId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CountryEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("AddressMasterEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between CountryEntity and AirportCodeEntity over the 1:n relation they have, using the relation between the fields: Country.CntId - AirportCode.CntId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation AirportCodeEntityUsingCntId
		{
			get
			{
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, @"AirportCode", true);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CountryFields.CntId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.AirportCodeFields.CntId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CountryEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("AirportCodeEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between CountryEntity and BudgetBidRequestEntity over the 1:n relation they have, using the relation between the fields: Country.CntId - BudgetBidRequest.CntId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation BudgetBidRequestEntityUsingCntId
		{
			get
			{
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, @"BudgetBidRequests", true);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CountryFields.CntId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.BudgetBidRequestFields.CntId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CountryEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("BudgetBidRequestEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between CountryEntity and BudgetCountryFlagMappingEntity over the 1:n relation they have, using the relation between the fields: Country.CntId - BudgetCountryFlagMapping.CntId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation BudgetCountryFlagMappingEntityUsingCntId
		{
			get
			{
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, @"BudgetCountryFlagMappings", true);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CountryFields.CntId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.BudgetCountryFlagMappingFields.CntId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CountryEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("BudgetCountryFlagMappingEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between CountryEntity and BudgetSfMappingCountryEntity over the 1:n relation they have, using the relation between the fields: Country.CntId - BudgetSfMappingCountry.CntId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation BudgetSfMappingCountryEntityUsingCntId
		{
			get
			{
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, @"BudgetSfMappingCountries", true);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CountryFields.CntId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.BudgetSfMappingCountryFields.CntId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CountryEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("BudgetSfMappingCountryEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between CountryEntity and CatalogSupItemEntity over the 1:n relation they have, using the relation between the fields: Country.CntId - CatalogSupItem.CntIdOrigin</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CatalogSupItemEntityUsingCntIdOrigin
		{
			get
			{
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, @"CatalogSupItems", true);
				// This joins on CntIdOrigin, not CntId, so items are matched by their country of
				// origin.
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CountryFields.CntId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.CatalogSupItemFields.CntIdOrigin);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CountryEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CatalogSupItemEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between CountryEntity and CatalogSupplierEntity over the 1:n relation they have, using the relation between the fields: Country.CntId - CatalogSupplier.ExWorksCntId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CatalogSupplierEntityUsingExWorksCntId
		{
			get
			{
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, @"CatalogSuppliers", true);
				// This joins on ExWorksCntId, the supplier's ex-works country, rather than a plain
				// country id.
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CountryFields.CntId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.CatalogSupplierFields.ExWorksCntId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CountryEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CatalogSupplierEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between CountryEntity and EntCatalogSupItemEntity over the 1:n relation they have, using the relation between the fields: Country.CntId - EntCatalogSupItem.CntIdOrigin</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation EntCatalogSupItemEntityUsingCntIdOrigin
		{
			get
			{
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, @"EntcatalogSupItems", true);
				// This has the same join column as CatalogSupItems but a separate entity, and its
				// mapped name differs in casing ("Entcatalog").
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CountryFields.CntId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntCatalogSupItemFields.CntIdOrigin);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CountryEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("EntCatalogSupItemEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between CountryEntity and EntCatalogSupplierEntity over the 1:n relation they have, using the relation between the fields: Country.CntId - EntCatalogSupplier.ExWorksCntId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation EntCatalogSupplierEntityUsingExWorksCntId
		{
			get
			{
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, @"EntcatalogSuppliers", true);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CountryFields.CntId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntCatalogSupplierFields.ExWorksCntId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CountryEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("EntCatalogSupplierEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between CountryEntity and CompanyEntity over the 1:n relation they have, using the relation between the fields: Country.CntId - Company.CntId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CompanyEntityUsingCntId
		{
			get
			{
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, @"Companies", true);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CountryFields.CntId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.CompanyFields.CntId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CountryEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CompanyEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between CountryEntity and CompanyPaymentEntity over the 1:n relation they have, using the relation between the fields: Country.CntId - CompanyPayment.CopPayCntId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CompanyPaymentEntityUsingCopPayCntId
		{
			get
			{
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, @"CompanyPayments", true);
				// The foreign key here is CopPayCntId, a payment country, not the company's own
				// CntId.
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CountryFields.CntId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.CompanyPaymentFields.CopPayCntId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CountryEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CompanyPaymentEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between CountryEntity and CountryEntity over the 1:n relation they have, using the relation between the fields: Country.CntId - Country.CntOwningCountry</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CountryEntityUsingCntOwningCountry
		{
			get
			{
				// This is the self-reference seen from the owning country: "Countries" holds every
				// Country whose CntOwningCountry equals this CntId. Both sides are CountryEntity,
				// so only the field order and the true flag tell the sides apart.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, @"Countries", true);
				// Both fields belong to CountryFields. CntId is the owner key and CntOwningCountry
				// is the referring column, and reversing them would list owners instead of owned
				// countries.
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CountryFields.CntId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.CountryFields.CntOwningCountry);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CountryEntity", true);
				// The same entity name is passed with false here because this is the foreign-key
				// half of a self-join.
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CountryEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between CountryEntity and CrewTrainingMatrixItemFlagEntity over the 1:n relation they have, using the relation between the fields: Country.CntId - CrewTrainingMatrixItemFlag.CntId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewTrainingMatrixItemFlagEntityUsingCntId
		{
			get
			{
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, @"CrewTrainingMatricesItemFlag", true);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CountryFields.CntId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewTrainingMatrixItemFlagFields.CntId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CountryEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewTrainingMatrixItemFlagEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between CountryEntity and CountrySubDivisionISOCodeEntity over the 1:n relation they have, using the relation between the fields: Country.CntId - CountrySubDivisionISOCode.CntId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CountrySubDivisionISOCodeEntityUsingCntId
		{
			get
			{
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, @"CountrySubDivisionISOCodes", true);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CountryFields.CntId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.CountrySubDivisionISOCodeFields.CntId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CountryEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CountrySubDivisionISOCodeEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between CountryEntity and CrewArchiveDocumentEntity over the 1:n relation they have, using the relation between the fields: Country.CntId - CrewArchiveDocument.CrdCountry</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewArchiveDocumentEntityUsingCrdCountry
		{
			get
			{
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, @"CrewArchiveDocument", true);
				// CrewArchiveDocument, CrewDocument and CrewDocumentArchived all join on
				// CrdCountry rather than CntId.
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CountryFields.CntId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewArchiveDocumentFields.CrdCountry);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CountryEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewArchiveDocumentEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between CountryEntity and CrewContactDetailEntity over the 1:n relation they have, using the relation between the fields: Country.CntId - CrewContactDetail.CntId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewContactDetailEntityUsingCntId
		{
			get
			{
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, @"CrewContactDetails", true);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CountryFields.CntId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewContactDetailFields.CntId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CountryEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewContactDetailEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between CountryEntity and CrewDocumentEntity over the 1:n relation they have, using the relation between the fields: Country.CntId - CrewDocument.CrdCountry</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewDocumentEntityUsingCrdCountry
		{
			get
			{
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, @"CrewDocuments", true);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CountryFields.CntId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewDocumentFields.CrdCountry);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CountryEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewDocumentEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between CountryEntity and CrewDocumentArchivedEntity over the 1:n relation they have, using the relation between the fields: Country.CntId - CrewDocumentArchived.CrdCountry</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewDocumentArchivedEntityUsingCrdCountry
		{
			get
			{
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, @"CrewDocumentArchived", true);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CountryFields.CntId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewDocumentArchivedFields.CrdCountry);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CountryEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewDocumentArchivedEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between CountryEntity and CrewDocumentMasterLeadTimeEntity over the 1:n relation they have, using the relation between the fields: Country.CntId - CrewDocumentMasterLeadTime.CntId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewDocumentMasterLeadTimeEntityUsingCntId
		{
			get
			{
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, @"CrewDocumentMasterLeadTimes", true);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CountryFields.CntId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewDocumentMasterLeadTimeFields.CntId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CountryEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewDocumentMasterLeadTimeEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between CountryEntity and CrewDocumentTypeEntity over the 1:n relation they have, using the relation between the fields: Country.CntId - CrewDocumentType.CntId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewDocumentTypeEntityUsingCntId
		{
			get
			{
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, @"CrewDocumentTypes", true);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CountryFields.CntId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewDocumentTypeFields.CntId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CountryEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewDocumentTypeEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between CountryEntity and CrewMedicalHistoryEntity over the 1:n relation they have, using the relation between the fields: Country.CntId - CrewMedicalHistory.CntId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewMedicalHistoryEntityUsingCntId
		{
			get
			{
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, @"CrewMedicalHistories", true);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CountryFields.CntId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewMedicalHistoryFields.CntId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CountryEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewMedicalHistoryEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between CountryEntity and CrewNextOfKinEntity over the 1:n relation they have, using the relation between the fields: Country.CntId - CrewNextOfKin.NokPhoneCode</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewNextOfKinEntityUsingNokPhoneCode
		{
			get
			{
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, @"CrewNextOfKins", true);
				// The join column is NokPhoneCode, so the next-of-kin phone code is stored as a
				// country key and must hold a Country.CntId value.
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CountryFields.CntId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewNextOfKinFields.NokPhoneCode);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CountryEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewNextOfKinEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between CountryEntity and CrewPersonalDetailEntity over the 1:n relation they have, using the relation between the fields: Country.CntId - CrewPersonalDetail.CrwTaxNoOrig</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewPersonalDetailEntityUsingCrwTaxNoOrig
		{
			get
			{
				// This is the first of three relations to CrewPersonalDetail, and it uses
				// CrwTaxNoOrig. The mapped names "CrewPersonalDetails", "CrewPersonalDetails1" and
				// "CrewPersonalDetails2" keep the three collections apart and must stay unique.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, @"CrewPersonalDetails", true);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CountryFields.CntId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewPersonalDetailFields.CrwTaxNoOrig);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CountryEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewPersonalDetailEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between CountryEntity and CrewPersonalDetailEntity over the 1:n relation they have, using the relation between the fields: Country.CntId - CrewPersonalDetail.CrwOriginCountry</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewPersonalDetailEntityUsingCrwOriginCountry
		{
			get
			{
				// The second CrewPersonalDetail relation joins on CrwOriginCountry and fills
				// "CrewPersonalDetails1".
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, @"CrewPersonalDetails1", true);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CountryFields.CntId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewPersonalDetailFields.CrwOriginCountry);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CountryEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewPersonalDetailEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between CountryEntity and CrewPersonalDetailEntity over the 1:n relation they have, using the relation between the fields: Country.CntId - CrewPersonalDetail.CrwSocSecOrig</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewPersonalDetailEntityUsingCrwSocSecOrig
		{
			get
			{
				// The third CrewPersonalDetail relation joins on CrwSocSecOrig and fills
				// "CrewPersonalDetails2".
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, @"CrewPersonalDetails2", true);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CountryFields.CntId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewPersonalDetailFields.CrwSocSecOrig);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CountryEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewPersonalDetailEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between CountryEntity and CrewRequirementEntity over the 1:n relation they have, using the relation between the fields: Country.CntId - CrewRequirement.VesFlag</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewRequirementEntityUsingVesFlag
		{
			get
			{
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, @"CrewRequirements", true);
				// CrewRequirement refers to Country through VesFlag, a flag country column, not
				// through CntId.
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CountryFields.CntId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewRequirementFields.VesFlag);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CountryEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewRequirementEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between CountryEntity and CRWCovidVaccineEntity over the 1:n relation they have, using the relation between the fields: Country.CntId - CRWCovidVaccine.CntId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CRWCovidVaccineEntityUsingCntId
		{
			get
			{
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, @"CRWCovidVaccines", true);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CountryFields.CntId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.CRWCovidVaccineFields.CntId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CountryEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CRWCovidVaccineEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between CountryEntity and CrwTravelCostEntity over the 1:n relation they have, using the relation between the fields: Country.CntId - CrwTravelCost.CntIdFrom</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrwTravelCostEntityUsingCntIdFrom
		{
			get
			{
				// This is the departure-side travel cost link on CntIdFrom. It fills
				// "CrwTravelCosts", while the arrival side uses "CrwTravelCosts1".
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, @"CrwTravelCosts", true);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CountryFields.CntId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrwTravelCostFields.CntIdFrom);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CountryEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrwTravelCostEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between CountryEntity and CrwTravelCostEntity over the 1:n relation they have, using the relation between the fields: Country.CntId - CrwTravelCost.CntIdTo</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrwTravelCostEntityUsingCntIdTo
		{
			get
			{
				// This is the arrival-side travel cost link on CntIdTo. Its mapped name must
				// differ from the CntIdFrom relation so the two collections do not merge.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, @"CrwTravelCosts1", true);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CountryFields.CntId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrwTravelCostFields.CntIdTo);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CountryEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrwTravelCostEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between CountryEntity and CrewTempDocEntity over the 1:n relation they have, using the relation between the fields: Country.CntId - CrewTempDoc.CntId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewTempDocEntityUsingCntId
		{
			get
			{
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, @"CrewTempDocs", true);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CountryFields.CntId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewTempDocFields.CntId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CountryEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewTempDocEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between CountryEntity and CurrencyEntity over the 1:n relation they have, using the relation between the fields: Country.CntId - Currency.CntId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CurrencyEntityUsingCntId
		{
			get
			{
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, @"Currencies", true);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CountryFields.CntId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.CurrencyFields.CntId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CountryEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CurrencyEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between CountryEntity and CountryCoastlineCoordinateEntity over the 1:n relation they have, using the relation between the fields: Country.CntId - CountryCoastlineCoordinate.CntId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CountryCoastlineCoordinateEntityUsingCntId
		{
			get
			{
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, @"CountryCoastlineCoordinates", true);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CountryFields.CntId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.CountryCoastlineCoordinateFields.CntId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CountryEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CountryCoastlineCoordinateEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between CountryEntity and SeaRuleRegionEntity over the 1:n relation they have, using the relation between the fields: Country.CntId - SeaRuleRegion.CntId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation SeaRuleRegionEntityUsingCntId
		{
			get
			{
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, @"SeaRuleRegions", true);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CountryFields.CntId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.SeaRuleRegionFields.CntId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CountryEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("SeaRuleRegionEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between CountryEntity and SeaRuleRegionCoastCountryEntity over the 1:n relation they have, using the relation between the fields: Country.CntId - SeaRuleRegionCoastCountry.CntId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation SeaRuleRegionCoastCountryEntityUsingCntId
		{
			get
			{
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, @"SeaRuleRegionCoastCountries", true);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CountryFields.CntId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.SeaRuleRegionCoastCountryFields.CntId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CountryEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("SeaRuleRegionCoastCountryEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between CountryEntity and PRLPeriodTranAllotmentMappingEntity over the 1:n relation they have, using the relation between the fields: Country.CntId - PRLPeriodTranAllotmentMapping.CntId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PRLPeriodTranAllotmentMappingEntityUsingCntId
		{
			get
			{
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, @"PRLPeriodTranAllotmentMappings", true);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CountryFields.CntId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.PRLPeriodTranAllotmentMappingFields.CntId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CountryEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PRLPeriodTranAllotmentMappingEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between CountryEntity and PortAlertEntity over the 1:n relation they have, using the relation between the fields: Country.CntId - PortAlert.CntId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PortAlertEntityUsingCntId
		{
			get
			{
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, @"PortAlerts", true);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CountryFields.CntId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.PortAlertFields.CntId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CountryEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PortAlertEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between CountryEntity and DeliveryAddressEntity over the 1:n relation they have, using the relation between the fields: Country.CntId - DeliveryAddress.CntId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation DeliveryAddressEntityUsingCntId
		{
			get
			{
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, @"DeliveryAddress", true);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CountryFields.CntId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.DeliveryAddressFields.CntId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CountryEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("DeliveryAddressEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between CountryEntity and SupplierOrderEntity over the 1:n relation they have, using the relation between the fields: Country.CntId - SupplierOrder.RspExWorksCountry</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation SupplierOrderEntityUsingRspExWorksCountry
		{
			get
			{
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, @"SupplierOrders", true);
				// Supplier orders refer to Country through RspExWorksCountry, the ex-works country
				// of the order.
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CountryFields.CntId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.SupplierOrderFields.RspExWorksCountry);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CountryEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("SupplierOrderEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between CountryEntity and PortEntity over the 1:n relation they have, using the relation between the fields: Country.CntId - Port.CntId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PortEntityUsingCntId
		{
			get
			{
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, @"Ports", true);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CountryFields.CntId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.PortFields.CntId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CountryEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PortEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between CountryEntity and PpmmakerEntity over the 1:n relation they have, using the relation between the fields: Country.CntId - Ppmmaker.CntId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PpmmakerEntityUsingCntId
		{
			get
			{
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, @"Ppmmaker", true);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CountryFields.CntId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.PpmmakerFields.CntId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CountryEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PpmmakerEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between CountryEntity and VesselEntity over the 1:n relation they have, using the relation between the fields: Country.CntId - Vessel.VesFlag</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VesselEntityUsingVesFlag
		{
			get
			{
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, @"Vessels", true);
				// Vessels refer to Country through VesFlag, so this lists the vessels flagged to
				// the country.
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CountryFields.CntId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.VesselFields.VesFlag);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CountryEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between CountryEntity and CrewPersonalDetailsTempEntity over the 1:n relation they have, using the relation between the fields: Country.CntId - CrewPersonalDetailsTemp.CntId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewPersonalDetailsTempEntityUsingCntId
		{
			get
			{
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, @"CrewPersonalDetailsTemps", true);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CountryFields.CntId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewPersonalDetailsTempFields.CntId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CountryEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewPersonalDetailsTempEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between CountryEntity and CountryEntity over the m:1 relation they have, using the relation between the fields: Country.CntId - Country.CntOwningCountry</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CountryEntityUsingCntIdCntOwningCountry
		{
			get
			{
				// This is the other half of the CntOwningCountry self-reference, seen from the
				// owned country: a single "Country" reference to its owner. The false flag means
				// the start entity is the foreign-key side, which is the opposite of the 1:n
				// relation above.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, @"Country", false);
				// The field pair matches the 1:n owner relation. Only the side flags distinguish
				// this single-owner view from the owned-countries collection.
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CountryFields.CntId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.CountryFields.CntOwningCountry);
				// The true and false flags are swapped compared with every other getter because
				// the Country on the start side is the foreign-key holder here.
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CountryEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CountryEntity", true);
				return relation;
			}
		}

		#endregion
	
		#region Custom CountryRelations code

		/// <summary>
		/// Retrieves the inheritance relation between a supertype and a subtype. If no relation between the two passed in entities
		/// was found, null is returned. 
		/// </summary>
		/// <param name="subTypeEntityName">Name of the subtype entity.</param>
		/// <returns></returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// Country takes part in no supertype or subtype hierarchy in this class, so this
			// returns null for any name. Callers must handle null.
			return null;
		}

		/// <summary>Returns a IEntityRelation instance which represents the relation between a subtype entity and a supertype entity.</summary>
		/// <returns></returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSuperTypeRelation()
		{
			// This always returns null because no supertype relation is defined for Country.
			return null;
		}


		#endregion
	}
}
