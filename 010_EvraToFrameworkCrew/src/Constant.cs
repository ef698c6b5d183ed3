namespace EvraTo.Framework.Crew
{
    using System.Collections.Generic;
    using EvraTo.DataServices.Shared.Enumerations;
    using EvraTo.DataServices.Shared.Enumerations.Crew;
    /// <summary>
    /// Defines the <see cref="Constant" />.
    /// </summary>
    public class Constant
    {
        /// <summary>
        /// Defines the ModuleNameWorkingList.
        /// </summary>
        public const string ModuleNameWorkingList = "Crew-WorkingList";

        /// <summary>
        /// Defines the NOTAPPLICABLE.
        /// </summary>
        public const string NotApplicable = "NOT APPLICABLE";

        /// <summary>
        /// The date format of the crew exports, e.g. 05 Mar 2024.
        /// </summary>
        public const string ApplicationDateFormat = EvraTo.Framework.Resource.Helpers.Constants.ApplicationDateFormat;

        /// <summary>
        /// Defines the Black.
        /// </summary>
        public const string Black = "#000000";

        /// <summary>
        /// Defines the DAYS to MONTHS.
        /// </summary>
        public const int DaysToMonths = 30;

        /// <summary>
        /// Defines the AttachmentMaximumUploadSize.
        /// </summary>
        public const double AttachmentMaximumUploadSize = 2097152;

        /// <summary>
        /// Defines the maximum days interval to display as next pivotal event.
        /// </summary>
        public const int DocumentAboutToExpireDays = 90;

        /// <summary>
        /// The AddContact
        /// </summary>
        public const string AddContact = "Add Contact";

        /// <summary>
        /// The ServiceType Company
        /// </summary>
        public const char ServiceTypeCompany = 'C';

        /// <summary>
        /// The EditContact
        /// </summary>
        public const string EditContact = "Edit Contact";

        /// <summary>
        /// Defines the AllotmentDeductionPriorityLimit.
        /// </summary>
        public const int AllotmentDeductionPriorityLimit = 10;

        /// <summary>
        /// Defines the DisplayTextNA.
        /// </summary>
        public const string DisplayTextNA = "NA";

        /// <summary>
        /// Defines the CurrentTimeStampStringFormat.
        /// </summary>
        public const string CurrentTimeStampStringFormat = "yyMMddHHmmss";

        /// <summary>
        /// Defines the ContractTemplatePrefix.
        /// </summary>
        public const string ContractTemplatePrefix = "Contract_Template";

        /// <summary>
        /// Defines the ExtensionDocx.
        /// </summary>
        public const string ExtensionDocx = ".docx";

        /// <summary>
        /// Defines the ExtensionDoc.
        /// </summary>
        public const string ExtensionDoc = ".doc";

        /// <summary>
        /// Defines the ExtensionPdf.
        /// </summary>
        public const string ExtensionPdf = ".pdf";

        /// <summary>
        /// Defines the PotDefaultValue.
        /// </summary>
        public const string PotDefaultValue = "1";

        /// <summary>Defines the CriticalOverdueDays.</summary>
        public const int CriticalOverdueDays = 30;

        /// <summary>Defines the WarningOverdueDays.</summary>
        public const int WarningOverdueDays = 15;

        /// <summary>
        /// The Export FileName property.
        /// </summary>
        public const string ExportFileName = "CrewSearch";

        /// <summary>
        /// Defines the SenOfficerDecNavEngVMSINRankRequirement.
        /// </summary>
        public const double SenOfficerDecNavEngVMSINRankRequirement = 1.5;

        /// <summary>
        /// Defines the SenOfficerDecNavEngVMSExpRequirement.
        /// </summary>
        public const double SenOfficerDecNavEngVMSExpRequirement = 1.5;

        /// <summary>
        /// Defines the SenOfficerDecNavEngVMSTypeRequirement.
        /// </summary>
        public const double SenOfficerDecNavEngVMSTypeRequirement = 4;

        /// <summary>
        /// Defines the SenOfficerDecNavEngOMINRankRequirement.
        /// </summary>
        public const double SenOfficerDecNavEngOMINRankRequirement = 3;

        /// <summary>
        /// Defines the SenOfficerDecNavEngOMExpRequirement.
        /// </summary>
        public const double SenOfficerDecNavEngOMExpRequirement = 2;

        /// <summary>
        /// Defines the SenOfficerDecNavEngOMTypeRequirement.
        /// </summary>
        public const double SenOfficerDecNavEngOMTypeRequirement = 6;

        /// <summary>
        /// Defines the OfficerDecNavVMSINRankRequirement.
        /// </summary>
        public const double OfficerDecNavVMSINRankRequirement = 0.67;

        /// <summary>
        /// Defines the OfficerDecNavVMSExpRequirement.
        /// </summary>
        public const double OfficerDecNavVMSExpRequirement = 0.5;

        /// <summary>
        /// Defines the OfficerDecNavVMSTypeRequirement.
        /// </summary>
        public const double OfficerDecNavVMSTypeRequirement = 0.67;

        /// <summary>
        /// Defines the OfficerDecNavOMINRankRequirement.
        /// </summary>
        public const double OfficerDecNavOMINRankRequirement = 0;

        /// <summary>
        /// Defines the OfficerDecNavOMExpRequirement.
        /// </summary>
        public const double OfficerDecNavOMExpRequirement = 0;

        /// <summary>
        /// Defines the OfficerDecNavOMTypeRequirement.
        /// </summary>
        public const double OfficerDecNavOMTypeRequirement = 0;

        /// <summary>
        /// Defines the OfficerEngVMSINRankRequirement.
        /// </summary>
        public const double OfficerEngVMSINRankRequirement = 0.33;

        /// <summary>
        /// Defines the OfficerEngVMSExpRequirement.
        /// </summary>
        public const double OfficerEngVMSExpRequirement = 0.33;

        /// <summary>
        /// Defines the OfficerEngVMSTypeRequirement.
        /// </summary>
        public const double OfficerEngVMSTypeRequirement = 0.33;

        /// <summary>
        /// Defines the OfficerEngOMINRankRequirement.
        /// </summary>
        public const double OfficerEngOMINRankRequirement = 0;

        /// <summary>
        /// Defines the OfficerEngOMExpRequirement.
        /// </summary>
        public const double OfficerEngOMExpRequirement = 0;

        /// <summary>
        /// Defines the OfficerEngOMTypeRequirement.
        /// </summary>
        public const double OfficerEngOMTypeRequirement = 0;

        /// <summary>
        /// Defines the RefreshViewModel.
        /// </summary>
        public const string RefreshViewModel = "Refresh";

        /// <summary>
        /// Defines the Engine Power Unit BHP.
        /// </summary>
        public const string VesselEnginePowerUnitBHP = "BHP";

        /// <summary>
        /// Defines the Engine Power Unit KW.
        /// </summary>
        public const string VesselEnginePowerUnitKW = "KW";

        /// <summary>
        /// To convert BHP power to KW.
        /// </summary>
        public const double VesselEnginePowerUnitBHPToKW = 0.745699872;

        /// <summary>
        /// Defines the TotalNumberOfMonthsForWhichCrewContactedSummaryToReturn.
        /// </summary>
        public const int CrewContactedSummaryNumberOfMonths = 18;

        /// <summary>
        /// Relative folder path to store user email information eml files. This is
        /// relative with respect to user application proile folder path and not
        /// with an absolute path.
        /// </summary>
        public const string UserEmailInformationFolderName = @"EML_Files";

        /// <summary>
        /// The name of the file where the user' email information would be saved.
        /// </summary>
        public const string UserEmailInformationFileName = "UserMailInformation.eml";

        /// <summary>
        /// Defines the PlanningCellAll.
        /// </summary>
        public const string AllPlanningCell = "All Planning Cell";

        /// <summary>
        /// Defines the TechnicalFleetAll.
        /// </summary>
        public const string AllTechnicalFleet = "All Fleet";

        /// <summary>
        /// Defines the Reason.
        /// </summary>
        public const string Reason = "Reason";

        /// <summary>
        /// The Appraisal Type.
        /// </summary>
        public const string AppraisalType = "Appraisal Type";

        /// <summary>
        /// The Appraisal Report Date.
        /// </summary>
        public const string AppraisalReportDate = "Appraisal Report Date";

        /// <summary>
        /// The Reviewed From.
        /// </summary>
        public const string ReviewedFrom = "Review Start";

        /// <summary>
        /// The Reviewed To.
        /// </summary>
        public const string ReviewedTo = "Review From";

        /// <summary>
        /// The Appraiser.
        /// </summary>
        public const string Appraiser = "Appraiser";

        /// <summary>
        /// The Consider For Promotion.
        /// </summary>
        public const string ConsiderForPromotion = "Consider for promotion";

        /// <summary>
        /// The Manager Review Date.
        /// </summary>
        public const string ManagerReviewDate = "Manager Review Date";

        /// <summary>
        /// The OfficersContractLength.
        /// </summary>
        public const int OfficersContractLength = 120;

        /// <summary>
        /// The RatingsContractLength.
        /// </summary>
        public const int RatingsContractLength = 180;

        /// <summary>
        /// Crew static attribute group id for Standard Daily Wages
        /// </summary>
        public const string CrewStaticAttributeGroupId = "GLAS00000008";
        /// <summary>
        /// The SuperintendentRankId.
        /// </summary>
        public const string SuperintendentRankId = "VSHP00000370";

        /// <summary>
        /// Events for crew list Recruitment options
        /// </summary>
        public const string BudgetedCrewListAction = "Budgeted Crew List";
        /// <summary>
        /// CrewChangeAction
        /// </summary>
        public const string CrewChangeAction = "Crew Change";
        /// <summary>
        /// RecruitmentAction
        /// </summary>
        public const string RecruitmentAction = "Recruitment";
        /// <summary>
        /// UpdateOnboardAction
        /// </summary>
        public const string UpdateOnboardAction = "Update Onboard";
        /// <summary>
        /// Vessel configure
        /// </summary>
        public const string VesselConfigureAction = "Vessel Configure";
        /// <summary>
        /// NAN
        /// </summary>
        public const string NANAction = "NAN";

        ///<summary>
        ///Representes Crew supply office .
        /// </summary>
        public const string CrewSupplyOffice = "SFC";

        /// <summary>
        ///Representes Crew Source .
        /// </summary>
        public const string CrewSourceOffice = "CSRC";

        /// Route parameter to distinguish requirement for reliever required and reliever not required
        public const string RelieverRequired = "Reliever Required";
        /// <summary>
        /// Not Required
        /// </summary>
        public const string RelieverNotRequired = "Reliever Not Required";

        /// <summary>
        /// External recruitment
        /// </summary>
        public const string ExternalRecruitment = "External Recruitment";

        /// <summary>
        /// Internal recruitment
        /// </summary>
        public const string InternalRecruitment = "Internal Recruitment";
        /// <summary>
        /// Relliver context Menu token
        /// </summary>
        public const string RelieverContextMenu = "RelieverContextMenu";
        /// <summary>
        /// Reliver action
        /// </summary>
        public const string OnReassignActionCompleteToken = "OnReassignActionCompleteToken";

        /// <summary>
        /// Notification For Crew update Berth type for non approved crew line-up table reference.
        /// </summary>
        public const string TBABerthDetailsUpdated = nameof(TBABerthDetailsUpdated);

        /// <summary>
        /// Berth token
        /// </summary>
        public const string BerthId = "BerthId";

        /// <summary>
        /// RecruitmentId
        /// </summary>
        public const string RecruitmentId = "RecruitmentId";

        /// <summary>
        /// RequirementId
        /// </summary>
        public const string RequirementId = "RequirementId";
        /// <summary>
        /// Delete reqirement rank id.
        /// </summary>
        public const string RecruitmentRankId = "RecruitmentRankId";

        /// <summary>
        /// RecruitmentCrewList
        /// </summary>
        public const string RecruitmentCrewList = "RecruitmentCrewList";

        /// <summary>
        /// Updating the recruitment status
        /// </summary>
        public const string RecruitmentRefreshToken = "RecruitmentRefreshToken";
        /// <summary>
        /// Edit recruitment status token
        /// </summary>
        public const string EditRecruitmentStatus = "EditRecruitmentStatus";

        /// <summary>
        /// GanttViewPageSize
        /// </summary>
        public const int GanttViewPageSize = 1200;

        /// <summary>
        /// UpdateBudgetedCrewList
        /// </summary>
        public const string UpdateBudgetedCrewList = "UpdateBudgetedCrewList";
        /// <summary>
        /// RefreshContractsAssignedView.
        /// </summary>        
        public const string RefreshContractsAssignedView = "RefreshContractsAssignedView";
        /// <summary>
        /// Update status
        /// </summary>
        public const string UpdateStatus = "Update Status";

        /// <summary>
        /// RecruitmentStatusId.
        /// </summary>
        public const string RecruitmentStatusId = "RecruitmentStatusId";
        /// <summary>
        /// MarkRequirementStatusEndorsed
        /// </summary>
        public const string MarkRequirementStatusEndorsed = "MarkRequirementStatusEndorsed";

        /// <summary>
        /// The table name for CrewServiceExtensionReason - This is added so that the navigations show up.
        /// </summary>
        public const string CrewServiceExtensionReasonTableName = "CrewServiceExtensionReason";
        /// <summary>
        /// UpdateRecruitmentStatusToken
        /// </summary>
        public const string UpdateRecruitmentStatusToken = "UpdateRecruitmentStatusToken";
        /// <summary>
        /// RejectionReasonValidation
        /// </summary>
        public const string RejectionReasonValidation = "Rejection Reason cannot be blank.";

        /// <summary>
        /// RecruitmentStatusValidation
        /// </summary>
        public const string RecruitmentStatusValidation = "Recruitment status cannot be blank.";

        /// <summary>
        /// Planned crew validation
        /// </summary>
        public const string PlannedCrewValidation = "Planned crew should be accepted";
        /// <summary>
        /// Personilzedtemplate
        /// </summary>
        public const string PersonilzedContractTemplate = "Personalised";
        /// <summary>
        /// Crew requiremnt data
        /// </summary>
        public const string CrewRequirementData= "CrewRequirementData";
        /// <summary>
        /// UpdateRelieverNotRequired
        /// </summary>
        public const string UpdateRelieverNotRequired = "UpdateRelieverNotRequired";

        /// <summary>
        /// Tool Tip label for add.
        /// </summary>
        public const string AddLabel = "Add";

        /// <summary>
        /// Tool Tip label for edit.
        /// </summary>
        public const string EditLabel = "Edit";

        /// <summary>
        /// Tool Tip label for view.
        /// </summary>
        public const string ViewLabel = "View";

        /// <summary>
        /// Tool Tip label for delete.
        /// </summary>
        public const string DeleteLabel = "Delete";

        /// <summary>
        /// Tool tip label for export to pdf.
        /// </summary>
        public const string ExportToPdfLabel = "Export to PDF";

        /// <summary>
        /// Defines the "Generic Appraisal" label. 
        /// </summary>
        public const string CrewGenericAppraisalLabel = "Generic Appraisal";

        /// <summary>
        /// Defines the "Generic Appraisal" type lookup code. 
        /// </summary>
        public const string CrewGenericAppraisalType = "TPAPPRAISE";

        /// <summary>
        /// Send Notification to refresh Crew Generic Appraisal details
        /// </summary>
        public const string CrewGenericAppraisalDetailsUpdated = "CrewGenericAppraisalDetailsUpdated";
        /// <summary>
        /// Send Notification to refresh Crew Generic Appraisal details
        /// </summary>
        public const string CrewGenericAppraisalDetailsCreated = "CrewGenericAppraisalDetailsCreated";

        /// <summary>
        /// Defines the "Show Attachments" label. 
        /// </summary>
        public const string ShowAttachmentsLabel = "Show Attachment";

        /// <summary>
        /// Defines the "Hide Attachments" label. 
        /// </summary>
        public const string HideAttachmentsLabel = "Hide Attachment";

        /// <summary>
        /// Defines the "Approve Appraisal" label. 
        /// </summary>
        public const string ApproveAppraisalLabel = "Approve Appraisal";

        /// <summary>
        /// Defines the "Dispute Appraisal" label. 
        /// </summary>
        public const string DisputeAppraisalLabel = "Dispute Appraisal";

        /// <summary>
        /// Send Notification to refresh Crew Appraisal details on appraisal approval or dispute
        /// </summary>
        public const string AppraisalApprovedOrDisputedSuccessfully = "AppraisalApprovedOrDisputedSuccessfully";

        /// <summary>
        /// Send Notification to refresh Policy Assignment panel on Payslip posting in Crew Forecast screen.
        /// </summary>
        public const string PolicyAssignmentCancelled = "PolicyAssignmentCancelled";

        /// <summary>
        /// The single contract type vs identifier
        /// </summary>
        public const int SingleContractTypeId = 1;

        /// <summary>
        /// The policy assignment label
        /// </summary>
        public const string PolicyAssignmentLabel = "Policy Assignment";

        /// <summary>
        /// Defines the "Cancel" label. 
        /// </summary>
        public const string CancelLabel = "Cancel";

        /// <summary>
        /// The Mandatory Label
        /// </summary>
        public const string MandatoryLabel = "Mandatory";

        /// <summary>
        /// The Non-Mandatory Label
        /// </summary>
        public const string NonMandatoryLabel = "Non-Mandatory";

        /// <summary>
        /// The Template Id
        /// </summary>
        public const string TemplateId = "TemplateId";

        /// <summary>
        /// The CrewDocumentVerified
        /// </summary>
        public const string CrewDocumentVerified = nameof(CrewDocumentVerified);

        /// <summary>
        /// The Image Editor Title.
        /// </summary>
        public const string ImageEditorTitle = "Image Editor";

        /// <summary>
        /// The default cell style for dynamic grid columns.
        /// </summary>
        public const string DynamicColumnCellTemplate = "DynamicColumnCellTemplate";

        /// <summary>
        /// The default header style for dynamic grid columns.
        /// </summary>
        public const string DynamicColumnHeaderStyle = "DynamicColumnHeaderStyle";

        /// <summary>
        /// The default cell style for dynamic grid columns.
        /// </summary>
        public const string DynamicColumnCellBackgroundStyle = "DynamicColumnCellBackgroundStyle";

        /// <summary>
        /// Notification to refresh the document view
        /// after vettor uploading a modified document.
        /// </summary>
        public const string DocumentVerificationModifiedDocumentUploaded = nameof(DocumentVerificationModifiedDocumentUploaded);

        /// <summary>
        /// The Gantt View Title.
        /// </summary>
        public const string GanttViewTitle = "Gantt View";

        /// <summary>
        /// The Download As.
        /// </summary>
        public const string DownloadAsLabel = "Download As";

        /// <summary>
        /// The DownloadAsDescription.
        /// </summary>
        public const string DownloadAsDescription = "Select file type for Download As";

        /// <summary>
        /// The Remove Pages From PDF.
        /// </summary>
        public const string RemovePagesFromPDFLabel = "Remove Pages From PDF";

        /// <summary>
        /// TBABerthDetailsUpdatedFromGanttView
        /// </summary>
        public const string TBABerthDetailsUpdatedFromGanttView = "TBABerthDetailsUpdatedFromGanttView";
        /// <summary>
        /// BerthDetailsUpdatedFromGanttView
        /// </summary>
        public const string PlanFromWLAndPreviouslyOBFromGanttView = nameof(PlanFromWLAndPreviouslyOBFromGanttView);

        /// <summary>
        /// Defines the "Previous Versions of Document" label. 
        /// </summary>
        public const string PreviousVersionsOfDocument = "Previous Versions of Document";

        /// <summary>
        /// Edit status from plan reliever
        /// </summary>
        public const string EditRecruitmentStatusFromPlanReliever = "EditRecruitmentStatusFromPlanReliever";

        /// <summary>
        /// To remove reload after bulk delete and bring WL to onshore
        /// </summary>
        public const string CrewDocumentBulkDelete = nameof(CrewDocumentBulkDelete);

        /// <summary>
        /// The AddNewGroup.
        /// </summary>
        public const string AddNewGroup = "Add New Group";

        /// <summary>
        /// On close
        /// </summary>
        public const string OnClose = "OnClose";

        /// <summary>
        /// DebriefingId.
        /// </summary>        
        public const string DeBriefingId = "VSHP00000005";

        /// <summary>
        /// The ExportLabel value.
        /// </summary>
        public const string ExportLabel = "Export";

        /// <summary>
        /// The export geometry
        /// </summary>
        public const string ExportGeometry = "ExportGeometry";
        /// <summary>
        /// The Contract Log Title
        /// </summary>
        public const string ContractLogTitle = "Contract Logs";

        /// <summary>
        /// The Signing Entities Title
        /// </summary>
        public const string SigningEntitiesTitle = "Signing Entities";


        /// <summary>
        /// The Condition Of Service Title
        /// </summary>
        public const string ConditionOfServiceTitle = "Condition Of Service";

        /// <summary>
        /// The Condition Of Service Description
        /// </summary>
        public const string ConditionOfServiceDescription = nameof(ConditionOfServiceDescription);

        /// <summary>
        /// The Condition Of Service Type
        /// </summary>
        public const string ConditionOfServiceType = nameof(ConditionOfServiceType);

        /// <summary>
        /// The Condition Of Service Id
        /// </summary>
        public const string ConditionOfServiceId = nameof(ConditionOfServiceId);

        /// <summary>
        /// The Payscale And Allowances Tab Title
        /// </summary>
        public const string PayscaleAndAllowancesTabTitle = "PAY";

        /// <summary>
        /// The Payscale sub tab Title
        /// </summary>
        public const string PayscaleSubTabTitle = "PAYSCALE";

        /// <summary>
        /// The Allowances sub tab title
        /// </summary>
        public const string AllowancesSubTabTitle = "ALLOWANCES";
        /// <summary>
        /// The Yes label
        /// </summary>
        public const string YesLabel = "Yes";
        /// <summary>
        /// The No label
        /// </summary>
        public const string NoLabel = "No";

        /// <summary>
        /// The All label
        /// </summary>
        public const string AllLabel = "All";

        /// <summary>
        /// All Event Types Label
        /// </summary>
        public const string AllEventTypes = "All Event Types";

        /// <summary>
        /// Defines the Add/Edit Performance Appraisal geometry
        /// </summary>
        public const string PerformanceGeometry = "PerformanceGeometry";

        /// <summary>
        /// The Add/Edit Appraisal
        /// </summary>
        public const string AddEditAppraisal = "AddEditAppraisal";
        /// <summary>
        /// Save review ovjective
        /// </summary>
        public const string SaveReviewObjective = "SaveReviewObjective";
        /// <summary>
        /// Save ovjective
        /// </summary>
        public const string SaveObjective = "SaveObjective";

        /// <summary>
        /// Defines message for blank issue date.
        /// </summary>
        public const string IssueDateBlankMessage = "Issue date cannot be blank.";

        /// <summary>
        /// Defines the Document Add 
        /// </summary>
        public const string DocumentAdd = "DocumentAdd";

        /// <summary>
        /// Defines the Document Edit 
        /// </summary>
        public const string DocumentEdit = "DocumentEdit";

        /// <summary>
        /// The TrainingNeedRecord
        /// </summary>
        public const string TrainingNeedRecord = "TrainingNeedRecord";

        /// <summary>
        ///Review Objectives
        /// </summary>
        public const string ReviewObjectives = "ReviewObjectives";
        /// <summary>
        /// The AttachmentAppraisalChanged
        /// </summary>
        public const string AttachmentAppraisalChanged = "AttachmentAppraisalChanged";

        /// <summary>
        /// The joining brief token
        /// </summary>
        public const string JoiningBriefing = "JoiningBriefing";

        /// <summary>
        /// The UpdateAppraisalDueDate
        /// </summary>
        public const string UpdateAppraisalDueDate = "UpdateAppraisalDueDate";

        /// <summary>
        /// The Edit Appraisal
        /// </summary>
        public const string EditAppraisal = "Edit Appraisal";

        /// <summary>
        /// The Cell Style for QuestionCellTemplate.
        /// </summary>
        public const string QuestionCellTemplate = "QuestionCellTemplate";

        /// <summary>
        /// Defines the PersonSigningOffVesselId
        /// </summary>
        public const string PersonSigningOffVesselId = "GLAS00000003";
        /// <summary>
        ///SCA
        /// </summary>
        public const string Scale = "Scale";
        /// <summary>
        /// The CrewDetails
        /// </summary>
        public const string CrewDetails = "CrewDetails";

        /// <summary>
        /// The VesselName token
        /// </summary>
        public const string VesselName = "VessleName";
        /// <summary>
        /// The Refresh Documents
        /// </summary>
        public const string RefreshDocuments = "RefreshDocuments";

        /// <summary>
        /// The RefreshTrainingDetailsList Refresh
        /// </summary>
        public const string RefreshTrainingDetailsList = "RefreshTrainingDetailsList";

        /// <summary>
        /// The add Allotment
        /// </summary>
        public const string AddAllotment = "AddAllotment";

        /// <summary>
        /// Refresh Required lookup after crew employement
        /// </summary>
        public const string RefreshAfterCrewEmploymentChange = "RefreshAfterCrewEmploymentChange";

        /// <summary>
        /// The Close Crew Details
        /// </summary>
        public const string CloseCrewList = "CloseCrewList";

        /// <summary>
        /// The EditTrainingNeeds
        /// </summary>
        public const string EditTrainingNeeds = "Edit Training Needs";

        /// <summary>
        /// Defines the IsLastAppraisal.
        /// </summary>
        public const string IsLastAppraisal = "IsLastAppraisal";

        /// <summary>
        /// The IsFromPerformance
        /// </summary>
        public const string IsFromPerformance = "IsFromPerformance";

        /// <summary>
        /// Sending print request
        /// </summary>
        public const string PrintRequest = "PrintRequest";

        /// <summary>
        /// sending notification token for reopening appraisal
        /// </summary>
        public const string ReopenAppraisalToken = "ReopenAppraisalToken";

        /// <summary>
        /// The VesselId
        /// </summary>
        public const string VesselId = "VesselId";

        /// <summary>
        /// The View Appraisal
        /// </summary>
        public const string ViewAppraisal = "View Appraisal";

        /// <summary>
        /// token to notify to update appraisal status after appraisal events
        /// </summary>
        public const string UpdateCrewAppraisalStatus = "UpdateCrewAppraisalStatus";

        /// <summary>
        /// Master rank id
        /// </summary>
        public const string MasterRankId = "VSHP00000002";

        /// <summary>
        /// StaffCaptainRankId
        /// </summary>
        public const string StaffCaptainRankId = "VSHP00000002";

        /// <summary>
        /// Defines the HODFilledById
        /// </summary>
        public const string HODFilledById = "GLAS00000010";
        /// <summary>
        /// Onboard
        /// </summary>
        public const string Onboard = "Onboard";
        /// <summary>
        /// Signed Off
        /// </summary>
        public const string SignedOff = "Signed Off";

        /// <summary>
        /// Defines the Current Crew
        /// </summary>
        public const string Current = "Current";
        /// <summary>
        /// Defines the Next Crew
        /// </summary>
        public const string Next = "Next";
        /// <summary>
        /// When edit row is clicked
        /// </summary>
        public const string CanNotEditRow = "At joining date.";
        /// <summary>
        /// The Is Payscale Selected
        /// </summary>
        public const string IsPayscaleSelected = "IsPayscaleSelected";
        /// <summary>
        /// The Contract Payscale Map's Start Date
        /// </summary>
        public const string ContractPayscaleMapStartDate = "ContractPayscaleMapStartDate";
        /// <summary>
        /// Represents the Id of the Partage
        /// </summary>
        public const string PortageId = "VSHP00000003";
        /// <summary>
        /// The VMS2
        /// </summary>
        public const string VMS2 = "VMS 2.0";

        /// <summary>
        /// The VMS3
        /// </summary>
        public const string VMS3 = "VMS 3.0";
        /// <summary>
        /// The event for refreshing Budgeted List On Crew Requirement Update,
        /// </summary>
        public const string RefreshBudgetedListOnCrewRequirementUpdate = "RefreshBudgetedListOnCrewRequirementUpdate";
        /// <summary>
        /// The Onboard Title
        /// </summary>
        public const string OnboardTitle = "Onboard";
        /// <summary>
        /// The Onshore Title
        /// </summary>
        public const string Onshore = "Onshore";

        /// <summary>
        /// Crew Interview Details Tab Title
        /// </summary>
        public const string CrewInterviewDetailsTabTitle = "INTERVIEW FORM";

        /// <summary>
        /// Defines the Crew Interview Details that have been Updated- Send Notification to refresh interview details
        /// </summary>
        public const string CrewInterviewDetailsUpdated = "CrewInterviewDetailsUpdated";

        /// <summary>
        /// Crew Interview Details that have been Created
        /// </summary>
        public const string CrewInterviewDetailsCreated = "CrewInterviewDetailsCreated";

        /// <summary>
        /// The Add Label
        /// </summary>
        public const string AddInterviewDetails = "Add Interview Form";

        /// <summary>
        /// The Edit Label
        /// </summary>
        public const string EditInterviewDetails = "Edit Interview Form";

        /// <summary>
        /// The View Label
        /// </summary>
        public const string ViewInterviewDetails = "View Interview Form";

        /// <summary>
        /// Defines the "Interview Form" label.
        /// </summary>
        public const string InterviewFormLabel = "Interview Form";

        /// <summary>
        /// Defines the "Show Interview Form Attachments" label.
        /// </summary>
        public const string ShowInterviewFormAttachmentsLabel = "Show Interview Form Attachment";

        /// <summary>
        /// Defines the "Hide Interview Form Attachments" label.
        /// </summary>
        public const string HideInterviewFormAttachmentsLabel = "Hide Interview Form Attachment";

        /// <summary>
        /// Defines the "ViewGeometry" label.
        /// </summary>
        public const string ViewGeometry = nameof(ViewGeometry);

        /// <summary>
        /// Defines the "HideGeometry" label.
        /// </summary>
        public const string HideGeometry = nameof(HideGeometry);

        /// <summary>
        /// Defines the default appraisal form type for performance related appraisals.
        /// </summary>
        public const string DefaultAppraisalFormId = "VGRP00000001";

        /// <summary>
        /// Crew Contract Templates Sub Tab Title
        /// </summary>
        public const string ContractTemplatesSubTabTitle = "CONTRACT TEMPLATES";

        /// <summary>
        /// Crew Payroll Config Sub Tab Title
        /// </summary>
        public const string PayrollConfigSubTabTitle = "PAYROLL CONFIG";

        /// <summary>
        /// The PointToPixelConvertorValue
        /// </summary>
        public const double PointToPixelConvertorValue = 0.75;

        /// <summary>
        /// The GridHeaderRowStyle
        /// </summary>
        public const string GridHeaderRowStyle = "GridHeaderRowStyle";

        /// <summary>
        /// The GridDataRowStyle
        /// </summary>
        public const string GridDataRowStyle = "GridDataRowStyle";

        #region Crew Search
        /// <summary>
        /// Crew search experience filter combobox name.
        /// </summary>
        public const string CrewSearchExperienceFilter = "CrewSearchExperienceFilter";

        /// <summary>
        /// Attribute search filter name.
        /// </summary>
        public const string AttributeSearchFilter = "AttributeSearchFilter";

        /// <summary>
        /// Crew search column name Rank.
        /// </summary>
        public const string Rank = "Rank";

        /// <summary>
        /// Crew search column name VMS.
        /// </summary>
        public const string VMS = "VMS";

        /// <summary>
        /// Crew search column name vessel general type.
        /// </summary>
        public const string VeselGenType = "Vesel Gen. Type";

        /// <summary>
        /// Crew search column name vessel type.
        /// </summary>
        public const string VesselType = "Vessel Type";

        /// <summary>
        /// Crew search column name main engine.
        /// </summary>
        public const string MainEngine = "Main Engine";

        /// <summary>
        /// Crew search column name engine Category.
        /// </summary>
        public const string EngineCategory = "Engine Category";

        /// <summary>
        /// Crew search column name engine Maker.
        /// </summary>
        public const string EngineMaker = "Engine Maker";

        /// <summary>
        /// Crew search column name engine model.
        /// </summary>
        public const string EngineModel = "Engine Model";
        #endregion

        #region Fly2C Vessel Setting
        /// <summary>
        /// The Fly2cVesselSettingUpdated.
        /// </summary>
        public const string Fly2cVesselSettingUpdated = "Fly2cVesselSettingUpdated";

        /// <summary>
        /// The Fly2cTriIdsGenerated.
        /// </summary>
        public const string Fly2cTriIdsGenerated = "Fly2cTriIdsGenerated";
        #endregion

        /// <summary>
        ///EarningDeductionItem token
        /// </summary>
        public const string EarningDeductionItem = "EarningDeductionItem";

        /// <summary>
        /// Payroll perios aper period token
        /// </summary>
        public const string PayRollPeriodEndDate = "PayRollPeriodEndDate";

        /// <summary>
        /// Status for timesheet calculation search parameter.
        /// </summary>
        public const string Status = "Status";
        /// <summary>
        /// Payroll period start date token.
        /// </summary>
        public static string PayRollPeriodStartDate = "PayRollPeriodStartDate";

        /// <summary>
        /// The fleet id.
        /// </summary>
        public const string FleetId = "FleetId";
        /// <summary>
        /// The NextAssignmentTitle.
        /// </summary>
        public const string NextAssignment = "Next Assignment";
        /// <summary>
        /// Service Details.
        /// </summary>
        public const string ServiceDetails = "Service Details";
        /// <summary>
        /// CheckListTypeDetailsUpdated
        /// </summary>
        public const string CheckListTypeDetailsUpdated = "CheckListTypeDetailsUpdated";
        /// <summary>
        /// The Contract-IN PROGRESS label
        /// </summary>
        public const string ContractInProgress = "IN PROGRESS";
        /// <summary>
        /// The Contract-IN PROGRESS StatusColor
        /// </summary>
        public const string ContractInProgressStatusColor = "#FF8D1F";

        /// <summary>
        /// The AddCentralisedRequestTitle label
        /// </summary>
        public const string AddCentralisedRequestTitle = "Add Centralised Request";

        /// <summary>
        /// The External Source Record label
        /// </summary>
        public const string ExternalSourceRecord = "This data comes from an external source and cannot be changed.";

        /// <summary>
        /// The EditCentralisedRequestTitle label
        /// </summary>
        public const string EditCentralisedRequestTitle = "Edit Centralised Request";

        /// <summary>
        /// Notification token sent when a centralised request detail is updated.
        /// </summary>
        public const string CrewCentralisedRequestDetailUpdated = "CrewCentralisedRequestDetailUpdated";

        /// <summary>
        /// The CrewLineupMapPortPlanningHyperlinkLabel.
        /// </summary>
        public const string CrewLineupMapPortPlanningHyperlinkLabel = "Port Planning";

        /// <summary>
        /// The CrewLineupUnmapPortPlanningHyperlinkLabel.
        /// </summary>
        public const string CrewLineupUnmapPortPlanningHyperlinkLabel = "Un-map Port Planning";

        /// <summary>
        /// The RefreshVoyageActivities.
        /// </summary>
        public const string RefreshVoyageActivities = "RefreshVoyageActivities";

        /// <summary>
        /// The All Rank Category
        /// </summary>
        public const string AllRankCategory = "All Rank Category";

        /// <summary>
        /// The All Status
        /// </summary>
        public const string AllStatus = "All Status";

        /// <summary>
        /// The All Benefits
        /// </summary>
        public const string AllBenefits = "All Benefits";

        /// <summary>
        /// The All Cmp Cell
        /// </summary>
        public const string AllCmpCell = "All Cmp Cell";

        /// <summary>
        /// The All Travel Cluster
        /// </summary>
        public const string AllTravelCluster = "All Travel Cluster";

        /// <summary>
        /// The All Core Certificates
        /// </summary>
        //This token refer to the certifications contained in the core attributes panel in Crew Recruitment By Request screen.
        public const string AllCoreCertificates = "All Core Certificates";

        /// <summary>
        /// The All Nationality
        /// </summary>
        public const string AllNationality = "All Nationality";

        /// <summary>
        /// The All Recruitment Cell label
        /// </summary>
        public const string AllRecruitmentCell = "All Recruitment Cell";

        /// <summary>
        /// The All Recruiters label
        /// </summary>
        public const string AllRecruiters = "All Recruiters";

        /// <summary>
        /// Notification to refresh the grid after savecancelling a NAN No Response..
        /// </summary>
        public const string NANNoResponseSaveSuccessfulToken = nameof(NANNoResponseSaveSuccessfulToken);

        /// <summary>
        /// Used to pass Id of Crew for CrewContactDetails.
        /// </summary>
        public const string CrewId = nameof(CrewId);

        /// <summary>
        /// The All Mobilisation Cell
        /// </summary>
        public const string AllMobilisationCell = "All Mobilisation Cell";

        /// <summary>
        /// This id indicates that the doc status is endorsement accepted.
        /// </summary>
        public const string EndorsementDocStatusId = "GLAS00000014";

        /// <summary>
        /// Stands for none.
        /// </summary>
        public const string None = nameof(None);

        /// <summary>
        /// Debriefing document group id.
        /// </summary>
        public const string DebriefingDocumentGroupId = "GLAS00000039";

        /// <summary>
        /// Debriefing document table id.
        /// </summary>
        public const string DebriefingDocumentTableId = "GLAS00000136";

        /// <summary>
        /// The Superintendent Approver Type Id
        /// </summary>
        public const string SuperintendentApproverTypeId = "GLAS00000004";

        /// <summary>
        /// Defines the PayScaleHeaderId
        /// </summary>
        public const string PayScaleHeaderId = "PayScaleHeaderId";

        /// <summary>
        /// The All Mobilisation Checklist Type
        /// </summary>
        public const string AllMobilisationChecklistType = "All Mobilisation Checklist Type";

        /// <summary>
        /// The Lineup Contract Navigation
        /// </summary>
        public const string LineupNavigation = "Lineup Navigation";

        /// <summary>
        /// The future planning summary grid value changed
        /// </summary>
        public const string FuturePlanningListIsMultiSelectToken = nameof(FuturePlanningListIsMultiSelectToken);

        /// <summary>
        /// The Old System label for future planning legacy systems
        /// </summary>
        public const string OldSystem = "Old System";
        /// <summary>
        /// The UploadContractConfirmationDialogTitle
        /// </summary>
        public const string UploadContractConfirmationDialogTitle = "Contract Confirmation";

        /// <summary>
        /// The All Vessel General Types
        /// </summary>
        public const string AllVesselGeneralTypes = "All Vessel General Types";

        /// <summary>
        /// The All Cadet Programme
        /// </summary>
        public const string AllCadetProgramme = "All Programme";

        /// <summary>
        /// The All Department
        /// </summary>
        public const string AllDepartment = "All Department";

        /// <summary>
        /// Used to notify the context combobox to request refresh from lookup.
        /// </summary>
        public const string RefreshWorkingListLookup = nameof(RefreshWorkingListLookup);

        /// <summary>
        /// The All Document Status
        /// </summary>
        public const string AllDocumentStatus = "All Document Status";

        /// <summary>
        /// The All Ports
        /// </summary>
        public const string AllPorts = "All Ports";

        /// <summary>
        /// The ExtensionAutorisationAdded
        /// </summary>
        public const string ExtensionAutorisationAdded = "(Extension Authorization - Added)";

        /// <summary>
        /// The ExtensionAutorisationMissing
        /// </summary>
        public const string ExtensionAutorisationMissing = "(Extension Authorization - Missing)";

        /// <summary>
        /// The BookFlightTickets
        /// </summary>
        public const string BookFlightTickets = "Book Flight Tickets";

        /// <summary>
        /// The CancelFlightBooking
        /// </summary>
        public const string CancelFlightBooking = "Cancel Flight Booking";

        /// <summary>
        /// The Crew Change Performed By Vessel Lookup Code
        /// </summary>
        public const string CrewChangePerformedByVesselLookupCode = "GLAS00000035";

        /// <summary>
        /// The Override Crew Change At Office Vessel Lookup Code
        /// </summary>
        public const string OverrideCrewChangeAtOfficeVesselLookupCode = "GLAS00000206";

        /// <summary>
        /// The OpenChatBox
        /// </summary>
        public const string OpenChatBox = nameof(OpenChatBox);

        /// <summary>
        /// The string component of URL to be appended to open the chat conversation list by default.
        /// </summary>
        public const string VChatConversationListURLAppendString = "chat?OverlayLayout=Conversationlist";

        /// <summary>
        /// Key text compared against a channel type setting. The value is upper case, so any
        /// comparison against it depends on matching case.
        /// </summary>
        public const string ChannelType = "CHANNELTYPE";

        /// <summary>
        /// Upper-case value used alongside ChannelType. A lookup using this value has to match its
        /// case.
        /// </summary>
        public const string Messaging = "MESSAGING";

        /// <summary>
        /// Constant Variable for searching Shipmoney From Settings, as it is a reserved word in SQL
        /// </summary>
        public const string ShipmoneySearchText = "SHIPMONEY";
        
        /// <summary>
        /// Represents the Id of the Active Employment Type
        /// </summary>
        public const int EmploymentTypeActive = 2;

        /// <summary>
        /// The Planning Type for navigation and to get app settings
        /// </summary>
        public const string Planning = "PLANNING";
        
        /// <summary>
        /// Crew App Settings key for joined group
        /// </summary>
        public const string JoinedGroupAllowedFutureDays = "GBL_CRW_JoinedGroupAllowedFutureDays";
        
        /// <summary>
        /// Crew App Settings key for recruitment request
        /// </summary>
        public const string RecruitmentRequestStartDateLeadDays = "GBL_CRW_RecruitmentRequest_StartDateLeadDays";
        
        /// <summary>
        /// Crew App Settings key for Owner Start
        /// </summary>
        public const string OwnerStartAllowedFutureDays = "GBL_CRW_OwnerStartAllowedFutureDays";
        
        /// <summary>
        /// Crew App Settings key for Description mandatory for crew bank account template
        /// </summary>
        public const string CrewBankAccountDescriptionOptional = "GBL_CrewBankAccountDescriptionOptional";
        
        /// <summary>
        /// Crew App Settings key for Next of Kin DOB mandatory
        /// </summary>
        public const string NextOfKinDOBMandatory = "GBL_CRW_NextOfKinDOBMandatory";
        
        /// <summary>
        /// Crew NOK DOB action button
        /// </summary>
        public const string NokDateOfBirth = "NokDob";
        
        /// <summary>Represents the Schedule View maximum zoom value(in days).</summary>
        public const int ScheduleViewMaxZoomValueDays = 33000;

        /// <summary>Represents the Schedule View minimum zoom value(in days).</summary>
        public const int ScheduleViewMinZoomValueDays = 14000;

        /// <summary>Represents the Schedule View maximum zoom value.</summary>
        public const int ScheduleViewMaxZoomValue = 7500;

        /// <summary>Represents the Schedule View minimum zoom value.</summary>
        public const int ScheduleViewMinZoomValue = 1125;

        /// <summary>Represents the Schedule View zoom value.</summary>
        public const int ScheduleViewZoomValue = 4360;

        /// <summary>
        /// The Large Change Value (in days)
        /// </summary>
        public const int LargeChangeValueDays = 1800;

        /// <summary>
        /// The Small Change Value (in days).
        /// </summary>
        public const int SmallChangeValueDays = 1200;

        /// <summary>
        /// The Large Change Value.
        /// </summary>
        public const int LargeChangeValue = 600;

        /// <summary>
        /// The Small Change Value.
        /// </summary>
        public const int SmallChangeValue = 400;
        /// <summary>
        /// The RegexValidationRuleForCrewDetails
        /// </summary>
        public const string RegexValidationRuleForCrewDetails = nameof(RegexValidationRuleForCrewDetails);

        /// <summary>
        /// The Social Number
        /// </summary>
        public const string SocialNumber = nameof(SocialNumber);

        /// <summary>
        /// Label text for Generic Risk Assessment. Screens that compare against it need the exact
        /// spelling and case.
        /// </summary>
        public const string GenericRiskAssessment = "Generic Risk Assessment";

        /// <summary>
        /// Label text for Document Template. Screens that compare against it need the exact
        /// spelling and case.
        /// </summary>
        public const string DocumentTemplate = "Document Template";

        /// <summary>
        /// The Behalf Of Appraisee = GLAS00000052
        /// </summary>
        public const string BehalfOfAppraisee = "GLAS00000052";

        /// <summary>
        /// The Mobilisation Historical CheckList Tab Refresh Requested EventId = "4C95B675-3591-4FF2-842E-0D86A39C97DC"
        /// </summary>
        public const string MobilisationHistoricalCheckListTabRefreshRequestedEventId = "4C95B675-3591-4FF2-842E-0D86A39C97DC";

        /// <summary>
        /// Backing field for ValidSasIdsList. It stays null until the first read of the property,
        /// which builds the list.
        /// </summary>
        private static List<int> _validSasIdsList;
        /// <summary>
        /// The Sas Ids list which will be valid for Onboard or Next Lineup calculations
        /// </summary>
        public static List<int> ValidSasIdsList
        {
            // Each read returns the cached list, so callers compare service active status ids
            // against a fixed set of three values.
            get
            {
                
                // The ??= assignment builds the list only when the field is still null. Every
                // later read returns this same instance, so an item a caller adds or removes is
                // seen by every other caller. The three entries are the keys of Utilised, Reserved
                // and Planned, each converted with Convert.ToInt32. A key that is not numeric
                // throws a FormatException on this first read.
                _validSasIdsList ??= new List<int>()
                {
                    System.Convert.ToInt32(EnumsHelper.GetKeyValue<CrewServiceActiveStatus>(CrewServiceActiveStatus.Utilised)),
                    System.Convert.ToInt32(EnumsHelper.GetKeyValue<CrewServiceActiveStatus>(CrewServiceActiveStatus.Reserved)),
                    System.Convert.ToInt32(EnumsHelper.GetKeyValue<CrewServiceActiveStatus>(CrewServiceActiveStatus.Planned))
                };

                // This is the same list object on every call after the first.
                return _validSasIdsList;
            }
        }

        /// <summary>
        /// Backing field for ApprovedReadyPlanningStatus. It is null until the first read of the
        /// property.
        /// </summary>
        private static List<string> _approvedReadyPlanningStatus = null;
        /// <summary>
        /// Get approved Ready planning status
        /// </summary>
        public static List<string> ApprovedReadyPlanningStatus
        {
            // Each read returns the cached list of planning status keys.
            get
            {
                // The list is built once, from the string keys of Approved and ReadyToTravel, and
                // then reused. The keys are stored as returned, with no numeric conversion, unlike
                // ValidSasIdsList.
                _approvedReadyPlanningStatus ??= new List<string>()
                {
                    EnumsHelper.GetKeyValue<CrewPlanningStatus>(CrewPlanningStatus.Approved),
                    EnumsHelper.GetKeyValue<CrewPlanningStatus>(CrewPlanningStatus.ReadyToTravel)
                };

                // Every caller shares this instance, so changing it changes what all later readers
                // see.
                return _approvedReadyPlanningStatus;
            }
        }

        /// <summary>
        /// Backing field for OnboardOverlapStatusList. Its name does not match the property name,
        /// so search for both when tracing uses.
        /// </summary>
        private static List<string> _onboardStatusList;
        /// <summary>
        /// Sign on and assigned status
        /// </summary>
        public static List<string> OnboardOverlapStatusList
        {
            // Each read returns the cached list of crew status keys.
            get
            {
                // The list is built on first read from the keys of Assigned and OnBoard, and then
                // reused.
                _onboardStatusList ??= new List<string>()
                {
                    EnumsHelper.GetKeyValue<CrewStatus>(CrewStatus.Assigned),
                    EnumsHelper.GetKeyValue<CrewStatus>(CrewStatus.OnBoard)
                };

                // This is the same shared instance on every call after the first.
                return _onboardStatusList;
            }
        }
    }
}
