using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Text;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.Shared.Interfaces;
using Microsoft.Practices.ServiceLocation;
namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	// __LLBLGENPRO_USER_CODE_REGION_START AdditionalNamespaces
	// __LLBLGENPRO_USER_CODE_REGION_END
	/// <summary>Entity class which represents the entity 'Acccompany'.<br/><br/></summary>
	public partial class AcccompanyEntity : CommonEntityBase
	{
		/// <summary>Gets / sets related entity of type 'CompanyEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[Browsable(false)]
		public virtual CompanyEntity Company
		{
			get { return _company; }
			set
			{
				// During deserialization the reference is wired up without the reverse-side checks
				// or change notifications.
				if(base.IsDeserializing)
				{
					SetupSyncCompany(value);
					CallSetRelatedEntityDuringDeserialization(value, "Acccompany");
				}
				else
				{
					if(value==null)
					{
						// PropertyChanged is raised only if a related entity was set before;
						// clearing an empty reference stays silent.
						bool alreadyFetchedNewMemberApplied = (_company!=null);
						DesetupSyncCompany(true, true);
						if(alreadyFetchedNewMemberApplied)
						{
							OnPropertyChanged("Company");
						}
					}
					else
					{
						// Assigning the same instance again does nothing, which avoids needless
						// resyncing.
						if(value != _company)
						{
							// for a 1:1 this is an additional check to make sure that the other way around is set properly as well.
							value.SetRelatedEntity(this, "Acccompany");
							SetupSyncCompany(value);
						}
					}
				}
			}
		}

		/// <summary>Gets / sets related entity of type 'CompanyLogoEntity' to which the related entity of this entity is a subtype. If not set, the property returns null..<br/><br/></summary>
		[Browsable(false)]
		public virtual CompanyLogoEntity CompanyLogo
		{
			get { return _companyLogo; }
			set
			{
				if(base.IsDeserializing)
				{
					SetupSyncCompanyLogo(value);
					CallSetRelatedEntityDuringDeserialization(value, "Acccompany");
				}
				else
				{
					if(value==null)
					{
						// PropertyChanged is raised only if a logo was set before the reference is
						// cleared.
						bool alreadyFetchedNewMemberApplied = (_companyLogo!=null);
						DesetupSyncCompanyLogo(true, true);
						if(alreadyFetchedNewMemberApplied)
						{
							OnPropertyChanged("CompanyLogo");
						}
					}
					else
					{
						if(value != _companyLogo)
						{
							// for a 1:1 this is an additional check to make sure that the other way around is set properly as well.
							value.SetRelatedEntity(this, "Acccompany");
							SetupSyncCompanyLogo(value);
						}
					}
				}
			}
		}

		/// <summary>Gets / sets related entity of type 'SupplierOrderEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[Browsable(false)]
		public virtual SupplierOrderEntity SupplierOrder
		{
			get { return _supplierOrder; }
			set
			{
				if(base.IsDeserializing)
				{
					SetupSyncSupplierOrder(value);
					CallSetRelatedEntityDuringDeserialization(value, "Acccompany");
				}
				else
				{
					if(value==null)
					{
						// PropertyChanged is raised only if a supplier order was set before the
						// reference is cleared.
						bool alreadyFetchedNewMemberApplied = (_supplierOrder!=null);
						DesetupSyncSupplierOrder(true, true);
						if(alreadyFetchedNewMemberApplied)
						{
							OnPropertyChanged("SupplierOrder");
						}
					}
					else
					{
						if(value != _supplierOrder)
						{
							// for a 1:1 this is an additional check to make sure that the other way around is set properly as well.
							value.SetRelatedEntity(this, "Acccompany");
							SetupSyncSupplierOrder(value);
						}
					}
				}
			}
		}

	    protected override SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType LLBLGenProIsInHierarchyOfType { get { return SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType.None; } }
		protected override bool LLBLGenProIsSubType { get { return false;}}
		/// <summary>Gets the entity type value of this entity.</summary>
		[Browsable(false)]
		[XmlIgnore]
		protected override int LLBLGenProEntityTypeValue { get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.AcccompanyEntity; } }
		#region Custom Property Hashtable Setup
		/// <summary> Registers the validation rules available for the entity. </summary>
		private void CreateValidationRules()
		{
			AddCompanyCodeValidations();
			AddCompanyNameValidations();
			AddBusinessStreamValidations();
			AddFunctionalCurrencyValidations();
			AddLocalCurrencyValidations();
			AddChartHeaderValidations();
			AddFinancialYearStartValidations();
			AddInvoicingAddressValidations();
			AddCompanyReportingAlternativeCodeValidations();
		}
		#endregion
		#region Custom Methods
		/// <summary>Override to set up the validation rules</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
			// Rules are registered after base initialization, so they exist before any
			// ValidateThis call.
			CreateValidationRules();
			// __LLBLGENPRO_USER_CODE_REGION_START OnInitialized
			// __LLBLGENPRO_USER_CODE_REGION_END
		}
		public event EventHandler ValidationChanged;
		public bool IsValidEntity
		{
			get
			{
				return _isValid;
			}
			set
			{
				// ValidationChanged fires only when the state actually flips, so repeated
				// validations with the same outcome raise no event.
				if (_isValid != value)
				{
					_isValid = value;
					// Raise custom event
					ValidationChanged?.Invoke(this, EventArgs.Empty);
				}
			}
		}

		/// <summary>
		/// Validate this instance directly. Intended to be called directly from the Code-Behind.
		/// </summary>
		public bool ValidateThis()
		{
			// Failing rules add errors and passing rules clear their field's error; the valid state
			// below reflects every error still recorded, including those set through
			// SetRelatedEntityFieldError.
			foreach (var rule in _validationRules)
			{
				// Set error
				var result = rule.Value();
				if (!string.IsNullOrEmpty(result))
				{
					// The false argument passes through to SetEntityFieldError unchanged;
					// OnPropertyChanged then lets bound controls show the message for that field.
					this.SetEntityFieldError(rule.Key, result, false);
					OnPropertyChanged(rule.Key);
				}
				else
				{
					this.SetEntityFieldError(rule.Key, string.Empty, false);
					OnPropertyChanged(rule.Key);
				}
			}
			// Set valid state
			IsValidEntity = !(DataErrorInfoErrorsPerField != null && DataErrorInfoErrorsPerField.Count!=0);
			return IsValidEntity;
		}
		
		/// <summary> Populates all the standard Audit fields of this entity appropriately (if present) 
		/// during save.</summary>
		private void SetAuditFields()
		{
			IContextUserService contextUserService = ServiceLocator.Current.GetInstance<IContextUserService>();
			// Audit fields are found by name suffix, so any field whose name ends in CreatedBy,
			// CreatedOn, UpdatedBy or UpdatedOn is stamped.
			var auditableEntityFields = ((EntityCore<IEntityFields2>)this).Fields.GetFieldNames();
			foreach (var auditableEntityField in auditableEntityFields)
			{
				//SetCreatedByAndCreatedOnFields
				if (IsNew)
				{
					// Creation stamps are written only while the entity is new; on an update they
					// keep their stored values.
					if (auditableEntityField.EndsWith("CreatedBy"))
					{
						// When the current user has no UserId, the user field keeps its existing
						// value, while the time field is still stamped.
						if (contextUserService.GetCurrentUser().UserId != null)
						{
							((EntityCore<IEntityFields2>)this).Fields[auditableEntityField].CurrentValue = contextUserService.GetCurrentUser().UserId;
						}
					}
					//Setting createdOn at save
					if (auditableEntityField.EndsWith("CreatedOn"))
					{
						((EntityCore<IEntityFields2>)this).Fields[auditableEntityField].CurrentValue = DateTime.Now;
					}
				}
				//SetUpdatedByAndUpdatedOnFields
				if (auditableEntityField.EndsWith("UpdatedBy"))
				{
					//When updating to active directory and default user account, they not coming... so excluding that scenario
					if (contextUserService.GetCurrentUser().UserId != null)
					{
						((EntityCore<IEntityFields2>)this).Fields[auditableEntityField].CurrentValue = contextUserService.GetCurrentUser().UserId;
					}
				}
				// The update stamps are also written on insert, so a new record starts with the
				// same user and local time (DateTime.Now) in both its created and updated fields.
				if (auditableEntityField.EndsWith("UpdatedOn"))
				{
					((EntityCore<IEntityFields2>)this).Fields[auditableEntityField].CurrentValue = DateTime.Now;
				}
			}
		}
		public bool ByPassAutoAuditing { get; set; }
		/// <summary> 
		/// Called just prior to saving on the entity - sets the audit fields, validates the entity and generates a primary key where needed.
		/// </summary>
		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();
			// Set ByPassAutoAuditing to save the audit field values exactly as they were assigned.
			if (!ByPassAutoAuditing)
			{
				SetAuditFields();
			}
			// Validation runs after the audit stamps are written, so rules that check audit fields
			// see the values that will be saved; any failure throws, and nothing is saved.
			if (!ValidateThis())
			{
				StringBuilder errorFields = new StringBuilder();
				if (DataErrorInfoErrorsPerField != null)
				{
					foreach (KeyValuePair<string, string> errorResultsOutputLine in DataErrorInfoErrorsPerField)
					{
						errorFields.Append(Environment.NewLine);
						errorFields.Append(errorResultsOutputLine.Value);
					}
				}
				// The message lists every recorded field error, each on its own line, and the
				// entity goes with the exception so callers can inspect it.
				throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + errorFields, this);
			}
			// A key is generated only for a new entity with a single string primary key that has
			// no value yet, so a key set by the caller is kept.
			if (IsNew)
			{
				if (PrimaryKeyFields.Count==1)
				{
					if (PrimaryKeyFields[0].DataType==typeof(string))
					{
						if (((IEntityFieldCore)PrimaryKeyFields[0]).CurrentValue==null)
						{
							var keyGenService = ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();
							// The generator decides whether this entity uses the standard
							// identifier; if it does not, the key stays null.
							if (keyGenService.IsEvraToStandardIdentifier(this))
							{
								string newIdentity = keyGenService.GeneratePrimaryKey(this);
								((IEntityFieldCore)PrimaryKeyFields[0]).CurrentValue = newIdentity;
							}
						}
					}
				}
			}
		}
		/// <summary>
		/// Lets code outside this entity attach an error to a field; ValidateThis then treats the
		/// entity as invalid.
		/// </summary>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			this.SetEntityFieldError(fieldname, result, false);
			OnPropertyChanged(fieldname);
		}
		#endregion
				/// <summary>Member names metadata used during manual setup</summary>
		public static partial class MemberNames
		{
										public static readonly string AccountingCompanyBusinessStream = "AccountingCompanyBusinessStream";
										public static readonly string AccountingCompanyStatusCode = "AccountingCompanyStatusCode";
										public static readonly string ChartHeader = "ChartHeader";
										public static readonly string ClientChartHeader = "ClientChartHeader";
										public static readonly string Currency = "Currency";
										public static readonly string UserOfficeDetail = "UserOfficeDetail";
										public static readonly string Acccomplinkclients = "Acccomplinkclients";
										public static readonly string ACCCompanyExtraInfos = "ACCCompanyExtraInfos";
										public static readonly string AccountingBanks = "AccountingBanks";
										public static readonly string AccountingFinancialYears = "AccountingFinancialYears";
										public static readonly string BudgetHeader = "BudgetHeader";
										public static readonly string ExchangeRevalBatchDetails = "ExchangeRevalBatchDetails";
										public static readonly string FnDeferredIncGroupCoyMappings = "FnDeferredIncGroupCoyMappings";
										public static readonly string FNEPaymentBatchProcessDetails = "FNEPaymentBatchProcessDetails";
										public static readonly string FNHOBMasterInvCustMappings = "FNHOBMasterInvCustMappings";
										public static readonly string FNHOBMasterInvTemplates = "FNHOBMasterInvTemplates";
										public static readonly string GeneralLedgerTransactions = "GeneralLedgerTransactions";
										public static readonly string InvbatchVesSalesIssueRequests = "InvbatchVesSalesIssueRequests";
										public static readonly string InvCfgIndirects = "InvCfgIndirects";
										public static readonly string InvCfgIndirects1 = "InvCfgIndirects1";
										public static readonly string InvCfgIndirects2 = "InvCfgIndirects2";
										public static readonly string InvoiceBasicServiceItems = "InvoiceBasicServiceItems";
										public static readonly string InvoiceHeaders = "InvoiceHeaders";
										public static readonly string InvoiceHeaderTemporaries = "InvoiceHeaderTemporaries";
										public static readonly string InvoiceHeaderTemporariesDestinationCoy = "InvoiceHeaderTemporariesDestinationCoy";
										public static readonly string InvoiceHeaderTemporariesSourceCoy = "InvoiceHeaderTemporariesSourceCoy";
										public static readonly string InvRateSchedules = "InvRateSchedules";
										public static readonly string INVTaskBatchRequests = "INVTaskBatchRequests";
										public static readonly string UserAccountingCompany = "UserAccountingCompany";
										public static readonly string Vessaccomps = "Vessaccomps";
										public static readonly string VesselInvBasicServiceItems = "VesselInvBasicServiceItems";
										public static readonly string VessInvoiceHeaderTemporaries = "VessInvoiceHeaderTemporaries";
										public static readonly string VessInvoiceHeaderTemporaries1 = "VessInvoiceHeaderTemporaries1";
										public static readonly string BudgetBidRequests = "BudgetBidRequests";
										public static readonly string EntcatalogueAccCompanies = "EntcatalogueAccCompanies";
										public static readonly string CrewServiceDetails = "CrewServiceDetails";
										public static readonly string PRLClients = "PRLClients";
										public static readonly string VesInventoryValues = "VesInventoryValues";
										public static readonly string ENTPURCHINVENTORies = "ENTPURCHINVENTORies";
										public static readonly string ENTPurchOrders = "ENTPurchOrders";
										public static readonly string ENTPURCHPARTICULARs = "ENTPURCHPARTICULARs";
										public static readonly string InventoryHistoryReasons = "InventoryHistoryReasons";
										public static readonly string Purchorders = "Purchorders";
										public static readonly string Vesparticulars = "Vesparticulars";
										public static readonly string VesselManagementDetail = "VesselManagementDetail";
										public static readonly string InvoiceAccCompanyAPInhOrigin = "InvoiceAccCompanyAPInhOrigin";
										public static readonly string Invnumbers = "Invnumbers";
										public static readonly string InvoiceTemplateString = "InvoiceTemplateString";
										public static readonly string VESINVNumber = "VESINVNumber";
										/// <summary>
										/// These names must match the relation property names
										/// exactly, because they are used as string keys.
										/// </summary>
										public static readonly string Company = "Company";
										public static readonly string CompanyLogo = "CompanyLogo";
										public static readonly string SupplierOrder = "SupplierOrder";
										}
	}
}
// __LLBLGENPRO_USER_CODE_REGION_START CodeBehind
// __LLBLGENPRO_USER_CODE_REGION_END
