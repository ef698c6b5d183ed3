using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: Company. </summary>
	public partial class CompanyRelations
	{
		/// <summary>Returns a new IEntityRelation object, between CompanyEntity and PPMLandingFormDetailEntity over the 1:N relation they have, using the relation between the fields: Company.CmpId - PPMLandingFormDetail.CmpIdFwdTo</summary>
		public virtual IEntityRelation PPMLandingFormDetailEntityUsingCmpIdFwdTo
		{
			get 
			{
				// A new relation object is built on every read of this property, so changes a
				// caller makes to the returned relation stay with that caller and never reach
				// later reads.
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "PPMLandingFormDetails", true);
				// The order of the pair matters: the Company primary key comes first and the
				// foreign key column second. Swapping them would make the detail row act as the
				// primary key side.
				relation.AddEntityFieldPair(HelperClasses.CompanyFields.CmpId, HelperClasses.PPMLandingFormDetailFields.CmpIdFwdTo);
				// The entity names given here must match the generated entity names exactly. The
				// bool is true on the primary key side and false on the foreign key side in every
				// property of this class.
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CompanyEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PPMLandingFormDetailEntity", false);
				return relation;
			}
		}
			
		/// <summary>Returns a new IEntityRelation object, between CompanyEntity and PPMLandingFormDetailEntity over the 1:N relation they have, using the relation between the fields: Company.CmpId - PPMLandingFormDetail.CmpIdLandedWith</summary>
		public virtual IEntityRelation PPMLandingFormDetailEntityUsingCmpIdLandedWith
		{
			get 
			{
				// The alias "PpmlandingFormDetails1" only sets this relation apart from the
				// CmpIdFwdTo relation to the same entity. Its casing differs from the other alias,
				// so search for both forms when renaming.
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "PpmlandingFormDetails1", true);
				// Joins on CmpIdLandedWith, not CmpIdFwdTo. A join that uses both relations at
				// once needs separate aliases for the detail entity.
				relation.AddEntityFieldPair(HelperClasses.CompanyFields.CmpId, HelperClasses.PPMLandingFormDetailFields.CmpIdLandedWith);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CompanyEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PPMLandingFormDetailEntity", false);
				return relation;
			}
		}
			
		/// <summary>Returns a new IEntityRelation object, between CompanyEntity and PpmscheduleTaskExtraInfoEntity over the 1:N relation they have, using the relation between the fields: Company.CmpId - PpmscheduleTaskExtraInfo.CmpId</summary>
		public virtual IEntityRelation PpmscheduleTaskExtraInfoEntityUsingCmpId
		{
			get 
			{
				// The foreign key column is named CmpId just like the primary key on Company. The
				// pair still runs from Company to the extra info entity, as the field order shows.
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "PpmscheduleTaskExtraInfos", true);
				relation.AddEntityFieldPair(HelperClasses.CompanyFields.CmpId, HelperClasses.PpmscheduleTaskExtraInfoFields.CmpId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CompanyEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PpmscheduleTaskExtraInfoEntity", false);
				return relation;
			}
		}
			
		/// <summary>Returns a new IEntityRelation object, between CompanyEntity and PPMSpareSerialNumberDetailEntity over the 1:N relation they have, using the relation between the fields: Company.CmpId - PPMSpareSerialNumberDetail.CmpIdRentedFrom</summary>
		public virtual IEntityRelation PPMSpareSerialNumberDetailEntityUsingCmpIdRentedFrom
		{
			get 
			{
				// Several entities in this class link to Company through a CmpIdRentedFrom column:
				// spare serial numbers, vessel inventory extra info and library parts. Each one
				// gets its own alias.
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "PPMSpareSerialNumberDetails", true);
				relation.AddEntityFieldPair(HelperClasses.CompanyFields.CmpId, HelperClasses.PPMSpareSerialNumberDetailFields.CmpIdRentedFrom);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CompanyEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PPMSpareSerialNumberDetailEntity", false);
				return relation;
			}
		}
			
		/// <summary>Returns a new IEntityRelation object, between CompanyEntity and PpmworkOrderHistoryExtraInfoEntity over the 1:N relation they have, using the relation between the fields: Company.CmpId - PpmworkOrderHistoryExtraInfo.CmpId</summary>
		public virtual IEntityRelation PpmworkOrderHistoryExtraInfoEntityUsingCmpId
		{
			get 
			{
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "PpmworkOrderHistoryExtraInfos", true);
				relation.AddEntityFieldPair(HelperClasses.CompanyFields.CmpId, HelperClasses.PpmworkOrderHistoryExtraInfoFields.CmpId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CompanyEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PpmworkOrderHistoryExtraInfoEntity", false);
				return relation;
			}
		}
			
		/// <summary>Returns a new IEntityRelation object, between CompanyEntity and VesInventoryExtraInfoEntity over the 1:N relation they have, using the relation between the fields: Company.CmpId - VesInventoryExtraInfo.CmpIdRentedFrom</summary>
		public virtual IEntityRelation VesInventoryExtraInfoEntityUsingCmpIdRentedFrom
		{
			get 
			{
				// The vessel inventory extra info entity is linked through the company it was
				// rented from. Only this one column ties it to Company in this class.
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "VesInventoryExtraInfos", true);
				relation.AddEntityFieldPair(HelperClasses.CompanyFields.CmpId, HelperClasses.VesInventoryExtraInfoFields.CmpIdRentedFrom);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CompanyEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesInventoryExtraInfoEntity", false);
				return relation;
			}
		}
			
		/// <summary>Returns a new IEntityRelation object, between CompanyEntity and PmslibraryPartsConsumableEntity over the 1:N relation they have, using the relation between the fields: Company.CmpId - PmslibraryPartsConsumable.CmpIdRentedFrom</summary>
		public virtual IEntityRelation PmslibraryPartsConsumableEntityUsingCmpIdRentedFrom
		{
			get 
			{
				// This is the library parts relation through CmpIdRentedFrom. Its alias must not
				// collide with the other rented-from aliases in this class.
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "PmslibraryPartsConsumables", true);
				relation.AddEntityFieldPair(HelperClasses.CompanyFields.CmpId, HelperClasses.PmslibraryPartsConsumableFields.CmpIdRentedFrom);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CompanyEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PmslibraryPartsConsumableEntity", false);
				return relation;
			}
		}
			
		/// <summary>Returns a new IEntityRelation object, between CompanyEntity and PMSLibraryScheduleTaskEntity over the 1:N relation they have, using the relation between the fields: Company.CmpId - PMSLibraryScheduleTask.CmpId</summary>
		public virtual IEntityRelation PMSLibraryScheduleTaskEntityUsingCmpId
		{
			get 
			{
				// Library schedule tasks link to Company through CmpId, the same column name used
				// on the Company side.
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "PMSLibraryScheduleTasks", true);
				relation.AddEntityFieldPair(HelperClasses.CompanyFields.CmpId, HelperClasses.PMSLibraryScheduleTaskFields.CmpId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CompanyEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PMSLibraryScheduleTaskEntity", false);
				return relation;
			}
		}
			
		/// <summary>Returns a new IEntityRelation object, between CompanyEntity and DeliveryAddressEntity over the 1:N relation they have, using the relation between the fields: Company.CmpId - DeliveryAddress.CmpId</summary>
		public virtual IEntityRelation DeliveryAddressEntityUsingCmpId
		{
			get 
			{
				// This alias is the singular "DeliveryAddress", although the relation is
				// one-to-many like the others. Code that looks the relation up by name must use
				// this spelling.
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "DeliveryAddress", true);
				relation.AddEntityFieldPair(HelperClasses.CompanyFields.CmpId, HelperClasses.DeliveryAddressFields.CmpId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CompanyEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("DeliveryAddressEntity", false);
				return relation;
			}
		}
			
		/// <summary>Returns a new IEntityRelation object, between CompanyEntity and ENTPurchOrderEntity over the 1:N relation they have, using the relation between the fields: Company.CmpId - ENTPurchOrder.CmpId</summary>
		public virtual IEntityRelation ENTPurchOrderEntityUsingCmpId
		{
			get 
			{
				// A purchase order is linked through one CmpId column, so the class has one
				// relation for this entity and needs no extra alias.
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "ENTPurchOrders", true);
				relation.AddEntityFieldPair(HelperClasses.CompanyFields.CmpId, HelperClasses.ENTPurchOrderFields.CmpId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CompanyEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ENTPurchOrderEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between CompanyEntity and ENTPURCHPARTICULAREntity over the 1:N relation they have using the foreign key CompanyId which maps onto ENTPURCHPARTICULAR.CmpIdServiceDefaultSupplier. Alias: "ENTPURCHPARTICULARs"</summary>
		public virtual IEntityRelation ENTPURCHPARTICULAREntityUsingCmpIdServiceDefaultSupplier
		{
			get
			{
				// This is one of two relations from Company to ENTPURCHPARTICULAR. This one runs
				// over the service default supplier column and uses the alias
				// "ENTPURCHPARTICULARs".
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "ENTPURCHPARTICULARs", true);
				// A company is linked here as the default supplier for services. The next property
				// links the same entity through the default supplier for spares.
				relation.AddEntityFieldPair(HelperClasses.CompanyFields.CmpId, HelperClasses.ENTPURCHPARTICULARFields.CmpIdServiceDefaultSupplier);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CompanyEntity", true);
				// The blank line before the return statement has no effect on the relation that is
				// built.
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ENTPURCHPARTICULAREntity", false);

				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between CompanyEntity and ENTPURCHPARTICULAREntity over the 1:N relation they have using the foreign key CompanyId which maps onto ENTPURCHPARTICULAR.CmpIdSpareDefaultSupplier. Alias: "Entpurchparticulars1"</summary>
		public virtual IEntityRelation ENTPURCHPARTICULAREntityUsingCmpIdSpareDefaultSupplier
		{
			get
			{
				// The alias "Entpurchparticulars1" differs from "ENTPURCHPARTICULARs" only by
				// casing and a suffix. It must stay distinct from that alias so the two supplier
				// roles can be joined in the same query.
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "Entpurchparticulars1", true);
				// Joins on CmpIdSpareDefaultSupplier. Filtering by this relation finds the records
				// where the company is the spare parts default supplier, not the service default
				// supplier.
				relation.AddEntityFieldPair(HelperClasses.CompanyFields.CmpId, HelperClasses.ENTPURCHPARTICULARFields.CmpIdSpareDefaultSupplier);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CompanyEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ENTPURCHPARTICULAREntity", false);

				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between CompanyEntity and ENTSupOrderEntity over the 1:N relation they have, using the relation between the fields: Company.CmpId - ENTSupOrder.CmpId</summary>
		public virtual IEntityRelation ENTSupOrderEntityUsingCmpId
		{
			get 
			{
				// Supplier orders join on CmpId. Every row with a matching CmpId is returned under
				// this relation.
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "ENTSupOrders", true);
				relation.AddEntityFieldPair(HelperClasses.CompanyFields.CmpId, HelperClasses.ENTSupOrderFields.CmpId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CompanyEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ENTSupOrderEntity", false);
				return relation;
			}
		}
			
		/// <summary>Returns a new IEntityRelation object, between CompanyEntity and OrderNoteEntity over the 1:N relation they have, using the relation between the fields: Company.CmpId - OrderNote.MorToCompanyId</summary>
		public virtual IEntityRelation OrderNoteEntityUsingMorToCompanyId
		{
			get 
			{
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "OrderNotes", true);
				// The foreign key on OrderNote is MorToCompanyId, not CmpId. This is the only
				// relation in this class whose foreign key column name does not start with CmpId.
				relation.AddEntityFieldPair(HelperClasses.CompanyFields.CmpId, HelperClasses.OrderNoteFields.MorToCompanyId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CompanyEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("OrderNoteEntity", false);
				return relation;
			}
		}
			
		/// <summary>Returns a new IEntityRelation object, between CompanyEntity and PurchasingTrackerEntity over the 1:N relation they have, using the relation between the fields: Company.CmpId - PurchasingTracker.CmpId</summary>
		public virtual IEntityRelation PurchasingTrackerEntityUsingCmpId
		{
			get 
			{
				// Purchasing trackers link to Company through a single CmpId column.
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "PurchasingTrackers", true);
				relation.AddEntityFieldPair(HelperClasses.CompanyFields.CmpId, HelperClasses.PurchasingTrackerFields.CmpId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CompanyEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PurchasingTrackerEntity", false);
				return relation;
			}
		}
			
		/// <summary>Returns a new IEntityRelation object, between CompanyEntity and PurchCompanyComplianceDetailEntity over the 1:N relation they have, using the relation between the fields: Company.CmpId - PurchCompanyComplianceDetail.CmpId</summary>
		public virtual IEntityRelation PurchCompanyComplianceDetailEntityUsingCmpId
		{
			get 
			{
				// Compliance details link to Company through CmpId. One company can have many
				// detail rows, which fits the one-to-many type given here.
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "PurchCompanyComplianceDetails", true);
				relation.AddEntityFieldPair(HelperClasses.CompanyFields.CmpId, HelperClasses.PurchCompanyComplianceDetailFields.CmpId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CompanyEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PurchCompanyComplianceDetailEntity", false);
				return relation;
			}
		}
			
		/// <summary>Returns a new IEntityRelation object, between CompanyEntity and PURCHCompanyCreditDaysDiscountEntity over the 1:N relation they have, using the relation between the fields: Company.CmpId - PURCHCompanyCreditDaysDiscount.CmpId</summary>
		public virtual IEntityRelation PURCHCompanyCreditDaysDiscountEntityUsingCmpId
		{
			get 
			{
				// Credit days and discount terms are stored per company through CmpId. The
				// relation returns every term row for a company.
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "PURCHCompanyCreditDaysDiscounts", true);
				relation.AddEntityFieldPair(HelperClasses.CompanyFields.CmpId, HelperClasses.PURCHCompanyCreditDaysDiscountFields.CmpId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CompanyEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PURCHCompanyCreditDaysDiscountEntity", false);
				return relation;
			}
		}
			
		/// <summary>Returns a new IEntityRelation object, between CompanyEntity and PURCHInsuranceHullMachineryEntity over the 1:N relation they have using the foreign key CompanyId which maps onto PURCHInsuranceHullMachinery.CmpIdHmlead. Alias: "PURCHInsuranceHullMachineriesHMLead"</summary>
		public virtual IEntityRelation PURCHInsuranceHullMachineryEntityUsingCmpIdHmlead
		{
			get
			{
				// PURCHInsuranceHullMachinery points at Company through five separate columns: HM
				// lead, IV lead, LOH lead, reinsured and war lead. Each column has its own
				// relation and its own alias, so one insurance row can name a different company in
				// each role.
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "PURCHInsuranceHullMachineriesHMLead", true);
				// Joins on CmpIdHmlead only. The other lead columns of the same row are reached
				// through their own properties.
				relation.AddEntityFieldPair(HelperClasses.CompanyFields.CmpId, HelperClasses.PURCHInsuranceHullMachineryFields.CmpIdHmlead);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CompanyEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PURCHInsuranceHullMachineryEntity", false);

				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between CompanyEntity and PURCHInsuranceHullMachineryEntity over the 1:N relation they have using the foreign key CompanyId which maps onto PURCHInsuranceHullMachinery.CmpIdIvlead. Alias: "PURCHInsuranceHullMachineriesIVLead"</summary>
		public virtual IEntityRelation PURCHInsuranceHullMachineryEntityUsingCmpIdIvlead
		{
			get
			{
				// Joins on CmpIdIvlead. Its alias, "PURCHInsuranceHullMachineriesIVLead", sets it
				// apart from the HM, LOH, reinsured and war roles.
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "PURCHInsuranceHullMachineriesIVLead", true);
				relation.AddEntityFieldPair(HelperClasses.CompanyFields.CmpId, HelperClasses.PURCHInsuranceHullMachineryFields.CmpIdIvlead);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CompanyEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PURCHInsuranceHullMachineryEntity", false);

				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between CompanyEntity and PURCHInsuranceHullMachineryEntity over the 1:N relation they have using the foreign key CompanyId which maps onto PURCHInsuranceHullMachinery.CmpIdLoHlead. Alias: "PURCHInsuranceHullMachineryLOHLead"</summary>
		public virtual IEntityRelation PURCHInsuranceHullMachineryEntityUsingCmpIdLoHlead
		{
			get
			{
				// This alias uses the singular "Machinery" where its sibling aliases use
				// "Machineries". Lookups by alias must use this exact spelling.
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "PURCHInsuranceHullMachineryLOHLead", true);
				relation.AddEntityFieldPair(HelperClasses.CompanyFields.CmpId, HelperClasses.PURCHInsuranceHullMachineryFields.CmpIdLoHlead);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CompanyEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PURCHInsuranceHullMachineryEntity", false);

				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between CompanyEntity and PURCHInsuranceHullMachineryEntity over the 1:N relation they have using the foreign key CompanyId which maps onto PURCHInsuranceHullMachinery.CmpIdReInsured. Alias: "PURCHInsuranceHullMachineriesReInsured"</summary>
		public virtual IEntityRelation PURCHInsuranceHullMachineryEntityUsingCmpIdReInsured
		{
			get
			{
				// The reinsured company is matched through CmpIdReInsured. It is kept separate
				// from the lead roles so a query can join both on the same row.
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "PURCHInsuranceHullMachineriesReInsured", true);
				relation.AddEntityFieldPair(HelperClasses.CompanyFields.CmpId, HelperClasses.PURCHInsuranceHullMachineryFields.CmpIdReInsured);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CompanyEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PURCHInsuranceHullMachineryEntity", false);

				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between CompanyEntity and PURCHInsuranceHullMachineryEntity over the 1:N relation they have using the foreign key CompanyId which maps onto PURCHInsuranceHullMachinery.CmpIdWarLead. Alias: "PURCHInsuranceHullMachineriesWarLead"</summary>
		public virtual IEntityRelation PURCHInsuranceHullMachineryEntityUsingCmpIdWarLead
		{
			get
			{
				// The war lead role gets its own alias so it can be joined next to the other hull
				// and machinery roles without the aliases clashing.
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "PURCHInsuranceHullMachineriesWarLead", true);
				relation.AddEntityFieldPair(HelperClasses.CompanyFields.CmpId, HelperClasses.PURCHInsuranceHullMachineryFields.CmpIdWarLead);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CompanyEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PURCHInsuranceHullMachineryEntity", false);

				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between CompanyEntity and PURCHInsurancePiclubEntity over the 1:N relation they have using the foreign key CompanyId which maps onto PURCHInsurancePiclub.CmpIdFdclub. Alias: "PURCHInsurancePiclubsFDClub"</summary>
		public virtual IEntityRelation PURCHInsurancePiclubEntityUsingCmpIdFdclub
		{
			get
			{
				// PURCHInsurancePiclub points at Company through two columns, CmpIdFdclub and
				// CmpIdPilead. Each has its own alias, and the two must stay different.
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "PURCHInsurancePiclubsFDClub", true);
				relation.AddEntityFieldPair(HelperClasses.CompanyFields.CmpId, HelperClasses.PURCHInsurancePiclubFields.CmpIdFdclub);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CompanyEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PURCHInsurancePiclubEntity", false);

				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between CompanyEntity and PURCHInsurancePiclubEntity over the 1:N relation they have using the foreign key CompanyId which maps onto PURCHInsurancePiclub.CmpIdPilead. Alias: "PURCHInsurancePiclubsPILead"</summary>
		public virtual IEntityRelation PURCHInsurancePiclubEntityUsingCmpIdPilead
		{
			get
			{
				// This is the second relation to PURCHInsurancePiclub. It joins on CmpIdPilead, so
				// a company is found here in its PI lead role rather than its FD club role.
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "PURCHInsurancePiclubsPILead", true);
				relation.AddEntityFieldPair(HelperClasses.CompanyFields.CmpId, HelperClasses.PURCHInsurancePiclubFields.CmpIdPilead);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CompanyEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PURCHInsurancePiclubEntity", false);

				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between CompanyEntity and PurchorderEntity over the 1:N relation they have, using the relation between the fields: Company.CmpId - Purchorder.CmpId</summary>
		public virtual IEntityRelation PurchorderEntityUsingCmpId
		{
			get 
			{
				// PurchorderEntity is a different entity from ENTPurchOrderEntity above, and each
				// has its own alias. Do not merge the two relations because their names look
				// alike.
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "Purchorders", true);
				// The join uses Purchorder.CmpId. Only rows whose CmpId equals a company's CmpId
				// are reached through this relation.
				relation.AddEntityFieldPair(HelperClasses.CompanyFields.CmpId, HelperClasses.PurchorderFields.CmpId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CompanyEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PurchorderEntity", false);
				return relation;
			}
		}
	}
}
