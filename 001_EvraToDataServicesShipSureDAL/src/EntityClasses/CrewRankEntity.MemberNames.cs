using System;
using SD.LLBLGen.Pro.ORMSupportClasses;
using System.Data.Common;
using System.Xml.Serialization;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using Microsoft.Practices.ServiceLocation;
using EvraTo.DataServices.Shared.Interfaces;
using System.Text;
using System.Xml.Schema;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'CrewRank'.<br/><br/></summary>
	public partial class CrewRankEntity : CommonEntityBase
    {
		/// <summary>Member names for each entity.</summary>
		public static partial class MemberNames
		{
			/// <summary>Member name CrewRank.</summary>
			public static readonly string CrewRank = "CrewRank";
			/// <summary>Member name CrewRank_.</summary>
			public static readonly string CrewRank_ = "CrewRank_";
			/// <summary>Member name CrewRankCategory.</summary>
			public static readonly string CrewRankCategory = "CrewRankCategory";
			/// <summary>Member name CrewRanksSeagull.</summary>
			public static readonly string CrewRanksSeagull = "CrewRanksSeagull";
			/// <summary>Member name Department.</summary>
			public static readonly string Department = "Department";
			/// <summary>Member name FNHobBillingInputs.</summary>
			public static readonly string FNHobBillingInputs = "FNHobBillingInputs";
			/// <summary>Member name FnOcrRecoveries.</summary>
			public static readonly string FnOcrRecoveries = "FnOcrRecoveries";
			/// <summary>Member name InvSRDetails.</summary>
			public static readonly string InvSRDetails = "InvSRDetails";
			/// <summary>Member name BudgetCrwAssumpComplementDets.</summary>
			public static readonly string BudgetCrwAssumpComplementDets = "BudgetCrwAssumpComplementDets";
			/// <summary>Member name BudgetCrwAssumpSeniorityDets.</summary>
			public static readonly string BudgetCrwAssumpSeniorityDets = "BudgetCrwAssumpSeniorityDets";
			/// <summary>Member name BudgetCrwAssumpWageScaleDets.</summary>
			public static readonly string BudgetCrwAssumpWageScaleDets = "BudgetCrwAssumpWageScaleDets";
			/// <summary>Member name BudgetCrwcomplements.</summary>
			public static readonly string BudgetCrwcomplements = "BudgetCrwcomplements";
			/// <summary>Member name CrewTrainingMatricesItem.</summary>
			public static readonly string CrewTrainingMatricesItem = "CrewTrainingMatricesItem";
			/// <summary>Member name CrewAppraisals.</summary>
			public static readonly string CrewAppraisals = "CrewAppraisals";
			/// <summary>Member name CrewAppraisalTemplates.</summary>
			public static readonly string CrewAppraisalTemplates = "CrewAppraisalTemplates";
			/// <summary>Member name CrewCombinedExperienceRankMaps.</summary>
			public static readonly string CrewCombinedExperienceRankMaps = "CrewCombinedExperienceRankMaps";
			/// <summary>Member name CrewDocumentMarlins.</summary>
			public static readonly string CrewDocumentMarlins = "CrewDocumentMarlins";
			/// <summary>Member name CrewExpectedWages.</summary>
			public static readonly string CrewExpectedWages = "CrewExpectedWages";
			/// <summary>Member name CrewInterviewDetails.</summary>
			public static readonly string CrewInterviewDetails = "CrewInterviewDetails";
			/// <summary>Member name CrewMisconducts.</summary>
			public static readonly string CrewMisconducts = "CrewMisconducts";
			/// <summary>Member name CrewMisconducts1.</summary>
			public static readonly string CrewMisconducts1 = "CrewMisconducts1";
			/// <summary>Member name CrewOilMajorMinimumRequirements.</summary>
			public static readonly string CrewOilMajorMinimumRequirements = "CrewOilMajorMinimumRequirements";
			/// <summary>Member name CrewPersonalDetails.</summary>
			public static readonly string CrewPersonalDetails = "CrewPersonalDetails";
			/// <summary>Member name CrewPersonalDetails1.</summary>
			public static readonly string CrewPersonalDetails1 = "CrewPersonalDetails1";
			/// <summary>Member name CrewPersonalDetails2.</summary>
			public static readonly string CrewPersonalDetails2 = "CrewPersonalDetails2";
			/// <summary>Member name CrewPersonalDetails_.</summary>
			public static readonly string CrewPersonalDetails_ = "CrewPersonalDetails_";
			/// <summary>Member name CrwplanningDatas.</summary>
			public static readonly string CrwplanningDatas = "CrwplanningDatas";
			/// <summary>Member name CrewPlanningPoolVesselRules.</summary>
			public static readonly string CrewPlanningPoolVesselRules = "CrewPlanningPoolVesselRules";
			/// <summary>Member name CrewPreviousExperiences.</summary>
			public static readonly string CrewPreviousExperiences = "CrewPreviousExperiences";
			/// <summary>Member name CrewRanks.</summary>
			public static readonly string CrewRanks = "CrewRanks";
			/// <summary>Member name CrewRanks_.</summary>
			public static readonly string CrewRanks_ = "CrewRanks_";
			/// <summary>Member name CrewRankGroupRanks.</summary>
			public static readonly string CrewRankGroupRanks = "CrewRankGroupRanks";
			/// <summary>Member name CrewReliefRules.</summary>
			public static readonly string CrewReliefRules = "CrewReliefRules";
			/// <summary>Member name CrewReliefRules1.</summary>
			public static readonly string CrewReliefRules1 = "CrewReliefRules1";
			/// <summary>Member name CrewRequirements.</summary>
			public static readonly string CrewRequirements = "CrewRequirements";
			/// <summary>Member name CrewServiceDetails.</summary>
			public static readonly string CrewServiceDetails = "CrewServiceDetails";
			/// <summary>Member name CrewServiceDetailsBudgeted.</summary>
			public static readonly string CrewServiceDetailsBudgeted = "CrewServiceDetailsBudgeted";
			/// <summary>Member name CrewServiceEvent.</summary>
			public static readonly string CrewServiceEvent = "CrewServiceEvent";
			/// <summary>Member name CrewTrainingMatricesExcludeRankMapping.</summary>
			public static readonly string CrewTrainingMatricesExcludeRankMapping = "CrewTrainingMatricesExcludeRankMapping";
			/// <summary>Member name CrewVesselList.</summary>
			public static readonly string CrewVesselList = "CrewVesselList";
			/// <summary>Member name CrwPromotionHeaders.</summary>
			public static readonly string CrwPromotionHeaders = "CrwPromotionHeaders";
			/// <summary>Member name CrwPromotionHeaders_.</summary>
			public static readonly string CrwPromotionHeaders_ = "CrwPromotionHeaders_";
			/// <summary>Member name CrwrankIndustryTypesMappings.</summary>
			public static readonly string CrwrankIndustryTypesMappings = "CrwrankIndustryTypesMappings";
			/// <summary>Member name CrewAppraisalAttributeLookups.</summary>
			public static readonly string CrewAppraisalAttributeLookups = "CrewAppraisalAttributeLookups";
			/// <summary>Member name CrewAppraisalItemRanks.</summary>
			public static readonly string CrewAppraisalItemRanks = "CrewAppraisalItemRanks";
			/// <summary>Member name CRWOBAppraisalCommentsDetails.</summary>
			public static readonly string CRWOBAppraisalCommentsDetails = "CRWOBAppraisalCommentsDetails";
			/// <summary>Member name CRWOBJoiningBriefs.</summary>
			public static readonly string CRWOBJoiningBriefs = "CRWOBJoiningBriefs";
			/// <summary>Member name DefectReportWorkOrderHseassessments.</summary>
			public static readonly string DefectReportWorkOrderHseassessments = "DefectReportWorkOrderHseassessments";
			/// <summary>Member name DefectReportWorkOrderRanks.</summary>
			public static readonly string DefectReportWorkOrderRanks = "DefectReportWorkOrderRanks";
			/// <summary>Member name DefectWorkOrders.</summary>
			public static readonly string DefectWorkOrders = "DefectWorkOrders";
			/// <summary>Member name VesDrillCampaignCrewLists.</summary>
			public static readonly string VesDrillCampaignCrewLists = "VesDrillCampaignCrewLists";
			/// <summary>Member name VesDrillCampaignDetails.</summary>
			public static readonly string VesDrillCampaignDetails = "VesDrillCampaignDetails";
			/// <summary>Member name VesDrillCampaignHistories.</summary>
			public static readonly string VesDrillCampaignHistories = "VesDrillCampaignHistories";
			/// <summary>Member name VesDrillCampaignMaintainers.</summary>
			public static readonly string VesDrillCampaignMaintainers = "VesDrillCampaignMaintainers";
			/// <summary>Member name ElbComponentTestDetails.</summary>
			public static readonly string ElbComponentTestDetails = "ElbComponentTestDetails";
			/// <summary>Member name HotelDefectCrewLists.</summary>
			public static readonly string HotelDefectCrewLists = "HotelDefectCrewLists";
			/// <summary>Member name HotelDefectMappedRanks.</summary>
			public static readonly string HotelDefectMappedRanks = "HotelDefectMappedRanks";
			/// <summary>Member name HotelDefectReportWorkOrders.</summary>
			public static readonly string HotelDefectReportWorkOrders = "HotelDefectReportWorkOrders";
			/// <summary>Member name HotelDefectReportWorkOrders_.</summary>
			public static readonly string HotelDefectReportWorkOrders_ = "HotelDefectReportWorkOrders_";
			/// <summary>Member name HotelDefectReportWorkOrderRanks.</summary>
			public static readonly string HotelDefectReportWorkOrderRanks = "HotelDefectReportWorkOrderRanks";
			/// <summary>Member name HotelDefectTaskBreakDowns.</summary>
			public static readonly string HotelDefectTaskBreakDowns = "HotelDefectTaskBreakDowns";
			/// <summary>Member name HotelDefectWorkOrders_.</summary>
			public static readonly string HotelDefectWorkOrders_ = "HotelDefectWorkOrders_";
			/// <summary>Member name HotelDefectWorkOrders.</summary>
			public static readonly string HotelDefectWorkOrders = "HotelDefectWorkOrders";
			/// <summary>Member name HotelDefectWorkOrders__.</summary>
			public static readonly string HotelDefectWorkOrders__ = "HotelDefectWorkOrders__";
			/// <summary>Member name JsaCrewLists.</summary>
			public static readonly string JsaCrewLists = "JsaCrewLists";
			/// <summary>Member name JsaJobDetails.</summary>
			public static readonly string JsaJobDetails = "JsaJobDetails";
			/// <summary>Member name JsaJobDetailsWorkAuthority.</summary>
			public static readonly string JsaJobDetailsWorkAuthority = "JsaJobDetailsWorkAuthority";
			/// <summary>Member name JsaTaskBreakDowns.</summary>
			public static readonly string JsaTaskBreakDowns = "JsaTaskBreakDowns";
			/// <summary>Member name MocCrewLists.</summary>
			public static readonly string MocCrewLists = "MocCrewLists";
			/// <summary>Member name MocTaskBreakDowns.</summary>
			public static readonly string MocTaskBreakDowns = "MocTaskBreakDowns";
			/// <summary>Member name PayAllowanceDetails.</summary>
			public static readonly string PayAllowanceDetails = "PayAllowanceDetails";
			/// <summary>Member name PayAllowanceVesRankMaps.</summary>
			public static readonly string PayAllowanceVesRankMaps = "PayAllowanceVesRankMaps";
			/// <summary>Member name PrlPayscaleEquivalents.</summary>
			public static readonly string PrlPayscaleEquivalents = "PrlPayscaleEquivalents";
			/// <summary>Member name PrlPayscaleEquivalents1.</summary>
			public static readonly string PrlPayscaleEquivalents1 = "PrlPayscaleEquivalents1";
			/// <summary>Member name PRLPeriodCrewAllowanceDetails.</summary>
			public static readonly string PRLPeriodCrewAllowanceDetails = "PRLPeriodCrewAllowanceDetails";
			/// <summary>Member name PrlSeniorityRates.</summary>
			public static readonly string PrlSeniorityRates = "PrlSeniorityRates";
			/// <summary>Member name MastRanks.</summary>
			public static readonly string MastRanks = "MastRanks";
			/// <summary>Member name PpmHseVesTaskRisks.</summary>
			public static readonly string PpmHseVesTaskRisks = "PpmHseVesTaskRisks";
			/// <summary>Member name PPMLandingFormDetails.</summary>
			public static readonly string PPMLandingFormDetails = "PPMLandingFormDetails";
			/// <summary>Member name PpmTaskMappedRanks.</summary>
			public static readonly string PpmTaskMappedRanks = "PpmTaskMappedRanks";
			/// <summary>Member name PpmVesDepartments.</summary>
			public static readonly string PpmVesDepartments = "PpmVesDepartments";
			/// <summary>Member name PpmWorkOrderHistoryRanks.</summary>
			public static readonly string PpmWorkOrderHistoryRanks = "PpmWorkOrderHistoryRanks";
			/// <summary>Member name ScheduleTasksApprover.</summary>
			public static readonly string ScheduleTasksApprover = "ScheduleTasksApprover";
			/// <summary>Member name ScheduleTasksResponsible.</summary>
			public static readonly string ScheduleTasksResponsible = "ScheduleTasksResponsible";
			/// <summary>Member name WorkOrdersApprover.</summary>
			public static readonly string WorkOrdersApprover = "WorkOrdersApprover";
			/// <summary>Member name WorkOrdersResponsibleRank.</summary>
			public static readonly string WorkOrdersResponsibleRank = "WorkOrdersResponsibleRank";
			/// <summary>Member name PmslibraryScheduleTasksApproverRank.</summary>
			public static readonly string PmslibraryScheduleTasksApproverRank = "PmslibraryScheduleTasksApproverRank";
			/// <summary>Member name PmslibraryScheduleTasksResponsibleRank.</summary>
			public static readonly string PmslibraryScheduleTasksResponsibleRank = "PmslibraryScheduleTasksResponsibleRank";
			/// <summary>Member name PMSLibraryScheduleTaskMappedRanks.</summary>
			public static readonly string PMSLibraryScheduleTaskMappedRanks = "PMSLibraryScheduleTaskMappedRanks";
			/// <summary>Member name RiskAssessmentVesselChecklistCrews.</summary>
			public static readonly string RiskAssessmentVesselChecklistCrews = "RiskAssessmentVesselChecklistCrews";
			/// <summary>Member name SecRoleCrwRankMappings.</summary>
			public static readonly string SecRoleCrwRankMappings = "SecRoleCrwRankMappings";
			/// <summary>Member name UserIdExts.</summary>
			public static readonly string UserIdExts = "UserIdExts";
			/// <summary>Member name POSPortPlanningActivities.</summary>
			public static readonly string POSPortPlanningActivities = "POSPortPlanningActivities";
			/// <summary>Member name POSDigitalNoonVerificationResponses.</summary>
			public static readonly string POSDigitalNoonVerificationResponses = "POSDigitalNoonVerificationResponses";
			/// <summary>Member name WkrRankDefaultHours.</summary>
			public static readonly string WkrRankDefaultHours = "WkrRankDefaultHours";
			/// <summary>Member name WorkAndRestMasterLists.</summary>
			public static readonly string WorkAndRestMasterLists = "WorkAndRestMasterLists";
			/// <summary>Member name WorkAndRestTransactionsComments.</summary>
			public static readonly string WorkAndRestTransactionsComments = "WorkAndRestTransactionsComments";
			/// <summary>Member name IncManDetIncReportWitness.</summary>
			public static readonly string IncManDetIncReportWitness = "IncManDetIncReportWitness";
		}

        /// <summary>
        /// Runs on every save of this entity. The order matters: audit fields are set before
        /// validation, so validation sees the values that will be stored; the key is generated only
        /// after validation passes, so an invalid new record never takes a generated key.
        /// </summary>
        protected override void OnBeforeEntitySave()
        {
            // The base hook runs first, so anything it sets up is in place before auditing and
            // validation.
            base.OnBeforeEntitySave();

            // When ByPassAutoAuditing is true, the audit fields are left as the caller set them,
            // and validation then checks those values instead of generated ones.
            if (!ByPassAutoAuditing) this.SetAuditFields();

            // A failed validation stops the save by throwing, so no later step, including key
            // generation, runs for invalid data.
            if (!this.ValidateThis())
            {
                // Collects one line per field error, giving a readable message that carries every
                // error at once.
                var errorBuilder = new StringBuilder();

                // The per-field error collection can be null even when validation fails. The
                // exception is still thrown in that case, with only the fixed heading text.
                if (this.DataErrorInfoErrorsPerField != null)
                {
                    // Each entry adds a newline and then the error text, so every error sits on
                    // its own line below the heading.
                    foreach (var error in this.DataErrorInfoErrorsPerField)
                    {
                        // The newline comes before each error rather than after it, so the message
                        // never ends with a stray blank line.
                        errorBuilder.Append(Environment.NewLine);
                        errorBuilder.Append(error.Value);
                    }
                }

                // The entity is passed to the exception so the caller can get back the record that
                // failed and its per-field errors.
                throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + errorBuilder.ToString(), this);
            }

            // Keys are generated only for records that were never saved. An existing record keeps
            // its key even if it is null here.
            if (this.IsNew)
            {
                // Generation only applies to a single-field key. With a composite key, the caller
                // must supply every part.
                if (this.PrimaryKeyFields.Count == 1)
                {
                    // Only text keys are generated here. A numeric single-field key is left
                    // unchanged, for the database or caller to fill.
                    if (this.PrimaryKeyFields[0].DataType == typeof(string))
                    {
                        // A key value the caller already set is kept. Only a null key is filled,
                        // so a preset key is never overwritten.
                        if (this.PrimaryKeyFields[0].CurrentValue == null)
                        {
                            // The generator is resolved from the service locator on each save that
                            // reaches this point. If no IPrimaryKeyGenerator is registered, the
                            // save fails here, after validation has already passed.
                            var primaryKeyGenerator = ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();

                            // The generator decides whether this entity uses the standard
                            // identifier scheme. When it does not, the key stays null and the save
                            // goes on with no key set here.
                            if (primaryKeyGenerator.IsEvraToStandardIdentifier(this))
                            {
                                // The generated value is written into the key field before the
                                // insert, so the stored record and this object hold the same key.
                                var primaryKeyValue = primaryKeyGenerator.GeneratePrimaryKey(this);
                                this.PrimaryKeyFields[0].CurrentValue = primaryKeyValue;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Lets code working on a related record put an error on one of this entity's fields, for
        /// example a rank field, so the problem shows against this entity.
        /// </summary>
        public void SetRelatedEntityFieldError(string fieldname, string result)
        {
            // The third argument is false, which is passed through to the base method unchanged.
            this.SetEntityFieldError(fieldname, result, false);
            // Raising the change notification for the field makes bound views read the field's
            // error again. Without it, the new error would not appear until some other change
            // happened.
            this.OnPropertyChanged(fieldname);
        }
	}
}
