using System;
using System.ComponentModel;
using System.Xml.Serialization;
using Microsoft.Practices.ServiceLocation;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>
	/// Entity class which represents the entity 'Role'.<br/><br/>
	/// 
	/// </summary>
	public partial class RoleEntity : CommonEntityBase
	{

		/// <summary>
		/// Gets an instance of the related entities referenced through GeneralLedgerTransaction.ISM_GLRoleID
		/// </summary>
		[TypeContainedAttribute(typeof(GeneralLedgerTransactionEntity))]
		public virtual EntityCollection<GeneralLedgerTransactionEntity> GeneralLedgerTransactions
		{
			// The collection is created on first access and cached in the referenced field, so
			// later reads return the same instance. "Role" is the name of the navigator on the
			// related entity that points back to this role.
			get { return GetOrCreateEntityCollection<GeneralLedgerTransactionEntity, GeneralLedgerTransactionEntityFactory>("Role", true, false, ref _generalLedgerTransactions);	}
		}

		/// <summary>
		/// Gets an instance of the related entities referenced through OperatingChartAuditLog.ISM_RoleID
		/// </summary>
		[TypeContainedAttribute(typeof(OperatingChartAuditLogEntity))]
		public virtual EntityCollection<OperatingChartAuditLogEntity> OperatingChartAuditLogs
		{
			get { return GetOrCreateEntityCollection<OperatingChartAuditLogEntity, OperatingChartAuditLogEntityFactory>("Role", true, false, ref _operatingChartAuditLogs);	}
		}

		/// <summary>
		/// Gets an instance of the related entities referenced through VesselSalesInvoiceAuditLog.ISM_RoleID
		/// </summary>
		[TypeContainedAttribute(typeof(VesselSalesInvoiceAuditLogEntity))]
		public virtual EntityCollection<VesselSalesInvoiceAuditLogEntity> VesselSalesInvoiceAuditLogs
		{
			get { return GetOrCreateEntityCollection<VesselSalesInvoiceAuditLogEntity, VesselSalesInvoiceAuditLogEntityFactory>("Role", true, false, ref _vesselSalesInvoiceAuditLogs);	}
		}

		/// <summary>
		/// Gets an instance of the related entities referenced through BudgetAuditLog.ISM_RoleID
		/// </summary>
		[TypeContainedAttribute(typeof(BudgetAuditLogEntity))]
		public virtual EntityCollection<BudgetAuditLogEntity> BudgetAuditLogs
		{
			get { return GetOrCreateEntityCollection<BudgetAuditLogEntity, BudgetAuditLogEntityFactory>("Role", true, false, ref _budgetAuditLogs);	}
		}

		/// <summary>
		/// Gets an instance of the related entities referenced through BudgetChartTemplateDetMappingSecurityRole.ISM_RoleID
		/// </summary>
		[TypeContainedAttribute(typeof(BudgetChartTemplateDetMappingSecurityRoleEntity))]
		public virtual EntityCollection<BudgetChartTemplateDetMappingSecurityRoleEntity> BudgetChartTemplateDetMappingSecurityRoles
		{
			get { return GetOrCreateEntityCollection<BudgetChartTemplateDetMappingSecurityRoleEntity, BudgetChartTemplateDetMappingSecurityRoleEntityFactory>("Role", true, false, ref _budgetChartTemplateDetMappingSecurityRoles);	}
		}

		/// <summary>
		/// Gets an instance of the related entities referenced through CatalogAuditLog.ISM_RoleID
		/// </summary>
		[TypeContainedAttribute(typeof(CatalogAuditLogEntity))]
		public virtual EntityCollection<CatalogAuditLogEntity> CatalogAuditLogs
		{
			get { return GetOrCreateEntityCollection<CatalogAuditLogEntity, CatalogAuditLogEntityFactory>("Role", true, false, ref _catalogAuditLogs);	}
		}

		/// <summary>
		/// Gets an instance of the related entities referenced through CatalogueAuditLog.ISM_RoleID
		/// </summary>
		[TypeContainedAttribute(typeof(CatalogueAuditLogEntity))]
		public virtual EntityCollection<CatalogueAuditLogEntity> CatalogueAuditLogs
		{
			get { return GetOrCreateEntityCollection<CatalogueAuditLogEntity, CatalogueAuditLogEntityFactory>("Role", true, false, ref _catalogueAuditLogs);	}
		}

		/// <summary>
		/// Gets an instance of the related entities referenced through EntCatalogAuditLog.ISM_RoleID
		/// </summary>
		[TypeContainedAttribute(typeof(EntCatalogAuditLogEntity))]
		public virtual EntityCollection<EntCatalogAuditLogEntity> EntCatalogAuditLogs
		{
			get { return GetOrCreateEntityCollection<EntCatalogAuditLogEntity, EntCatalogAuditLogEntityFactory>("Role", true, false, ref _entCatalogAuditLogs);	}
		}

		/// <summary>
		/// Gets an instance of the related entities referenced through CmpAuditLog.ISMRoleId
		/// </summary>
		[TypeContainedAttribute(typeof(CmpAuditLogEntity))]
		public virtual EntityCollection<CmpAuditLogEntity> CompanyAuditLogs
		{
			get { return GetOrCreateEntityCollection<CmpAuditLogEntity, CmpAuditLogEntityFactory>("Role", true, false, ref _companyAuditLogs);	}
		}

		/// <summary>
		/// Gets an instance of the related entities referenced through CompanyVettingTitleAuditLog.ISM_RoleID
		/// </summary>
		[TypeContainedAttribute(typeof(CompanyVettingTitleAuditLogEntity))]
		public virtual EntityCollection<CompanyVettingTitleAuditLogEntity> CompanyVettingTitleAuditLogs
		{
			get { return GetOrCreateEntityCollection<CompanyVettingTitleAuditLogEntity, CompanyVettingTitleAuditLogEntityFactory>("Role", true, false, ref _companyVettingTitleAuditLogs);	}
		}

		/// <summary>
		/// Gets an instance of the related entities referenced through VettingCategorySignOffRole.ISM_RoleID
		/// </summary>
		[TypeContainedAttribute(typeof(VettingCategorySignOffRoleEntity))]
		public virtual EntityCollection<VettingCategorySignOffRoleEntity> VettingCategorySignOffRoles
		{
			get { return GetOrCreateEntityCollection<VettingCategorySignOffRoleEntity, VettingCategorySignOffRoleEntityFactory>("Role", true, false, ref _vettingCategorySignOffRoles);	}
		}

		/// <summary>
		/// Gets an instance of the related entities referenced through VettingRequest.ISMRoleId
		/// </summary>
		[TypeContainedAttribute(typeof(VettingRequestEntity))]
		public virtual EntityCollection<VettingRequestEntity> VettingRequests
		{
			get { return GetOrCreateEntityCollection<VettingRequestEntity, VettingRequestEntityFactory>("Role", true, false, ref _vettingRequests);	}
		}

		/// <summary>
		/// Gets an instance of the related entities referenced through VettingTemplate.ISM_RoleID
		/// </summary>
		[TypeContainedAttribute(typeof(VettingTemplateEntity))]
		public virtual EntityCollection<VettingTemplateEntity> VettingTemplates
		{
			get { return GetOrCreateEntityCollection<VettingTemplateEntity, VettingTemplateEntityFactory>("Role", true, false, ref _vettingTemplates);	}
		}
		/// <summary>
		/// Gets an instance of the related entities referenced through CrewDetailsChangeLog.ISM_RoleID
		/// </summary>
		[TypeContainedAttribute(typeof(CrewDetailsChangeLogEntity))]
		public virtual EntityCollection<CrewDetailsChangeLogEntity> CrewDetailsChangeLogs
		{
			get { return GetOrCreateEntityCollection<CrewDetailsChangeLogEntity, CrewDetailsChangeLogEntityFactory>("Role", true, false, ref _crewDetailsChangeLogs);	}
		}

		/// <summary>
		/// Gets an instance of the related entities referenced through CrewTrainingMatrixComplianceDetailsChangeLog.ISM_RoleID
		/// </summary>
		[TypeContainedAttribute(typeof(CrewTrainingMatrixComplianceDetailsChangeLogEntity))]
		public virtual EntityCollection<CrewTrainingMatrixComplianceDetailsChangeLogEntity> CrewTrainingMatricesComplianceDetailsChangeLog
		{
			get { return GetOrCreateEntityCollection<CrewTrainingMatrixComplianceDetailsChangeLogEntity, CrewTrainingMatrixComplianceDetailsChangeLogEntityFactory>("Role", true, false, ref _crewTrainingMatricesComplianceDetailsChangeLog);	}
		}

		/// <summary>
		/// Gets an instance of the related entities referenced through CurrencyHistory.GlobalUserId_ForConversionRatesUpdtdOnRoleId
		/// </summary>
		[TypeContainedAttribute(typeof(CurrencyHistoryEntity))]
		public virtual EntityCollection<CurrencyHistoryEntity> CurrencyHistories
		{
			get { return GetOrCreateEntityCollection<CurrencyHistoryEntity, CurrencyHistoryEntityFactory>("Role", true, false, ref _currencyHistories);	}
		}

		/// <summary>
		/// Gets an instance of the related entities referenced through CurrencyHistory.GlobalUserId_ForConversionRatesUpdtdByRoleId
		/// </summary>
		[TypeContainedAttribute(typeof(CurrencyHistoryEntity))]
		public virtual EntityCollection<CurrencyHistoryEntity> CurrencyHistories_
		{
			// CurrencyHistory references Role through three separate foreign keys, so each
			// collection needs its own navigator name on the related side ("Role", "Role_",
			// "Role__"). If two collections shared a name, adding an item to one would sync it
			// into the wrong relation.
			get { return GetOrCreateEntityCollection<CurrencyHistoryEntity, CurrencyHistoryEntityFactory>("Role_", true, false, ref _currencyHistories_);	}
		}

		/// <summary>
		/// Gets an instance of the related entities referenced through CurrencyHistory.GlobalUserId_ForValidityPeriodRoleId
		/// </summary>
		[TypeContainedAttribute(typeof(CurrencyHistoryEntity))]
		public virtual EntityCollection<CurrencyHistoryEntity> CurrencyHistories__
		{
			// This is the third CurrencyHistory relation. Its navigator name "Role__" must stay
			// distinct from "Role" and "Role_" used by the two collections above.
			get { return GetOrCreateEntityCollection<CurrencyHistoryEntity, CurrencyHistoryEntityFactory>("Role__", true, false, ref _currencyHistories__);	}
		}
		/// <summary>
		/// Gets an instance of the related entities referenced through DefectWorkOrderRescheduled.ISM_RoleID
		/// </summary>
		[TypeContainedAttribute(typeof(DefectWorkOrderRescheduledEntity))]
		public virtual EntityCollection<DefectWorkOrderRescheduledEntity> DefectWorkOrderRescheduleds
		{
			get { return GetOrCreateEntityCollection<DefectWorkOrderRescheduledEntity, DefectWorkOrderRescheduledEntityFactory>("Role", true, false, ref _defectWorkOrderRescheduleds);	}
		}

		/// <summary>
		/// Gets an instance of the related entities referenced through DefectWorkOrderRescheduled.WorkOrderPostponedByRCC_RoleID
		/// </summary>
		[TypeContainedAttribute(typeof(DefectWorkOrderRescheduledEntity))]
		public virtual EntityCollection<DefectWorkOrderRescheduledEntity> DefectWorkOrderRescheduleds1
		{
			// This is the second relation from DefectWorkOrderRescheduled to Role, so it syncs
			// through "Role1" instead of "Role". Renaming either side breaks the pairing between
			// this collection and its navigator.
			get { return GetOrCreateEntityCollection<DefectWorkOrderRescheduledEntity, DefectWorkOrderRescheduledEntityFactory>("Role1", true, false, ref _defectWorkOrderRescheduleds1);	}
		}
		/// <summary>
		/// Gets an instance of the related entities referenced through VesDrillCampaignRescheduled.ApprovedByRoleId
		/// </summary>
		[TypeContainedAttribute(typeof(VesDrillCampaignRescheduledEntity))]
		public virtual EntityCollection<VesDrillCampaignRescheduledEntity> VesDrillCampaignRescheduledsApprovedBy
		{
			get { return GetOrCreateEntityCollection<VesDrillCampaignRescheduledEntity, VesDrillCampaignRescheduledEntityFactory>("Role", true, false, ref _vesDrillCampaignRescheduledsApprovedBy);	}
		}
		/// <summary>
		/// Gets an instance of the related entities referenced through VesDrillCampaignRescheduled.RequestedByRoleId
		/// </summary>
		[TypeContainedAttribute(typeof(VesDrillCampaignRescheduledEntity))]
		public virtual EntityCollection<VesDrillCampaignRescheduledEntity> VesDrillCampaignRescheduledsRequestedBy
		{
			// VesDrillCampaignRescheduled points at Role twice, once for the approver and once for
			// the requester. The requester side uses "Role_" so the two collections stay apart.
			get { return GetOrCreateEntityCollection<VesDrillCampaignRescheduledEntity, VesDrillCampaignRescheduledEntityFactory>("Role_", true, false, ref _vesDrillCampaignRescheduledsRequestedBy);	}
		}

		/// <summary>
		/// Gets an instance of the related entities referenced through HotelDefectWorkOrderRescheduled.ISM_RoleID
		/// </summary>
		[TypeContainedAttribute(typeof(HotelDefectWorkOrderRescheduledEntity))]
		public virtual EntityCollection<HotelDefectWorkOrderRescheduledEntity> HotelDefectWorkOrderRescheduleds
		{
			get { return GetOrCreateEntityCollection<HotelDefectWorkOrderRescheduledEntity, HotelDefectWorkOrderRescheduledEntityFactory>("Role", true, false, ref _hotelDefectWorkOrderRescheduleds);	}
		}

		/// <summary>
		/// Gets an instance of the related entities referenced through HotelDefectWorkOrderRescheduled.WorkOrderPostponedByRCC_RoleID
		/// </summary>
		[TypeContainedAttribute(typeof(HotelDefectWorkOrderRescheduledEntity))]
		public virtual EntityCollection<HotelDefectWorkOrderRescheduledEntity> HotelDefectWorkOrderRescheduleds1
		{
			// This is the second HotelDefectWorkOrderRescheduled relation. It uses "Role1" for the
			// same reason as the defect work order pair above.
			get { return GetOrCreateEntityCollection<HotelDefectWorkOrderRescheduledEntity, HotelDefectWorkOrderRescheduledEntityFactory>("Role1", true, false, ref _hotelDefectWorkOrderRescheduleds1);	}
		}

		/// <summary>
		/// Gets an instance of the related entities referenced through VesInspectionOfficeReviewer.ISMRoleId
		/// </summary>
		[TypeContainedAttribute(typeof(VesInspectionOfficeReviewerEntity))]
		public virtual EntityCollection<VesInspectionOfficeReviewerEntity> VesInspectionOfficeReviewers
		{
			get { return GetOrCreateEntityCollection<VesInspectionOfficeReviewerEntity, VesInspectionOfficeReviewerEntityFactory>("Role", true, false, ref _vesInspectionOfficeReviewers);	}
		}

		/// <summary>
		/// Gets an instance of the related entities referenced through JSAJobApproverDetail.ISM_RoleID
		/// </summary>
		[TypeContainedAttribute(typeof(JSAJobApproverDetailEntity))]
		public virtual EntityCollection<JSAJobApproverDetailEntity> JSAJobApproverDetails
		{
			get { return GetOrCreateEntityCollection<JSAJobApproverDetailEntity, JSAJobApproverDetailEntityFactory>("Role", true, false, ref _jSAJobApproverDetails);	}
		}

		/// <summary>
		/// Gets an instance of the related entities referenced through VesselTorvalixJobApproverRoleMapping.ISM_RoleID
		/// </summary>
		[TypeContainedAttribute(typeof(VesselTorvalixJobApproverRoleMappingEntity))]
		public virtual EntityCollection<VesselTorvalixJobApproverRoleMappingEntity> VesselTorvalixJobApproverRoleMappings
		{
			get { return GetOrCreateEntityCollection<VesselTorvalixJobApproverRoleMappingEntity, VesselTorvalixJobApproverRoleMappingEntityFactory>("Role", true, false, ref _vesselTorvalixJobApproverRoleMappings);	}
		}

		/// <summary>
		/// Gets an instance of the related entities referenced through PpmWorkOrderRescheduled.ISM_RoleID
		/// </summary>
		[TypeContainedAttribute(typeof(PpmWorkOrderRescheduledEntity))]
		public virtual EntityCollection<PpmWorkOrderRescheduledEntity> PpmWorkOrderRescheduleds
		{
			get { return GetOrCreateEntityCollection<PpmWorkOrderRescheduledEntity, PpmWorkOrderRescheduledEntityFactory>("Role", true, false, ref _ppmWorkOrderRescheduleds);	}
		}

		/// <summary>
		/// Gets an instance of the related entities referenced through PpmWorkOrderRescheduled.WorkOrderPostponedByRCC_RoleID
		/// </summary>
		[TypeContainedAttribute(typeof(PpmWorkOrderRescheduledEntity))]
		public virtual EntityCollection<PpmWorkOrderRescheduledEntity> PpmWorkOrderRescheduleds1
		{
			// This is the second PpmWorkOrderRescheduled relation, paired with navigator "Role1".
			get { return GetOrCreateEntityCollection<PpmWorkOrderRescheduledEntity, PpmWorkOrderRescheduledEntityFactory>("Role1", true, false, ref _ppmWorkOrderRescheduleds1);	}
		}

		/// <summary>
		/// Gets an instance of the related entities referenced through OrderAuditLog.ISM_RoleID
		/// </summary>
		[TypeContainedAttribute(typeof(OrderAuditLogEntity))]
		public virtual EntityCollection<OrderAuditLogEntity> OrderAuditLogs
		{
			get { return GetOrCreateEntityCollection<OrderAuditLogEntity, OrderAuditLogEntityFactory>("Role", true, false, ref _orderAuditLogs);	}
		}

		/// <summary>
		/// Gets an instance of the related entities referenced through OrderAuthorisation.ISM_RoleID
		/// </summary>
		[TypeContainedAttribute(typeof(OrderAuthorisationEntity))]
		public virtual EntityCollection<OrderAuthorisationEntity> OrderAuthorisations
		{
			get { return GetOrCreateEntityCollection<OrderAuthorisationEntity, OrderAuthorisationEntityFactory>("Role", true, false, ref _orderAuthorisations);	}
		}

		/// <summary>
		/// Gets an instance of the related entities referenced through OrderNote.ISM_RoleID
		/// </summary>
		[TypeContainedAttribute(typeof(OrderNoteEntity))]
		public virtual EntityCollection<OrderNoteEntity> OrderNotes
		{
			get { return GetOrCreateEntityCollection<OrderNoteEntity, OrderNoteEntityFactory>("Role", true, false, ref _orderNotes);	}
		}
		/// <summary>
		/// Gets an instance of the related entities referenced through ReportGroupPermission.RoleId
		/// </summary>
		[TypeContainedAttribute(typeof(ReportGroupPermissionEntity))]
		public virtual EntityCollection<ReportGroupPermissionEntity> ReportGroupPermissions
		{
			get { return GetOrCreateEntityCollection<ReportGroupPermissionEntity, ReportGroupPermissionEntityFactory>("Role", true, false, ref _reportGroupPermissions);	}
		}

		/// <summary>
		/// Gets an instance of the related entities referenced through RptAuditEventLog.RoleId
		/// </summary>
		[TypeContainedAttribute(typeof(RptAuditEventLogEntity))]
		public virtual EntityCollection<RptAuditEventLogEntity> RptAuditEventLogs
		{
			get { return GetOrCreateEntityCollection<RptAuditEventLogEntity, RptAuditEventLogEntityFactory>("Role", true, false, ref _rptAuditEventLogs);	}
		}

		/// <summary>
		/// Gets an instance of the related entities referenced through RptReportRolePermission.RoleId
		/// </summary>
		[TypeContainedAttribute(typeof(RptReportRolePermissionEntity))]
		public virtual EntityCollection<RptReportRolePermissionEntity> RptReportRolePermissions
		{
			get { return GetOrCreateEntityCollection<RptReportRolePermissionEntity, RptReportRolePermissionEntityFactory>("Role", true, false, ref _rptReportRolePermissions);	}
		}
		/// <summary>
		/// Gets an instance of the related entities referenced through ControlRolePermission.ISMRoleId
		/// </summary>
		[TypeContainedAttribute(typeof(ControlRolePermissionEntity))]
		public virtual EntityCollection<ControlRolePermissionEntity> ControlRolePermissions
		{
			get { return GetOrCreateEntityCollection<ControlRolePermissionEntity, ControlRolePermissionEntityFactory>("Role", true, false, ref _controlRolePermissions);	}
		}

		/// <summary>
		/// Gets an instance of the related entities referenced through ModuleRolePermission.ISMRoleId
		/// </summary>
		[TypeContainedAttribute(typeof(ModuleRolePermissionEntity))]
		public virtual EntityCollection<ModuleRolePermissionEntity> ModuleRolePermissions
		{
			get { return GetOrCreateEntityCollection<ModuleRolePermissionEntity, ModuleRolePermissionEntityFactory>("Role", true, false, ref _moduleRolePermissions);	}
		}

		/// <summary>
		/// Gets an instance of the related entities referenced through SecMenuRoleRight.ISM_RoleID
		/// </summary>
		[TypeContainedAttribute(typeof(SecMenuRoleRightEntity))]
		public virtual EntityCollection<SecMenuRoleRightEntity> SecMenuRoleRights
		{
			get { return GetOrCreateEntityCollection<SecMenuRoleRightEntity, SecMenuRoleRightEntityFactory>("Role", true, false, ref _secMenuRoleRights);	}
		}

		/// <summary>
		/// Gets an instance of the related entities referenced through SecRoleCrwRankMapping.ISM_RoleID
		/// </summary>
		[TypeContainedAttribute(typeof(SecRoleCrwRankMappingEntity))]
		public virtual EntityCollection<SecRoleCrwRankMappingEntity> SecRoleCrwRankMappings
		{
			get { return GetOrCreateEntityCollection<SecRoleCrwRankMappingEntity, SecRoleCrwRankMappingEntityFactory>("Role", true, false, ref _secRoleCrwRankMappings);	}
		}

		/// <summary>
		/// Gets an instance of the related entities referenced through SecuredUserRole.ISMRoleID
		/// </summary>
		[TypeContainedAttribute(typeof(SecuredUserRoleEntity))]
		public virtual EntityCollection<SecuredUserRoleEntity> SecuredUserRoles
		{
			// User-role assignments for this role are reached through this collection. Items added
			// here are synced back through the "Role" navigator.
			get { return GetOrCreateEntityCollection<SecuredUserRoleEntity, SecuredUserRoleEntityFactory>("Role", true, false, ref _securedUserRoles);	}
		}

		/// <summary>
		/// Gets an instance of the related entities referenced through VesselCertificateAuditLog.ISM_RoleID
		/// </summary>
		[TypeContainedAttribute(typeof(VesselCertificateAuditLogEntity))]
		public virtual EntityCollection<VesselCertificateAuditLogEntity> VesselCertificateAuditLogs
		{
			get { return GetOrCreateEntityCollection<VesselCertificateAuditLogEntity, VesselCertificateAuditLogEntityFactory>("Role", true, false, ref _vesselCertificateAuditLogs);	}
		}

		/// <summary>
		/// Gets an instance of the related entities referenced through VesselCertificateLog.ISM_RoleID
		/// </summary>
		[TypeContainedAttribute(typeof(VesselCertificateLogEntity))]
		public virtual EntityCollection<VesselCertificateLogEntity> VesselCertificateLogs
		{
			get { return GetOrCreateEntityCollection<VesselCertificateLogEntity, VesselCertificateLogEntityFactory>("Role", true, false, ref _vesselCertificateLogs);	}
		}

		/// <summary>
		/// Gets an instance of the related entities referenced through VesselCertLog.ISMRoleId
		/// </summary>
		[TypeContainedAttribute(typeof(VesselCertLogEntity))]
		public virtual EntityCollection<VesselCertLogEntity> VesselCertLogs
		{
			get { return GetOrCreateEntityCollection<VesselCertLogEntity, VesselCertLogEntityFactory>("Role", true, false, ref _vesselCertLogs);	}
		}
		/// <summary>
		/// Gets an instance of the related entities referenced through POSDigitalNoonVerificationResponse.ISMRoleId
		/// </summary>
		[TypeContainedAttribute(typeof(POSDigitalNoonVerificationResponseEntity))]
		public virtual EntityCollection<POSDigitalNoonVerificationResponseEntity> POSDigitalNoonVerificationResponses
		{
			// The navigator name "Role" must match the one mapped on
			// POSDigitalNoonVerificationResponse.
			get { return GetOrCreateEntityCollection<POSDigitalNoonVerificationResponseEntity, POSDigitalNoonVerificationResponseEntityFactory>("Role", true, false, ref _pOSDigitalNoonVerificationResponses);	}
		}

		/// <summary>
		/// Gets or sets the ModuleEntity object referenced by this entity through relation Role.RoleModule.<br/><br/>
		/// This method shouldn't be used directly in code. It is provided to support the entity (de)serialization process. </summary>
		[Browsable(false)]
		public virtual ModuleEntity Module 
		{ 
			get	
			{
				// The getter returns the cached reference without fetching. It is null until a
				// module is assigned or loaded.
				return _module;
			}
			set 
			{
				// While deserializing, the reference is wired up through SetupSyncModule instead
				// of the navigator call below. Deserialization therefore does not go through the
				// same relation-sync path as a normal assignment.
				if(this.IsDeserializing)
				{
					SetupSyncModule(value);
				}
				else 
				{
					// On a normal assignment, the current _module is passed along with the new
					// value so the framework can unlink the old module. "Roles" is the collection
					// on ModuleEntity and "Module" is this side's navigator, and both names must
					// match the mapped relation.
					base.SetSingleRelatedEntityNavigator(value, "Roles", "Module", _module, true);
				} 
			} 
		}

		/// <summary>Returns true if this entity supports the entity inheritance structure it is part of.</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			// Role takes part in no inheritance hierarchy, so the framework treats it as a
			// standalone type.
			get { return InheritanceHierarchyType.None;}
		}

		/// <summary>Returns true if this entity is a subtype.</summary>
		protected override bool LLBLGenProIsSubType
		{
			// Role is not a subtype, which is consistent with the hierarchy type above.
			get	{ return false;}
		}
		/// <summary>Returns the entity type number of this entity.</summary>
		[Browsable(false)]
		[XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{
			// This value identifies the entity type to the framework and must match the generated
			// type enumeration.
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.RoleEntity;}
		}
		protected override void OnInitialized() { base.OnInitialized(); }

		public event EventHandler ValidationChanged;

		/// <summary>
		/// This property can also be set from outside, and that path raises ValidationChanged in
		/// the same way ValidateThis does.
		/// </summary>
		public bool IsValidEntity
		{
			get { return _isValid; }

			set
			{
				// The event fires only when the value actually changes, so assigning the same
				// value twice raises nothing.
				if (_isValid != value)
				{
					_isValid = value;
					// The null check covers the case where nothing has subscribed yet.
					if (ValidationChanged != null)
					{
						ValidationChanged(this, EventArgs.Empty);
					}
				}
			}
		}

		public bool ValidateThis()
		{
			// Each rule maps a field name to a check that returns an error message. A null or
			// empty message means the check passed.
			foreach (var validationRule in _validationRules)
			{
				var errorString = validationRule.Value();
				if (!string.IsNullOrEmpty(errorString))
				{
					// Errors are only added here. A rule that passes leaves any error already
					// recorded for its field in place.
					SetEntityFieldError(validationRule.Key, errorString, false);
					// Raising a property change for the field lets bound views pick up the new
					// error.
					OnPropertyChanged(validationRule.Key);
				}
			}

			// Validity comes from every field error recorded on the entity, not just the ones set
			// by the loop above. A null error map counts as no errors.
			IsValidEntity = ((DataErrorInfoErrorsPerField==null) || (DataErrorInfoErrorsPerField.Count==0));

			return IsValidEntity;
		}

		private void SetAuditFields()
		{
			// The service is resolved on every call, so a service locator must be configured
			// before an entity is saved. Without one, this line fails before any field is stamped.
			var contextUserService = ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();
			// Audit fields are matched by name suffix. Any field whose name ends in CreatedBy,
			// CreatedOn, UpdatedBy or UpdatedOn is stamped, whatever its prefix.
			var fields = Fields.GetFieldNames();

			foreach (string fieldname in fields)
			{
				// Created fields are stamped only on new entities. Updated fields are stamped on
				// every call, so a new entity gets both.
				if (IsNew)
				{
					if (fieldname.EndsWith("CreatedBy"))
					{
						// A null user id leaves the CreatedBy field at whatever value it already
						// had, rather than clearing it.
						if (contextUserService.GetCurrentUser().UserId != null)
						{
							Fields[fieldname].CurrentValue = contextUserService.GetCurrentUser().UserId;
						}
					}
					if (fieldname.EndsWith("CreatedOn"))
					{
						// This is local time, not UTC. Each DateTime.Now call is separate, so
						// CreatedOn and UpdatedOn on a new entity can differ slightly.
						Fields[fieldname].CurrentValue = DateTime.Now;
					}
				}
				if (fieldname.EndsWith("UpdatedBy"))
				{
					// The current user is looked up again for each matching field. A null user id
					// leaves UpdatedBy unchanged.
					if (contextUserService.GetCurrentUser().UserId != null)
					{
						Fields[fieldname].CurrentValue = contextUserService.GetCurrentUser().UserId;
					}
				}
				if (fieldname.EndsWith("UpdatedOn"))
				{
					// Stamped on every call, including for new entities, alongside CreatedOn.
					Fields[fieldname].CurrentValue = DateTime.Now;
				}
			}
		}

		public bool ByPassAutoAuditing { get; set; }
	}
}
