using System;
using System.ComponentModel;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>
	/// Entity class which represents the entity 'Currency'.<br /><br />
	/// </summary>
	public partial class CurrencyEntity : CommonEntityBase
	{
		/// <summary> Gets the EntityCollection with the related entities of type 'InvoiceDetailTemporaryEntity'.</summary>
		[TypeContainedAttribute(typeof(InvoiceDetailTemporaryEntity))]
		public virtual EntityCollection<InvoiceDetailTemporaryEntity> InvoiceDetailTemporaries
		{
			// Each collection property is created on first access and cached in its backing field.
			// The related entities point back to this one through their "Currency" member.
			get { return GetOrCreateEntityCollection<InvoiceDetailTemporaryEntity, InvoiceDetailTemporaryEntityFactory>("Currency", true, false, ref _invoiceDetailTemporaries); }
		}

		/// <summary> Gets the EntityCollection with the related entities of type 'InvoiceHeaderTemporaryEntity'.</summary>
		[TypeContainedAttribute(typeof(InvoiceHeaderTemporaryEntity))]
		public virtual EntityCollection<InvoiceHeaderTemporaryEntity> InvoiceHeaderTemporaries
		{
			get { return GetOrCreateEntityCollection<InvoiceHeaderTemporaryEntity, InvoiceHeaderTemporaryEntityFactory>("Currency", true, false, ref _invoiceHeaderTemporaries); }
		}

		/// <summary> Gets the EntityCollection with the related entities of type 'InvSRDetailEntity'.</summary>
		[TypeContainedAttribute(typeof(InvSRDetailEntity))]
		public virtual EntityCollection<InvSRDetailEntity> InvSRDetails
		{
			get { return GetOrCreateEntityCollection<InvSRDetailEntity, InvSRDetailEntityFactory>("Currency", true, false, ref _invSRDetails); }
		}

		/// <summary> Gets the EntityCollection with the related entities of type 'VesselInvBasicServiceItemEntity'.</summary>
		[TypeContainedAttribute(typeof(VesselInvBasicServiceItemEntity))]
		public virtual EntityCollection<VesselInvBasicServiceItemEntity> VesselInvBasicServiceItems
		{
			get { return GetOrCreateEntityCollection<VesselInvBasicServiceItemEntity, VesselInvBasicServiceItemEntityFactory>("Currency", true, false, ref _vesselInvBasicServiceItems); }
		}

		/// <summary> Gets the EntityCollection with the related entities of type 'VessInvoiceDetailTemporaryEntity'.</summary>
		[TypeContainedAttribute(typeof(VessInvoiceDetailTemporaryEntity))]
		public virtual EntityCollection<VessInvoiceDetailTemporaryEntity> VessInvoiceDetailTemporaries
		{
			get { return GetOrCreateEntityCollection<VessInvoiceDetailTemporaryEntity, VessInvoiceDetailTemporaryEntityFactory>("Currency", true, false, ref _vessInvoiceDetailTemporaries); }
		}

		/// <summary> Gets the EntityCollection with the related entities of type 'VessInvoiceHeaderTemporaryEntity'.</summary>
		[TypeContainedAttribute(typeof(VessInvoiceHeaderTemporaryEntity))]
		public virtual EntityCollection<VessInvoiceHeaderTemporaryEntity> VessInvoiceHeaderTemporaries
		{
			get { return GetOrCreateEntityCollection<VessInvoiceHeaderTemporaryEntity, VessInvoiceHeaderTemporaryEntityFactory>("Currency", true, false, ref _vessInvoiceHeaderTemporaries); }
		}

		/// <summary> Gets the EntityCollection with the related entities of type 'BudgetBidRequestEntity'.</summary>
		[TypeContainedAttribute(typeof(BudgetBidRequestEntity))]
		public virtual EntityCollection<BudgetBidRequestEntity> BudgetBidRequests
		{
			get { return GetOrCreateEntityCollection<BudgetBidRequestEntity, BudgetBidRequestEntityFactory>("Currency", true, false, ref _budgetBidRequests); }
		}

		/// <summary> Gets the EntityCollection with the related entities of type 'BudgetBudgetOptionEntity'.</summary>
		[TypeContainedAttribute(typeof(BudgetBudgetOptionEntity))]
		public virtual EntityCollection<BudgetBudgetOptionEntity> BudgetBudgetOptions
		{
			get { return GetOrCreateEntityCollection<BudgetBudgetOptionEntity, BudgetBudgetOptionEntityFactory>("Currency", true, false, ref _budgetBudgetOptions); }
		}

		/// <summary> Gets the EntityCollection with the related entities of type 'BudgetCrwAssumpWageScaleHdrEntity'.</summary>
		[TypeContainedAttribute(typeof(BudgetCrwAssumpWageScaleHdrEntity))]
		public virtual EntityCollection<BudgetCrwAssumpWageScaleHdrEntity> BudgetCrwAssumpWageScaleHdrs
		{
			get { return GetOrCreateEntityCollection<BudgetCrwAssumpWageScaleHdrEntity, BudgetCrwAssumpWageScaleHdrEntityFactory>("Currency", true, false, ref _budgetCrwAssumpWageScaleHdrs); }
		}

		/// <summary> Gets the EntityCollection with the related entities of type 'CatalogSupplierEntity'.</summary>
		[TypeContainedAttribute(typeof(CatalogSupplierEntity))]
		public virtual EntityCollection<CatalogSupplierEntity> CatalogSuppliers
		{
			get { return GetOrCreateEntityCollection<CatalogSupplierEntity, CatalogSupplierEntityFactory>("Currency", true, false, ref _catalogSuppliers); }
		}

		/// <summary> Gets the EntityCollection with the related entities of type 'CatalogueDurationEntity'.</summary>
		[TypeContainedAttribute(typeof(CatalogueDurationEntity))]
		public virtual EntityCollection<CatalogueDurationEntity> CatalogueDurations
		{
			get { return GetOrCreateEntityCollection<CatalogueDurationEntity, CatalogueDurationEntityFactory>("Currency", true, false, ref _catalogueDurations); }
		}

		/// <summary> Gets the EntityCollection with the related entities of type 'EntCatalogSupplierEntity'.</summary>
		[TypeContainedAttribute(typeof(EntCatalogSupplierEntity))]
		public virtual EntityCollection<EntCatalogSupplierEntity> EntcatalogSuppliers
		{
			get { return GetOrCreateEntityCollection<EntCatalogSupplierEntity, EntCatalogSupplierEntityFactory>("Currency", true, false, ref _entcatalogSuppliers); }
		}

		/// <summary> Gets the EntityCollection with the related entities of type 'CmpcurrEntity'.</summary>
		[TypeContainedAttribute(typeof(CmpcurrEntity))]
		public virtual EntityCollection<CmpcurrEntity> Cmpcurrs
		{
			get { return GetOrCreateEntityCollection<CmpcurrEntity, CmpcurrEntityFactory>("Currency", true, false, ref _cmpcurrs); }
		}

		/// <summary> Gets the EntityCollection with the related entities of type 'CrewTravelMainEntity'.</summary>
		[TypeContainedAttribute(typeof(CrewTravelMainEntity))]
		public virtual EntityCollection<CrewTravelMainEntity> CrewTravelMains
		{
			get { return GetOrCreateEntityCollection<CrewTravelMainEntity, CrewTravelMainEntityFactory>("Currency", true, false, ref _crewTravelMains); }
		}

		/// <summary> Gets the EntityCollection with the related entities of type 'CrwTravelCostEntity'.</summary>
		[TypeContainedAttribute(typeof(CrwTravelCostEntity))]
		public virtual EntityCollection<CrwTravelCostEntity> CrwTravelCosts
		{
			get { return GetOrCreateEntityCollection<CrwTravelCostEntity, CrwTravelCostEntityFactory>("Currency", true, false, ref _crwTravelCosts); }
		}

		/// <summary> Gets the EntityCollection with the related entities of type 'CurrencyHistoryEntity'.</summary>
		[TypeContainedAttribute(typeof(CurrencyHistoryEntity))]
		public virtual EntityCollection<CurrencyHistoryEntity> CurrencyHistories
		{
			get { return GetOrCreateEntityCollection<CurrencyHistoryEntity, CurrencyHistoryEntityFactory>("Currency", true, false, ref _currencyHistories); }
		}

		/// <summary> Gets the EntityCollection with the related entities of type 'DefectWorkOrderEntity'.</summary>
		[TypeContainedAttribute(typeof(DefectWorkOrderEntity))]
		public virtual EntityCollection<DefectWorkOrderEntity> DefectWorkOrders
		{
			get { return GetOrCreateEntityCollection<DefectWorkOrderEntity, DefectWorkOrderEntityFactory>("Currency", true, false, ref _defectWorkOrders); }
		}

		/// <summary> Gets the EntityCollection with the related entities of type 'DrydockVarianceDetailEntity'.</summary>
		[TypeContainedAttribute(typeof(DrydockVarianceDetailEntity))]
		public virtual EntityCollection<DrydockVarianceDetailEntity> DrydockVarianceDetails
		{
			get { return GetOrCreateEntityCollection<DrydockVarianceDetailEntity, DrydockVarianceDetailEntityFactory>("Currency", true, false, ref _drydockVarianceDetails); }
		}

		/// <summary> Gets the EntityCollection with the related entities of type 'PRLClientContributionRateEntity'.</summary>
		[TypeContainedAttribute(typeof(PRLClientContributionRateEntity))]
		public virtual EntityCollection<PRLClientContributionRateEntity> PRLClientContributionRates
		{
			get { return GetOrCreateEntityCollection<PRLClientContributionRateEntity, PRLClientContributionRateEntityFactory>("Currency", true, false, ref _pRLClientContributionRates); }
		}

		/// <summary> Gets the EntityCollection with the related entities of type 'PRLUnionFeeEntity'.</summary>
		[TypeContainedAttribute(typeof(PRLUnionFeeEntity))]
		public virtual EntityCollection<PRLUnionFeeEntity> PRLUnionFees
		{
			get { return GetOrCreateEntityCollection<PRLUnionFeeEntity, PRLUnionFeeEntityFactory>("Currency", true, false, ref _pRLUnionFees); }
		}

		/// <summary> Gets the EntityCollection with the related entities of type 'PpmTaskMappedRankEntity'.</summary>
		[TypeContainedAttribute(typeof(PpmTaskMappedRankEntity))]
		public virtual EntityCollection<PpmTaskMappedRankEntity> PpmTaskMappedRanks
		{
			get { return GetOrCreateEntityCollection<PpmTaskMappedRankEntity, PpmTaskMappedRankEntityFactory>("Currency", true, false, ref _ppmTaskMappedRanks); }
		}

		/// <summary> Gets the EntityCollection with the related entities of type 'WorkOrderHistoryEntity'.</summary>
		[TypeContainedAttribute(typeof(WorkOrderHistoryEntity))]
		public virtual EntityCollection<WorkOrderHistoryEntity> WorkOrderHistories
		{
			get { return GetOrCreateEntityCollection<WorkOrderHistoryEntity, WorkOrderHistoryEntityFactory>("Currency", true, false, ref _workOrderHistories); }
		}

		/// <summary> Gets the EntityCollection with the related entities of type 'PMSLibraryScheduleTaskMappedRankEntity'.</summary>
		[TypeContainedAttribute(typeof(PMSLibraryScheduleTaskMappedRankEntity))]
		public virtual EntityCollection<PMSLibraryScheduleTaskMappedRankEntity> PMSLibraryScheduleTaskMappedRanks
		{
			get { return GetOrCreateEntityCollection<PMSLibraryScheduleTaskMappedRankEntity, PMSLibraryScheduleTaskMappedRankEntityFactory>("Currency", true, false, ref _pMSLibraryScheduleTaskMappedRanks); }
		}

		/// <summary> Gets the EntityCollection with the related entities of type 'EntInvCompRecoveryDetailEntity'.</summary>
		[TypeContainedAttribute(typeof(EntInvCompRecoveryDetailEntity))]
		public virtual EntityCollection<EntInvCompRecoveryDetailEntity> EntInvCompRecoveryDetails
		{
			get { return GetOrCreateEntityCollection<EntInvCompRecoveryDetailEntity, EntInvCompRecoveryDetailEntityFactory>("Currency", true, false, ref _entInvCompRecoveryDetails); }
		}

		/// <summary> Gets the EntityCollection with the related entities of type 'MakerLinkEntity'.</summary>
		[TypeContainedAttribute(typeof(MakerLinkEntity))]
		public virtual EntityCollection<MakerLinkEntity> MakerLinks
		{
			get { return GetOrCreateEntityCollection<MakerLinkEntity, MakerLinkEntityFactory>("Currency", true, false, ref _makerLinks); }
		}

		/// <summary> Gets the EntityCollection with the related entities of type 'POSPortPlanningActivityEntity'.</summary>
		[TypeContainedAttribute(typeof(POSPortPlanningActivityEntity))]
		public virtual EntityCollection<POSPortPlanningActivityEntity> POSPortPlanningActivities
		{
			get { return GetOrCreateEntityCollection<POSPortPlanningActivityEntity, POSPortPlanningActivityEntityFactory>("Currency", true, false, ref _pOSPortPlanningActivities); }
		}

		/// <summary> Gets the EntityCollection with the related entities of type 'VesselContractSupplierEntity'.</summary>
		[TypeContainedAttribute(typeof(VesselContractSupplierEntity))]
		public virtual EntityCollection<VesselContractSupplierEntity> VesselContractSuppliers
		{
			get { return GetOrCreateEntityCollection<VesselContractSupplierEntity, VesselContractSupplierEntityFactory>("Currency", true, false, ref _vesselContractSuppliers); }
		}

		/// <summary> Gets / sets related entity of type 'CountryEntity'.</summary>
		[Browsable(false)]
		public virtual CountryEntity Country
		{
			get { return _country; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncCountry(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "Currencies", "Country", _country, true);
				}
			}
		}

		/// <summary> Gets / sets related entity of type 'SupplierOrderEntity'.</summary>
		[Browsable(false)]
		public virtual SupplierOrderEntity SupplierOrder
		{
			get { return _supplierOrder; }
			set
			{
				// During deserialization only the sync setup is done, plus the related-entity
				// hookup that runs during deserialization, so the normal change notifications are
				// not raised.
				if(this.IsDeserializing)
				{
					SetupSyncSupplierOrder(value);
					CallSetRelatedEntityDuringDeserialization(value, "Currency");
				}
				else
				{
					if(value == null)
					{
						bool raisePropertyChanged = (_supplierOrder != null);
						DesetupSyncSupplierOrder(true, true);
						if(raisePropertyChanged)
						{
							OnPropertyChanged("SupplierOrder");
						}
					}
					else
					{
						if(_supplierOrder != value)
						{
							((IEntityCore)value).SetRelatedEntity(this, "Currency");
							SetupSyncSupplierOrder(value);
						}
					}
				}
			}
		}

		/// <summary> Gets the type of the hierarchy this entity is in. </summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None; }
		}

		/// <summary> Gets or sets a value indicating whether this entity is a subtype</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false; }
		}

		/// <summary>Returns the entity type value for this entity.</summary>
		[Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CurrencyEntity; }
		}

		/// <summary> Initializes the class members</summary>
		protected override void OnInitialized()
		{
			// No extra initialization is done beyond the base class.
			base.OnInitialized();
		}

		/// <summary> Event which is fired when ValidateThis is called.
		/// </summary>
		public event EventHandler ValidationChanged;
		/// <summary> Property to get the validation result of the entity. This is a linear approach to the validation hierarchy </summary>
		public bool IsValidEntity
		{
			get { return this._isValid; }
			set
			{
				if(this._isValid != value)
				{
					this._isValid = value;
					if(this.ValidationChanged != null)
					{
						this.ValidationChanged(this, EventArgs.Empty);
					}
				}
			}
		}
		/// <summary> Method to Validate an entity </summary>
		public bool ValidateThis()
		{
			foreach(var validation in _validationRules)
			{
				var errorMesage = validation.Value();
				if(!string.IsNullOrEmpty(errorMesage))
				{
					this.SetEntityFieldError(validation.Key, errorMesage, false);
					this.OnPropertyChanged(validation.Key);
				}
			}

			// Dtermine if there isvalid entity
			this.IsValidEntity = this.DataErrorInfoErrorsPerField == null || this.DataErrorInfoErrorsPerField.Count == 0;
			return this.IsValidEntity;
		}
		/// <summary>
		/// Stamps audit columns by name suffix, so any field whose name ends in CreatedBy,
		/// CreatedOn, UpdatedBy or UpdatedOn is set, whatever its prefix. The Created fields are
		/// set only on a new entity. The Updated fields are set on every save, new ones included.
		/// </summary>
		private void SetAuditFields()
		{
			// The user service is resolved through the global service locator on every save, so a
			// registration for IContextUserService must exist before any save that does not bypass
			// auditing.
			var userService = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();
			foreach(var fieldName in this.Fields.GetFieldNames())
			{
				if(this.IsNew)
				{
					// When the current user has no id, the Created and Updated user fields keep
					// whatever value they already held.
					if (fieldName.EndsWith("CreatedBy"))
					{
						if (userService.GetCurrentUser().UserId != null)
						{
							this.Fields[fieldName].CurrentValue = userService.GetCurrentUser().UserId;
						}
					}
					if (fieldName.EndsWith("CreatedOn"))
					{
						// Each timestamp comes from a separate DateTime.Now call in local time, so
						// CreatedOn and UpdatedOn on a new entity can differ by a few ticks.
						this.Fields[fieldName].CurrentValue = DateTime.Now;
					}
				}
                if (fieldName.EndsWith("UpdatedBy")) 
                { 
                    if (userService.GetCurrentUser().UserId != null)
                    {
                        this.Fields[fieldName].CurrentValue = userService.GetCurrentUser().UserId;
                    }
                }
                if (fieldName.EndsWith("UpdatedOn"))
                {
                    this.Fields[fieldName].CurrentValue = DateTime.Now;
                }
			}
		}

		/// <summary> Gets or sets whether the audit fields are left untouched on save.</summary>
		public bool ByPassAutoAuditing { get; set; }

		/// <summary>
		/// Executed right before the call to the actual save logic inside the <see cref="EntityBase2" /> instance. Placed before performing additional logic before save is called. </summary>
		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();
			// Execute audit field logic
			if (!this.ByPassAutoAuditing)
			{
				// Audit stamping is skipped entirely when ByPassAutoAuditing is true, leaving any
				// caller-supplied audit values in place.
				this.SetAuditFields();
			}
			//Entity validation logic
			bool result = this.ValidateThis();
			if(!result)
			{
				System.Text.StringBuilder errorMessages = new System.Text.StringBuilder();
				if(this.DataErrorInfoErrorsPerField != null)
				{
					foreach(var error in this.DataErrorInfoErrorsPerField)
					{
						errorMessages.Append(Environment.NewLine);
						errorMessages.Append(error.Value);
					}
				}
				// The exception text puts a header line first, then each field error on its own
				// new line, in the order the error dictionary enumerates them. The entity is
				// passed along so callers can inspect which one failed.
				throw new SD.LLBLGen.Pro.ORMSupportClasses.ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + errorMessages.ToString(), this);
			}
			/* Before save actions. Here we will set primary key to a value, if necessary */
			if(this.IsNew)
			{
				if(this.PrimaryKeyFields.Count == 1)
				{
					if(this.PrimaryKeyFields[0].DataType == typeof(string))
					{
						if(this.PrimaryKeyFields[0].CurrentValue == null)
						{
							var gen = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();
							if(gen.IsEvraToStandardIdentifier(this))
							{
								var newKey = gen.GeneratePrimaryKey(this);
								// The generated key is written straight into the key field, so it
								// is part of the insert that follows.
								this.PrimaryKeyFields[0].CurrentValue = newKey;
							}
						}
					}
				}
			}
		}
		/// <summary> Sets the result of a Related Field Validation</summary>
		/// <param name="fieldname">The field name of the field to set the status for</param>
		/// <param name="result">The error message to be set</param>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			this.SetEntityFieldError(fieldname, result, false);
			this.OnPropertyChanged(fieldname);
		}

		/// <summary> Member names</summary>
		public static class MemberNames
		{
				/// <summary>Member name Country</summary>
				public static readonly string Country = "Country";
				/// <summary>Member name Acccompanies</summary>				
				public static readonly string Acccompanies = "Acccompanies";
				/// <summary>Member name AccountMasters</summary>				
				public static readonly string AccountMasters = "AccountMasters";
				/// <summary>Member name BankDetails</summary>				
				public static readonly string BankDetails = "BankDetails";
				/// <summary>Member name ChartDetails</summary>				
				public static readonly string ChartDetails = "ChartDetails";
				/// <summary>Member name ChartMasterDetails</summary>				
				public static readonly string ChartMasterDetails = "ChartMasterDetails";
				/// <summary>Member name FNHOBMasterInvTemplates</summary>				
				public static readonly string FNHOBMasterInvTemplates = "FNHOBMasterInvTemplates";
				/// <summary>Member name GeneralLedgerTransactions</summary>				
				public static readonly string GeneralLedgerTransactions = "GeneralLedgerTransactions";
				/// <summary>Member name GeneralLedgerTransactionDetailRecoveries</summary>				
				public static readonly string GeneralLedgerTransactionDetailRecoveries = "GeneralLedgerTransactionDetailRecoveries";
				/// <summary>Member name InvoiceBasicServiceItems</summary>				
				public static readonly string InvoiceBasicServiceItems = "InvoiceBasicServiceItems";
				/// <summary>Member name InvoiceCurrencyOverrides</summary>				
				public static readonly string InvoiceCurrencyOverrides = "InvoiceCurrencyOverrides";
				/// <summary>Member name InvoiceCurrencyOverrides1</summary>				
				public static readonly string InvoiceCurrencyOverrides1 = "InvoiceCurrencyOverrides1";
				/// <summary>Member name InvoiceDetails</summary>				
				public static readonly string InvoiceDetails = "InvoiceDetails";
				/// <summary>Member name InvoiceDetailRecharges</summary>				
				public static readonly string InvoiceDetailRecharges = "InvoiceDetailRecharges";
				/// <summary>Member name InvoiceDetailTemporaries</summary>				
				public static readonly string InvoiceDetailTemporaries = "InvoiceDetailTemporaries";
				/// <summary>Member name InvoiceHeaderTemporaries</summary>				
				public static readonly string InvoiceHeaderTemporaries = "InvoiceHeaderTemporaries";
				/// <summary>Member name InvSRDetails</summary>				
				public static readonly string InvSRDetails = "InvSRDetails";
				/// <summary>Member name VesselInvBasicServiceItems</summary>				
				public static readonly string VesselInvBasicServiceItems = "VesselInvBasicServiceItems";
				/// <summary>Member name VessInvoiceDetailTemporaries</summary>				
				public static readonly string VessInvoiceDetailTemporaries = "VessInvoiceDetailTemporaries";
				/// <summary>Member name VessInvoiceHeaderTemporaries</summary>				
				public static readonly string VessInvoiceHeaderTemporaries = "VessInvoiceHeaderTemporaries";
				/// <summary>Member name BudgetBidRequests</summary>				
				public static readonly string BudgetBidRequests = "BudgetBidRequests";
				/// <summary>Member name BudgetBudgetOptions</summary>				
				public static readonly string BudgetBudgetOptions = "BudgetBudgetOptions";
				/// <summary>Member name BudgetCrwAssumpWageScaleHdrs</summary>				
				public static readonly string BudgetCrwAssumpWageScaleHdrs = "BudgetCrwAssumpWageScaleHdrs";
				/// <summary>Member name CatalogSuppliers</summary>				
				public static readonly string CatalogSuppliers = "CatalogSuppliers";
				/// <summary>Member name CatalogueDurations</summary>				
				public static readonly string CatalogueDurations = "CatalogueDurations";
				/// <summary>Member name EntcatalogSuppliers</summary>				
				public static readonly string EntcatalogSuppliers = "EntcatalogSuppliers";
				/// <summary>Member name Cmpcurrs</summary>				
				public static readonly string Cmpcurrs = "Cmpcurrs";
				/// <summary>Member name CrewTravelMains</summary>				
				public static readonly string CrewTravelMains = "CrewTravelMains";
				/// <summary>Member name CrwTravelCosts</summary>				
				public static readonly string CrwTravelCosts = "CrwTravelCosts";
				/// <summary>Member name CurrencyHistories</summary>				
				public static readonly string CurrencyHistories = "CurrencyHistories";
				/// <summary>Member name DefectWorkOrders</summary>				
				public static readonly string DefectWorkOrders = "DefectWorkOrders";
				/// <summary>Member name DrydockVarianceDetails</summary>				
				public static readonly string DrydockVarianceDetails = "DrydockVarianceDetails";
				/// <summary>Member name PRLClientContributionRates</summary>				
				public static readonly string PRLClientContributionRates = "PRLClientContributionRates";
				/// <summary>Member name PRLUnionFees</summary>				
				public static readonly string PRLUnionFees = "PRLUnionFees";
				/// <summary>Member name PpmTaskMappedRanks</summary>				
				public static readonly string PpmTaskMappedRanks = "PpmTaskMappedRanks";
				/// <summary>Member name WorkOrderHistories</summary>				
				public static readonly string WorkOrderHistories = "WorkOrderHistories";
				/// <summary>Member name PMSLibraryScheduleTaskMappedRanks</summary>				
				public static readonly string PMSLibraryScheduleTaskMappedRanks = "PMSLibraryScheduleTaskMappedRanks";
				/// <summary>Member name EntInvCompRecoveryDetails</summary>				
				public static readonly string EntInvCompRecoveryDetails = "EntInvCompRecoveryDetails";
				/// <summary>Member name MakerLinks</summary>				
				public static readonly string MakerLinks = "MakerLinks";
				/// <summary>Member name POSPortPlanningActivities</summary>				
				public static readonly string POSPortPlanningActivities = "POSPortPlanningActivities";
				/// <summary>Member name VesselContractSuppliers</summary>				
				public static readonly string VesselContractSuppliers = "VesselContractSuppliers";
				/// <summary>Member name SupplierOrder</summary>
				public static readonly string SupplierOrder = "SupplierOrder";
		}
	}
}
