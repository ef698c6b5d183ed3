using System;
using System.Text;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.Shared.Interfaces;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using Microsoft.Practices.ServiceLocation;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'Role'.<br/><br/></summary>
	[Serializable]
	public partial class RoleEntity : CommonEntityBase
	{
        /// <summary>Method called in OnSave, before the actual save query is performed. Allows for implementing validation without the use of events.</summary>
		protected override void OnBeforeEntitySave()
		{
			// The base hook runs first so any preparation it does is in place before auditing,
			// validation and key generation.
			base.OnBeforeEntitySave();
			// Audit fields are set before validation, so values they fill in count towards
			// validation and are not reported as missing.
			if (!ByPassAutoAuditing)
			{
                SetAuditFields();
			}
			if (!ValidateThis())
			{
				var errors = new StringBuilder();
				// A failed validation can leave no per-field errors, in which case the exception
				// carries only the heading.
				if (this.DataErrorInfoErrorsPerField != null)
				{
					foreach (var fieldError in this.DataErrorInfoErrorsPerField)
					{
						errors.Append(Environment.NewLine);
						errors.Append(fieldError.Value);
					}
				}
				// The message lists one error per field, each on its own line after the heading;
				// for example, two failing fields give the heading followed by two lines. The
				// entity itself is passed so the handler can inspect it.
				throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + errors.ToString(), this);
			}
			// Key generation runs only after validation has passed, so an invalid record never
			// takes a generated key; a rejected new record keeps a null key and gets one on its
			// next successful save.
			if (this.IsNew == true)
			{
				// Composite keys and non-string keys are never generated here; those callers must
				// supply their own key values.
				if (this.PrimaryKeyFields.Count == 1)
				{
					if (this.PrimaryKeyFields[0].DataType == typeof(string))
					{
						// A caller that has already set a key keeps it; only a null key is
						// replaced, so an empty string counts as set and is saved as it is.
						if (this.PrimaryKeyFields[0].CurrentValue == null)
						{
							// The generator is resolved from the service locator at save time, so
							// saving a new record with a single string key fails if no
							// IPrimaryKeyGenerator is registered.
							var genIdServ = ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();
							// The generator decides whether this entity uses the standard
							// identifier; if it declines, the key stays null and the save goes
							// ahead without a generated value.
							if (genIdServ.IsEvraToStandardIdentifier(this))
							{
								string newID = genIdServ.GeneratePrimaryKey(this);
								this.PrimaryKeyFields[0].CurrentValue = newID;
							}
						}
					}
				}
			}
		}

        /// <summary>
        /// Records an error on a field from outside the entity, such as one found while checking a
        /// related record. The error is then raised for that field as a property change, so bound
        /// views refresh and show it.
        /// </summary>
        public void SetRelatedEntityFieldError(string fieldname, string result)
        {
            this.SetEntityFieldError(fieldname, result, false);
            // Without this notification the error is stored but not shown until something else
            // raises a change for the field.
            this.OnPropertyChanged(fieldname);
        }

        /// <summary>Member names class.</summary>
        public static class MemberNames
		{
			/// <summary>Member name Module.</summary>
			public static readonly string Module = "Module";
			/// <summary>Member name AccCompanyAuditLogs.</summary>
			public static readonly string AccCompanyAuditLogs = "AccCompanyAuditLogs";
			/// <summary>Member name AccountingCompanyMemos.</summary>
			public static readonly string AccountingCompanyMemos = "AccountingCompanyMemos";
			/// <summary>Member name ClientChartAuditLogs.</summary>
			public static readonly string ClientChartAuditLogs = "ClientChartAuditLogs";
			/// <summary>Member name CompanyBankAuditLogs.</summary>
			public static readonly string CompanyBankAuditLogs = "CompanyBankAuditLogs";
			/// <summary>Member name ControllerAuditLogs.</summary>
			public static readonly string ControllerAuditLogs = "ControllerAuditLogs";
			/// <summary>Member name FNAuxFlagMaintainanceAuditLogs.</summary>
			public static readonly string FNAuxFlagMaintainanceAuditLogs = "FNAuxFlagMaintainanceAuditLogs";
			/// <summary>Member name FnfixedAssetAuditLogs.</summary>
			public static readonly string FnfixedAssetAuditLogs = "FnfixedAssetAuditLogs";
			/// <summary>Member name FnglreportDefinitionAuditLogs.</summary>
			public static readonly string FnglreportDefinitionAuditLogs = "FnglreportDefinitionAuditLogs";
			/// <summary>Member name GeneralLedgerAuditLogs.</summary>
			public static readonly string GeneralLedgerAuditLogs = "GeneralLedgerAuditLogs";
			/// <summary>Member name GeneralLedgerMemos.</summary>
			public static readonly string GeneralLedgerMemos = "GeneralLedgerMemos";
			/// <summary>Member name GeneralLedgerNotes.</summary>
			public static readonly string GeneralLedgerNotes = "GeneralLedgerNotes";
			/// <summary>Member name GeneralLedgerTransactions.</summary>
			public static readonly string GeneralLedgerTransactions = "GeneralLedgerTransactions";
			/// <summary>Member name OperatingChartAuditLogs.</summary>
			public static readonly string OperatingChartAuditLogs = "OperatingChartAuditLogs";
			/// <summary>Member name VesselSalesInvoiceAuditLogs.</summary>
			public static readonly string VesselSalesInvoiceAuditLogs = "VesselSalesInvoiceAuditLogs";
			/// <summary>Member name BudgetAuditLogs.</summary>
			public static readonly string BudgetAuditLogs = "BudgetAuditLogs";
			/// <summary>Member name BudgetChartTemplateDetMappingSecurityRoles.</summary>
			public static readonly string BudgetChartTemplateDetMappingSecurityRoles = "BudgetChartTemplateDetMappingSecurityRoles";
			/// <summary>Member name CatalogAuditLogs.</summary>
			public static readonly string CatalogAuditLogs = "CatalogAuditLogs";
			/// <summary>Member name CatalogueAuditLogs.</summary>
			public static readonly string CatalogueAuditLogs = "CatalogueAuditLogs";
			/// <summary>Member name EntCatalogAuditLogs.</summary>
			public static readonly string EntCatalogAuditLogs = "EntCatalogAuditLogs";
			/// <summary>Member name CompanyAuditLogs.</summary>
			public static readonly string CompanyAuditLogs = "CompanyAuditLogs";
			/// <summary>Member name CompanyVettingTitleAuditLogs.</summary>
			public static readonly string CompanyVettingTitleAuditLogs = "CompanyVettingTitleAuditLogs";
			/// <summary>Member name VettingCategorySignOffRoles.</summary>
			public static readonly string VettingCategorySignOffRoles = "VettingCategorySignOffRoles";
			/// <summary>Member name VettingRequests.</summary>
			public static readonly string VettingRequests = "VettingRequests";
			/// <summary>Member name VettingTemplates.</summary>
			public static readonly string VettingTemplates = "VettingTemplates";
			/// <summary>Member name CrewDetailsChangeLogs.</summary>
			public static readonly string CrewDetailsChangeLogs = "CrewDetailsChangeLogs";
			/// <summary>Member name CrewTrainingMatricesComplianceDetailsChangeLog.</summary>
			public static readonly string CrewTrainingMatricesComplianceDetailsChangeLog = "CrewTrainingMatricesComplianceDetailsChangeLog";
			/// <summary>Member name CurrencyHistories.</summary>
			public static readonly string CurrencyHistories = "CurrencyHistories";
			/// <summary>Member name CurrencyHistories_.</summary>
			public static readonly string CurrencyHistories_ = "CurrencyHistories_";
			/// <summary>Member name CurrencyHistories__.</summary>
			public static readonly string CurrencyHistories__ = "CurrencyHistories__";
			/// <summary>Member name DefectWorkOrderRescheduleds.</summary>
			public static readonly string DefectWorkOrderRescheduleds = "DefectWorkOrderRescheduleds";
			/// <summary>Member name DefectWorkOrderRescheduleds1.</summary>
			public static readonly string DefectWorkOrderRescheduleds1 = "DefectWorkOrderRescheduleds1";
			/// <summary>Member name VesDrillCampaignRescheduledsApprovedBy.</summary>
			public static readonly string VesDrillCampaignRescheduledsApprovedBy = "VesDrillCampaignRescheduledsApprovedBy";
			/// <summary>Member name VesDrillCampaignRescheduledsRequestedBy.</summary>
			public static readonly string VesDrillCampaignRescheduledsRequestedBy = "VesDrillCampaignRescheduledsRequestedBy";
			/// <summary>Member name HotelDefectWorkOrderRescheduleds.</summary>
			public static readonly string HotelDefectWorkOrderRescheduleds = "HotelDefectWorkOrderRescheduleds";
			/// <summary>Member name HotelDefectWorkOrderRescheduleds1.</summary>
			public static readonly string HotelDefectWorkOrderRescheduleds1 = "HotelDefectWorkOrderRescheduleds1";
			/// <summary>Member name VesInspectionOfficeReviewers.</summary>
			public static readonly string VesInspectionOfficeReviewers = "VesInspectionOfficeReviewers";
			/// <summary>Member name JSAJobApproverDetails.</summary>
			public static readonly string JSAJobApproverDetails = "JSAJobApproverDetails";
			/// <summary>Member name VesselTorvalixJobApproverRoleMappings.</summary>
			public static readonly string VesselTorvalixJobApproverRoleMappings = "VesselTorvalixJobApproverRoleMappings";
			/// <summary>Member name PpmWorkOrderRescheduleds.</summary>
			public static readonly string PpmWorkOrderRescheduleds = "PpmWorkOrderRescheduleds";
			/// <summary>Member name PpmWorkOrderRescheduleds1.</summary>
			public static readonly string PpmWorkOrderRescheduleds1 = "PpmWorkOrderRescheduleds1";
			/// <summary>Member name OrderAuditLogs.</summary>
			public static readonly string OrderAuditLogs = "OrderAuditLogs";
			/// <summary>Member name OrderAuthorisations.</summary>
			public static readonly string OrderAuthorisations = "OrderAuthorisations";
			/// <summary>Member name OrderNotes.</summary>
			public static readonly string OrderNotes = "OrderNotes";
			/// <summary>Member name ReportGroupPermissions.</summary>
			public static readonly string ReportGroupPermissions = "ReportGroupPermissions";
			/// <summary>Member name RptAuditEventLogs.</summary>
			public static readonly string RptAuditEventLogs = "RptAuditEventLogs";
			/// <summary>Member name RptReportRolePermissions.</summary>
			public static readonly string RptReportRolePermissions = "RptReportRolePermissions";
			/// <summary>Member name ControlRolePermissions.</summary>
			public static readonly string ControlRolePermissions = "ControlRolePermissions";
			/// <summary>Member name ModuleRolePermissions.</summary>
			public static readonly string ModuleRolePermissions = "ModuleRolePermissions";
			/// <summary>Member name SecMenuRoleRights.</summary>
			public static readonly string SecMenuRoleRights = "SecMenuRoleRights";
			/// <summary>Member name SecRoleCrwRankMappings.</summary>
			public static readonly string SecRoleCrwRankMappings = "SecRoleCrwRankMappings";
			/// <summary>Member name SecuredUserRoles.</summary>
			public static readonly string SecuredUserRoles = "SecuredUserRoles";
			/// <summary>Member name VesselCertificateAuditLogs.</summary>
			public static readonly string VesselCertificateAuditLogs = "VesselCertificateAuditLogs";
			/// <summary>Member name VesselCertificateLogs.</summary>
			public static readonly string VesselCertificateLogs = "VesselCertificateLogs";
			/// <summary>Member name VesselCertLogs.</summary>
			public static readonly string VesselCertLogs = "VesselCertLogs";
			/// <summary>Member name POSDigitalNoonVerificationResponses.</summary>
			public static readonly string POSDigitalNoonVerificationResponses = "POSDigitalNoonVerificationResponses";
		}
	}
}
