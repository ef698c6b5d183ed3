/*
 * Defines the string keys that screens use to name the values they pass to one another during
 * navigation. They sit in one static class so the sending and receiving code can refer to the same
 * member instead of typing the text twice. Most values come from nameof, so each equals its
 * member's identifier. A few are literals, and some of those differ from the member name in
 * spelling, case or wording. Two pairs of members share the same text. The class has no methods
 * and no instance state, and its region blocks only group members in the editor.
 */
using System;

namespace EvraTo.Framework.Common
{
    /// <summary>
    /// Single source of truth for all navigation/parameter keys.
    /// </summary>
    public static class NavigationParameterConstant
    {
        #region Supplier
        /// <summary>
        /// nameof is resolved by the compiler to the identifier it names, so this value is the text
        /// "SupplierId". Renaming the member renames the key for every caller that goes through it.
        /// A place that spells "SupplierId" out by hand, or a value already stored under that text,
        /// would then no longer match.
        /// </summary>
        public const string SupplierId = nameof(SupplierId);
        #endregion

        #region Recovery
        /// <summary>
        /// These members are const, so the compiler copies each string into every assembly that
        /// references it. After changing a value, rebuild each assembly that uses it, or that
        /// assembly keeps sending or looking up the old text.
        /// </summary>
        public const string RecoveryList = nameof(RecoveryList);
        #endregion

        #region FundRequest
        /// <summary>
        /// The text is "FundRequestId". It is separate from VesModuleAssociation, which appears
        /// further down in a region named for fund requests, so each value is carried under its own
        /// key.
        /// </summary>
        public const string FundRequestId = nameof(FundRequestId);
        #endregion

        #region SupplierName
        /// <summary>
        /// SupplierName, SupplierId and SupplierList are three separate texts. A screen that needs
        /// the name and the id together must put two entries into its parameters under these two
        /// keys.
        /// </summary>
        public const string SupplierName = nameof(SupplierName);
        #endregion

        #region SupplierList
        public const string SupplierList = nameof(SupplierList);
        #endregion
        #region CrewMobRecommendation
        /// <summary>
        /// A region has no effect on the compiled class, so Amount is not tied to the screen its
        /// region names. Any screen can pass or read a value under the text "Amount".
        /// </summary>
        public const string Amount = nameof(Amount);
        #endregion

        #region AdvancePortPartSystAreaSetting

        /// <summary>
        /// This literal is in lower camel case, so the key is "vesselPartId" and not the
        /// "VesselPartId" that nameof would produce. C# string equality is case-sensitive, so the
        /// two texts are different. Both ends of a navigation should reference this member rather
        /// than retype the text.
        /// </summary>
        public const string VesselPartId = "vesselPartId";

        #endregion

        #region CrewMobOnboardDocSubmission

        /// <summary>
        /// The text is "CrewDocumentName". It is distinct from DocumentId, DocumentType and the
        /// other document keys below, so a screen expecting a name will not find a value sent under
        /// one of those.
        /// </summary>
        public const string CrewDocumentName = nameof(CrewDocumentName);

        #endregion

        #region NearMissRequest
        /// <summary>
        /// The text is "FindingId". The near-miss screens later also use SourceId, which is a
        /// different key, so a finding id sent under one cannot be read under the other.
        /// </summary>
        public const string FindingId = nameof(FindingId);
        #endregion

        #region JsaList

        /// <summary>
        /// LinkedRequisition, LinkedJsaList and LinkedWorkOrders each carry a separate value. A JSA
        /// screen that needs all three linked sets receives three entries, one under each text.
        /// </summary>
        public const string LinkedRequisition = nameof(LinkedRequisition);
        public const string LinkedJsaList = nameof(LinkedJsaList);
        public const string LinkedWorkOrders = nameof(LinkedWorkOrders);
        /// <summary>
        /// StartDate and EndDate are one of several date-range pairs. DateFrom/DateTo,
        /// FromDate/ToDate and TaskStartDate/TaskEndDate are all different texts, so the sender and
        /// the receiver must use the same pair. For example, a value put under "StartDate" is not
        /// found under "FromDate".
        /// </summary>
        public const string StartDate = nameof(StartDate);
        public const string EndDate = nameof(EndDate);
        public const string PortId = nameof(PortId);
        /// <summary>
        /// AttachmentParameters ("AttachmentParameters") and Attachments ("Attachments") are
        /// separate entries. One carries the attachment settings and the other carries the
        /// attachment items, and neither can be read through the other.
        /// </summary>
        public const string AttachmentParameters = nameof(AttachmentParameters);
        public const string Attachments = nameof(Attachments);

        #endregion
        #region VesselInfoListing

        /// <summary>
        /// This literal equals the member name, so it currently behaves like nameof. It will not
        /// follow a rename of the member, though: the key text stays "CertificateName" until the
        /// literal itself is edited.
        /// </summary>
        public const string CertificateName = "CertificateName";

        #endregion

        /// <summary>
        /// Declared outside any region; its text "Validity" matches the member name and, as a
        /// literal, stays fixed if the member is renamed.
        /// </summary>
        public const string Validity = "Validity";

        #region Flag Registry List

        public const string DateFrom = nameof(DateFrom);
        /// <summary>
        /// The text is "OnRefreshComplete", which does not resemble the member name. A receiver
        /// that looks up "RefreshAction" finds nothing, so both ends must use this member.
        /// </summary>
        public const string RefreshAction = "OnRefreshComplete";
        public const string DateTo = nameof(DateTo);
        #endregion

        /// <summary>
        /// Catalogue validation has two separate keys: "ValidateCatalogueResponse" here and
        /// "ValidateCatalogueRequest" further down. A value stored under one is not visible under
        /// the other.
        /// </summary>
        public const string ValidateCatalogueResponse = nameof(ValidateCatalogueResponse);
        public const string IsAcknowledged = nameof(IsAcknowledged);

        #region Attachment

        /// <summary>
        /// This region is named Attachment, and a second region with the same name appears further
        /// down. Repeated region names are allowed and change nothing, so PorId and
        /// IsAttachmentTabModeEnable are ordinary members of the class.
        /// </summary>
        public const string PorId = nameof(PorId);

        #endregion

        #region StandingOrderRequisitionList
        /// <summary>
        /// The text is "ValidateCatalogueRequest". It pairs with ValidateCatalogueResponse above,
        /// and the two are never the same key.
        /// </summary>
        public const string ValidateCatalogueRequest = nameof(ValidateCatalogueRequest);
        #endregion

        #region Guidelines
        /// <summary>
        /// The text is "VesselGuidelines". It is not shared with any other member, so guideline
        /// data reaches a receiver only through this key.
        /// </summary>
        public const string VesselGuidelines = nameof(VesselGuidelines);
        #endregion

        #region Component Header

        /// <summary>
        /// IsFromComponent gives "IsFromComponent", which differs from the lower-cased
        /// isFromComponentsView near the end of the class. The two carry separate flags.
        /// </summary>
        public const string IsFromComponent = nameof(IsFromComponent);
        public const string ComponentHeader = nameof(ComponentHeader);
        /// <summary>
        /// This is a literal that matches its member name, so it stays "IsFromScheduledTask" even
        /// if the member is renamed. Its neighbors use nameof and would follow a rename.
        /// </summary>
        public const string IsFromScheduledTask = "IsFromScheduledTask";
        /// <summary>
        /// The member name has a Constant suffix that the text lacks: the value is
        /// "SelectedItemChanged". A text search for that string finds only the literal here, so
        /// search for the member name to find the code that uses it.
        /// </summary>
        public const string SelectedItemChangedConstant = "SelectedItemChanged";

        #endregion

        /// <summary>
        /// These four literals keep the Key suffix inside the text. For example, the value is
        /// "DescriptionKey", not "Description", so each suffixed key is distinct from any
        /// unsuffixed key with the same stem.
        /// </summary>
        public const string DescriptionKey = "DescriptionKey";
        /// <summary>
        /// MaxFileUploadCountKey and FileUploadedCountKey are separate entries. A screen that
        /// limits uploads must receive both the maximum and the current count under these two
        /// texts.
        /// </summary>
        public const string MaxFileUploadCountKey = "MaxFileUploadCountKey";
        public const string FileUploadedCountKey = "FileUploadedCountKey";
        public const string FileFilterKey = "FileFilterKey";

        #region  Work order line details notification

        /// <summary>
        /// The keys in this region are literals with a Key suffix, except IsVesselDescription,
        /// whose text "IsVesselDescription" has no suffix. Use the member rather than assume the
        /// pattern.
        /// </summary>
        public const string LastExpiryDateKey = "LastExpiryDateKey";
        public const string IsReopenWorkOrderKey = "IsReopenWorkOrderKey";
        public const string RAStatusKey = "RAStatusKey";
        public const string IsVesselDescription = "IsVesselDescription";
        public const string IsCompletionDateChangedKey = "IsCompletionDateChangedKey";

        #endregion

        /// <summary>
        /// The text is "ImageSourceKey". Like the other literals it does not follow a rename of the
        /// member.
        /// </summary>
        public const string ImageSourceKey = "ImageSourceKey";
        public const string IsVesselClickedKey = "IsVesselClickedKey";

        #region Index Constants

        /// <summary>
        /// The Key-suffixed texts in this region, such as "IsMapJobKey", are distinct from every
        /// unsuffixed member. "IsMapJobKey" and a hypothetical "IsMapJob" would be separate
        /// entries.
        /// </summary>
        public const string IsMapJobKey = "IsMapJobKey";
        public const string ParentComponentIdKey = "ParentComponentIdKey";
        public const string IsParameterTabVisibleKey = "IsParameterTabVisibleKey";
        public const string CopyJobKey = "CopyJobKey";
        public const string IsMapSpareKey = "IsMapSpareKey";
        public const string IsComponentJobKey = "IsComponentJobKey";
        /// <summary>
        /// This is distinct from IsComponentView further down. This text is "IsComponentViewKey"
        /// and that one is "IsComponentView", so a flag set under one is not read through the
        /// other.
        /// </summary>
        public const string IsComponentViewKey = "IsComponentViewKey";
        public const string SystemAreaKey = "SystemAreaKey";
        /// <summary>
        /// Unlike its Key-suffixed neighbors, this uses nameof without a suffix, so its text is
        /// plain "JobId".
        /// </summary>
        public const string JobId = nameof(JobId);
        public const string ActivityListKey = "ActivityListKey";
        public const string JobIdListKey = "JobIdListKey";

        #endregion

        #region vessel Configuration

        /// <summary>
        /// The text is "CoyId". It is separate from CompanyId, WarehouseCoyId and InvoicedCoyId
        /// further down, so each company id is passed under its own key.
        /// </summary>
        public const string CoyId = nameof(CoyId);

        #endregion

        /// <summary>
        /// This literal, "ParentId", is distinct from FormParentId and ParentComponentIdKey. A
        /// generic parent id and a more specific parent id do not overwrite each other.
        /// </summary>
        public const string ParentId = "ParentId";

        #region Environment Reporting

        /// <summary>
        /// This literal's text is "CheckList". It is different from ConditionList and
        /// ConditionStandardsList, which come from nameof.
        /// </summary>
        public const string CheckList = "CheckList";
        public const string SelectedPermit = "SelectedPermit";
        /// <summary>
        /// MappedCompanies gives "MappedCompanies". MappedFleets and MappedVesselInventoryIds
        /// further down are separate keys.
        /// </summary>
        public const string MappedCompanies = nameof(MappedCompanies);
        /// <summary>
        /// HasAlertTab and HasServiceTab here, and HasAgentTab and HasCompaniesTab after the next
        /// regions, are four separate texts. Each tab flag travels under its own key.
        /// </summary>
        public const string HasAlertTab = nameof(HasAlertTab);
        public const string HasServiceTab = nameof(HasServiceTab);

        #endregion

        #region Vessel info view
        /// <summary>
        /// The text is "IsVesselView". It is not the same key as IsVesselClickedKey or
        /// IsVesselDescription.
        /// </summary>
        public const string IsVesselView = nameof(IsVesselView);
        #endregion
        #region Attachments

        /// <summary>
        /// This sits in a region named Attachments. That region is different from the Attachment
        /// regions, though the grouping has no effect on the key.
        /// </summary>
        public const string IsFromAddEditPortCall = nameof(IsFromAddEditPortCall);

        #endregion

        #region Port Planning

        /// <summary>
        /// IsFromPortPlanningHeader, IsFromSeaPassage and IsAdvancePortPlanning are separate
        /// port-planning flags. Only this one is built with nameof.
        /// </summary>
        public const string IsFromPortPlanningHeader = nameof(IsFromPortPlanningHeader);
        #endregion
        /// <summary>
        /// HasAgentTab and HasCompaniesTab are declared outside any region. They are ordinary
        /// members used like the tab flags in the Environment Reporting region.
        /// </summary>
        public const string HasAgentTab = nameof(HasAgentTab);
        public const string HasCompaniesTab = nameof(HasCompaniesTab);

        #region Chemical Growth
        /// <summary>
        /// Minimum and Maximum carry the bounds as two entries. A receiver that needs a range reads
        /// both, and each is absent unless the sender added it.
        /// </summary>
        public const string Minimum = nameof(Minimum);
        public const string Maximum = nameof(Maximum);
        #endregion

        #region HealthAssessment
        /// <summary>
        /// The text is "StandardId". ConditionStandardsList further down is a different key.
        /// </summary>
        public const string StandardId = nameof(StandardId);
        #endregion

        #region PortAlert
        /// <summary>
        /// The text is "PortAlert". PortAlertId below is a separate key, so the alert object and
        /// its id can be passed side by side.
        /// </summary>
        public const string PortAlert = nameof(PortAlert);
        #endregion

        #region OilQualityInformationLibraryListView

        /// <summary>
        /// MakerId, ModelId, ModelName and DesignerId are separate texts. IsFromMaker is a further
        /// key alongside them.
        /// </summary>
        public const string MakerId = nameof(MakerId);
        public const string IsFromMaker = nameof(IsFromMaker);
        public const string ModelId = nameof(ModelId);
        public const string ModelName = nameof(ModelName);
        public const string DesignerId = nameof(DesignerId);

        #endregion

        #region Critial Spares Advisor

        /// <summary>
        /// The text is "SearchRequest". WorkBasketResquest and the other request keys are different
        /// strings.
        /// </summary>
        public const string SearchRequest = nameof(SearchRequest);
        #endregion

        #region Inetrnational Paint Schemes

        /// <summary>
        /// SelectedCountries, SelectedPorts and SelectedRequest in the next regions are three
        /// distinct plural or singular texts.
        /// </summary>
        public const string SelectedCountries = nameof(SelectedCountries);

        #endregion

        #region Medical Check Manager

        public const string SelectedPorts = nameof(SelectedPorts);

        #endregion

        #region Agent Performance View

        public const string SelectedRequest = nameof(SelectedRequest);

        #endregion

        #region Medical Access Control

        /// <summary>
        /// The text is "HasAccessToMedicalManager". Like every member here it only names the entry
        /// and carries no value of its own.
        /// </summary>
        public const string HasAccessToMedicalManager = nameof(HasAccessToMedicalManager);

        #endregion

        #region JobDetailsEditTab

        public const string IsProceedVisible = nameof(IsProceedVisible);

        #endregion

        /// <summary>
        /// Both certificate action keys are literals with a Key suffix, "RestoreCertificateKey" and
        /// "ActivateDeactivateCertificateKey". They do not follow a rename of their members.
        /// </summary>
        public const string RestoreCertificateKey = "RestoreCertificateKey";
        public const string ActivateDeactivateCertificateKey = "ActivateDeactivateCertificateKey";

        #region Automations
        /// <summary>
        /// The text is "ConditionStandardsList". It is different from ConditionList and StandardId.
        /// </summary>
        public const string ConditionStandardsList = nameof(ConditionStandardsList);
        #endregion

        #region JobView

        /// <summary>
        /// The job-view keys in this region are literals with a Key suffix. IsRunningHoursKey,
        /// IsCalendarKey, IsRevolutionsKey and IsEventsKey are four separate entries, not one
        /// shared setting.
        /// </summary>
        public const string MaxValueKey = "MaxValueKey";
        /// <summary>
        /// CalendarTypeKey and CalendarTypeIdKey are distinct texts, so a calendar type object and
        /// its id do not overwrite each other.
        /// </summary>
        public const string CalendarTypeKey = "CalendarTypeKey";
        public const string CalendarTypeIdKey = "CalendarTypeIdKey";
        public const string SelectedJobKeyIntervalKey = "SelectedJobKeyIntervalKey";
        public const string IsRunningHoursKey = "IsRunningHoursKey";
        public const string IsCalendarKey = "IsCalendarKey";
        public const string IsRevolutionsKey = "IsRevolutionsKey";
        public const string IsEventsKey = "IsEventsKey";

        #endregion

        #region Maintenance Log
        /// <summary>
        /// The text is "NavigationSource". It is distinct from PopUpOrigin and
        /// ParentNavigationContext, which also describe where a navigation came from.
        /// </summary>
        public const string NavigationSource = nameof(NavigationSource);
        public const string IsOpenAddEquipmentMaintenaneLogView = nameof(IsOpenAddEquipmentMaintenaneLogView);
        public const string SeniorManagerAndDirectorDashboard = nameof(SeniorManagerAndDirectorDashboard);
        #endregion

        #region StandingWO

        /// <summary>
        /// IsStandingWO here and AddSWO/ViewSWO further down are separate keys.
        /// </summary>
        public const string IsStandingWO = nameof(IsStandingWO);
        public const string IsFromSpareMaintainerBulkImport = nameof(IsFromSpareMaintainerBulkImport);

        #endregion

        #region Counter Updates

        /// <summary>
        /// IsNoCounterKey and JobResourceDetailsKey are literals with a Key suffix, while JobTypeId
        /// beside them uses nameof without one.
        /// </summary>
        public const string IsNoCounterKey = "IsNoCounterKey";
        public const string JobResourceDetailsKey = "JobResourceDetailsKey";
        public const string JobTypeId = nameof(JobTypeId);

        #endregion

        #region Cerificate Management

        /// <summary>
        /// The certificate keys here mostly use nameof. ParentCertificateIdKey is the one literal,
        /// with text "ParentCertificateIdKey".
        /// </summary>
        public const string IsClosureClicked = nameof(IsClosureClicked);
        /// <summary>
        /// CertificateId and VesselCertificateId are different texts. VesselCertificateLogId and
        /// SelectedVesselCertificate further down add two more separate keys.
        /// </summary>
        public const string CertificateId = nameof(CertificateId);
        public const string VesselCertificateId = nameof(VesselCertificateId);
        public const string ParentCertificateIdKey = "ParentCertificateIdKey";
        public const string AuditLogDetails = nameof(AuditLogDetails);
        public const string CertificateCode = nameof(CertificateCode);
        /// <summary>
        /// ExtendedNumber ("ExtendedNumber") is not the same key as CertificateExtendedNumber
        /// ("CertificateExtendedNumber") declared after the next region. Sender and receiver must
        /// choose the same one.
        /// </summary>
        public const string ExtendedNumber = nameof(ExtendedNumber);
        public const string CertificateDetails = nameof(CertificateDetails);
        public const string CertificateSummary = nameof(CertificateSummary);

        #endregion

        #region PortAlert View 

        /// <summary>
        /// The text is "VesselId". RiskAssesssmentVesselId, WarehouseVesId and SelectedVesselKey
        /// are separate keys for vessel values in other screens.
        /// </summary>
        public const string VesselId = nameof(VesselId);
        public const string PortAlertId = nameof(PortAlertId);

        #endregion

        #region PortAlert List

        /// <summary>
        /// The port-alert list flags, from IsUnmapDialog to IsOverdue, are five separate entries.
        /// Each one is absent unless the sender adds it.
        /// </summary>
        public const string IsUnmapDialog = nameof(IsUnmapDialog);
        public const string StartPort = nameof(StartPort);
        public const string EndPort = nameof(EndPort);
        public const string HasOnlyPendingAlerts = nameof(HasOnlyPendingAlerts);
        public const string IsOverdue = nameof(IsOverdue);

        #endregion

        #region SaveReportCheckList
        /// <summary>
        /// The text is "ReportId". HazOccReportId further down has exactly the same text, so both
        /// members name one entry. A parameter set can hold only one value under it, and a value
        /// added through either member is read through either.
        /// </summary>
        public const string ReportId = "ReportId";
        public const string IaeId = nameof(IaeId);
        /// <summary>
        /// This literal's text is "SelectedAction". It is separate from SaveAction and
        /// ActionToBePerformed.
        /// </summary>
        public const string SelectedAction = "SelectedAction";
        #endregion

        /// <summary>
        /// The text is "CertificateExtendedNumber". It is distinct from ExtendedNumber in the
        /// certificate region.
        /// </summary>
        public const string CertificateExtendedNumber = nameof(CertificateExtendedNumber);

        #region PortPlanning

        /// <summary>
        /// The text is "IsFormSeaPassage", which differs from the member name IsFromSeaPassage in
        /// two letters. A receiver that retypes the member name as a string will not find the
        /// value, so both ends must reference this member.
        /// </summary>
        public const string IsFromSeaPassage = "IsFormSeaPassage";
        public const string IsAdvancePortPlanning = "IsAdvancePortPlanning";
        /// <summary>
        /// The text is "RecordContainingSearchText". SearchText, SearchTag and CurrentTextSearch
        /// are other, distinct search keys.
        /// </summary>
        public const string RecordContainingSearchText = nameof(RecordContainingSearchText);

        #endregion


        /// <summary>
        /// These keys are declared outside any region. The literals among them are fixed texts,
        /// while those using nameof follow their member names.
        /// </summary>
        public const string RaNoKey = "RaNoKey";
        public const string SelectedCrew = "SelectedCrew";
        public const string ParentNavigationIdKey = "ParentNavigationIdKey";
        public const string ChildItemNavigationIdKey = "ChildItemNavigationIdKey";
        /// <summary>
        /// The text is "SelectedVesselKey". It is distinct from SelectedVessel ("SelectedVessel")
        /// in the crew agreement region, so the two do not share a value.
        /// </summary>
        public const string SelectedVesselKey = "SelectedVesselKey";
        public const string SelectedIndex = "SelectedIndex";
        /// <summary>
        /// Here the Key suffix comes from nameof, giving "SelectedSpareIdKey". That text differs
        /// from SpareId, SpareIds and SelectedSpare.
        /// </summary>
        public const string SelectedSpareIdKey = nameof(SelectedSpareIdKey);
        public const string ManagementId = "ManagementId";
        public const string IsStoreKey = nameof(IsStoreKey);
        /// <summary>
        /// The text is "PartListKey". PartList ("PartList") in the bulk spare region is a different
        /// key.
        /// </summary>
        public const string PartListKey = nameof(PartListKey);
        public const string ComponentIdListKey = nameof(ComponentIdListKey);
        /// <summary>
        /// ComponentIdListKey and ComponentListKey are separate texts, one for ids and one for
        /// items. ComponentIdNames further down is a third key.
        /// </summary>
        public const string ComponentListKey = nameof(ComponentListKey);
        public const string ShowDeleteButtonKey = nameof(ShowDeleteButtonKey);
        #region Fleet Order
        /// <summary>
        /// This literal's text is "VesselName". VesselDetail, VesselOrderDetail and
        /// VesselHeaderEntity are different keys.
        /// </summary>
        public const string VesselName = "VesselName";
        public const string OrderStatusFilter = "OrderStatusFilter";
        public const string SequenceNo = "SequenceNo";
        public const string ChildCount = "ChildCount";
        public const string VesselDetail = nameof(VesselDetail);
        /// <summary>
        /// The text is "SelectedCountType". It is separate from ChildCount and SequenceNo above.
        /// </summary>
        public const string SelectedCountType = nameof(SelectedCountType);
        #endregion

        #region Work Order
        /// <summary>
        /// The text is "WorkOrderId". DefectWorkOrderId, WorkOrderHistoryId and HdwId are separate
        /// keys for other work order ids.
        /// </summary>
        public const string WorkOrderId = nameof(WorkOrderId);
        #endregion

        #region Work Order Line Details
        /// <summary>
        /// nameof copies the identifier exactly, including its lower-case first letter, so the key
        /// is "orderParamterKey". Any caller that types the text with different case or letters
        /// will not match.
        /// </summary>
        public const string orderParamterKey = nameof(orderParamterKey);
        public const string FilesToUpload = nameof(FilesToUpload);
        #endregion
        /// <summary>
        /// The text is "ComponentId". ComponentRunTimeId, TopLevelComponentIdKey and
        /// ParentComponentIdKey are other, distinct component id keys.
        /// </summary>
        public const string ComponentId = nameof(ComponentId);
        #region Vessel Components

        /// <summary>
        /// The text is "LocateComponent". LocateSystemArea further down is a separate key.
        /// </summary>
        public const string LocateComponent = nameof(LocateComponent);

        #endregion

        public const string PwhId = nameof(PwhId);

        #region jobId Navigation Showing Blue Bar

        /// <summary>
        /// Both literals in this region carry a Key suffix, "ComponentDetailKey" and
        /// "HseAssessmentKey". They are distinct from any key without the suffix.
        /// </summary>
        public const string ComponentDetailKey = "ComponentDetailKey";
        public const string HseAssessmentKey = "HseAssessmentKey";

        #endregion

        /// <summary>
        /// ComponentRunTimeId and CategoryId are declared outside a region. CategoryName and
        /// CategoryLevel elsewhere are separate keys.
        /// </summary>
        public const string ComponentRunTimeId = nameof(ComponentRunTimeId);
        public const string CategoryId = nameof(CategoryId);
        #region Site Type Management

        public const string SiteTypeId = nameof(SiteTypeId);
        public const string CategoryName = nameof(CategoryName);

        #endregion

        /// <summary>
        /// This literal's text is "OpenMemoTab". It does not follow a rename of the member.
        /// </summary>
        public const string OpenMemoTab = "OpenMemoTab";
        public const string ComponentCategory = nameof(ComponentCategory);

        #region  Job Description View

        /// <summary>
        /// This region mixes literal Key-suffixed texts with nameof texts. TopLevelComponentNameKey
        /// is a literal and TopLevelComponentIdKey uses nameof, but both produce text equal to
        /// their member names.
        /// </summary>
        public const string IsJobDetailsKey = "IsJobDetailsKey";
        public const string JobNameKey = "JobNameKey";
        public const string SelectedVesselComponent = nameof(SelectedVesselComponent);
        /// <summary>
        /// The spacing in the declaration does not reach the value. nameof gives "IsNew", which
        /// differs from IsNewService and IsAdd.
        /// </summary>
        public const string  IsNew= nameof(IsNew);
        public const string TopLevelComponentNameKey = "TopLevelComponentNameKey";
        public const string TopLevelComponentIdKey = nameof(TopLevelComponentIdKey);
        /// <summary>
        /// IntervalTypeId and JobIntervalTypeId are two separate keys. A value stored under
        /// "IntervalTypeId" is not found under "JobIntervalTypeId".
        /// </summary>
        public const string IntervalTypeId = nameof(IntervalTypeId);
        public const string JobIntervalTypeId = nameof(JobIntervalTypeId);
        public const string HasHodApproved = nameof(HasHodApproved);
        /// <summary>
        /// The text is "JobType". JobTypeId in the counter region is a different key.
        /// </summary>
        public const string JobType = nameof(JobType);

        #endregion
        #region CBM Modal

        /// <summary>
        /// The text is "CBMParameters". It is distinct from the general Parameters key and from
        /// AttachmentParameters.
        /// </summary>
        public const string CBMParameters = nameof(CBMParameters);

        #endregion

        #region Transaction Closure 
        /// <summary>
        /// The text is "CommitErrorDescriptions". ValidationMessage further down is a separate key.
        /// </summary>
        public const string CommitErrorDescriptions = nameof(CommitErrorDescriptions);
        #endregion

        #region Snap Shot Editor
        public const string SeafarerName = nameof(SeafarerName);
        public const string SnapShotId = nameof(SnapShotId);

        #endregion

        #region Paramter History
        /// <summary>
        /// This literal is "ParamterDetails", which does not match the member name
        /// ParameterDetails. ParamterDetails below has the same text, so both members address a
        /// single entry and cannot carry different values in one navigation.
        /// </summary>
        public const string ParameterDetails = "ParamterDetails";
  

        #endregion
        #region Run time parameter execution details
        /// <summary>
        /// The text is "ParamterDetails", identical to ParameterDetails above. Either member reads
        /// or writes the same entry.
        /// </summary>
        public const string ParamterDetails = "ParamterDetails";
        #endregion
        #region CostSavingsEntryView
        /// <summary>
        /// The cost-saving keys CrewDetails, EquipmentDetails, SimultaneousJobsList and
        /// TransactionDate are four separate texts. Each must be added on its own by the sender.
        /// </summary>
        public const string CrewDetails = nameof(CrewDetails);
        public const string EquipmentDetails = nameof(EquipmentDetails);
        public const string SimultaneousJobsList = nameof(SimultaneousJobsList);
        public const string TransactionDate = nameof(TransactionDate);
        #endregion
        #region Crew Agreement List View
        /// <summary>
        /// The text is "SelectedVessel". It differs from SelectedVesselKey and
        /// SelectedVesselComponent.
        /// </summary>
        public const string SelectedVessel = nameof(SelectedVessel);
        public const string CheckForVesselCoy = nameof(CheckForVesselCoy);
        public const string UserMenuType = nameof(UserMenuType);
        #endregion

        #region Crew Change History View
        /// <summary>
        /// OldLocationId and OldLocationName travel as two entries. LocationId and LocationIds
        /// further down are separate keys.
        /// </summary>
        public const string OldLocationId = nameof(OldLocationId);
        public const string OldLocationName = nameof(OldLocationName);
        public const string WorkAndRestDetails = nameof(WorkAndRestDetails);
        #endregion

        #region Hourly Cost Entry
        /// <summary>
        /// The text is "SelectedSpares", plural. SelectedSpare, a singular literal in the next
        /// region, is a different key.
        /// </summary>
        public const string SelectedSpares = nameof(SelectedSpares);
        public const string SparesList = nameof(SparesList);
        public const string ConditionList = nameof(ConditionList);
        public const string IsCrewHoursRecordsChanged = nameof(IsCrewHoursRecordsChanged);
        #endregion

        #region Spare Cost Variance
        /// <summary>
        /// This literal's text is "SelectedSpare". It is distinct from SelectedSpares and
        /// SelectedSpareIdKey.
        /// </summary>
        public const string SelectedSpare = "SelectedSpare";
        #endregion
 #region CommercialDataMasterListView
        /// <summary>
        /// The text is "SelectedCell". Its region line is not indented like the others, which
        /// changes nothing in the compiled class.
        /// </summary>
        public const string SelectedCell = nameof(SelectedCell); 
        #endregion
        #region Crew Certification List
        /// <summary>
        /// The text is "DueDate". PreviousDueDate further down is a separate key.
        /// </summary>
        public const string DueDate = nameof(DueDate);
        #endregion

        #region Crew Lock Down List
        /// <summary>
        /// These literals give "FromDate" and "ToDate". They are not the same keys as DateFrom and
        /// DateTo in the flag registry region.
        /// </summary>
        public const string FromDate = "FromDate";
        public const string ToDate = "ToDate";
        #endregion
        public const string TotalHours = "TotalHours";
        public const string JobDescription = "JobDescription";

        #region Crew Planning Matrix
        /// <summary>
        /// This literal's text is "JobKey". It is unrelated to JobId and JobNameKey.
        /// </summary>
        public const string JobKey = "JobKey";
        #endregion

        #region Crew Observations
        /// <summary>
        /// The text is "wrkId", starting with a lower-case letter, while the member is WrkId. WktId
        /// further down gives "WktId", a different key.
        /// </summary>
        public const string WrkId = "wrkId";
        public const string LogbookTypeId = "LogbookTypeId";
        public const string LogbookTypeName = "LogbookTypeName";
        /// <summary>
        /// The member name and text are both "wktDat". The identifier starts lower case, so the
        /// text does too.
        /// </summary>
        public const string wktDat = "wktDat";
        /// <summary>
        /// nameof copies the member's spelling exactly, giving "OldCrewDeatils". NewCrewDeatils
        /// below follows the same spelling, so the pair matches only when both ends use these
        /// members.
        /// </summary>
        public const string OldCrewDeatils = nameof(OldCrewDeatils);

        #endregion
        #region DefectCOC
        public const string SpareIds = nameof(SpareIds);
        /// <summary>
        /// SpareIds and SpareId are different texts. A list of ids and a single id can be passed
        /// side by side.
        /// </summary>
        public const string SpareId = nameof(SpareId);
        #endregion
#region CreateAssessment
        public const string NewCrewDeatils = nameof(NewCrewDeatils);
        /// <summary>
        /// The text is "FromOffice". It is separate from the IsFrom... flags elsewhere in the
        /// class.
        /// </summary>
        public const string FromOffice = nameof(FromOffice);
        #endregion
        #region CatalogueSchedulerList
        public const string ScheduleTaskId = nameof(ScheduleTaskId);
        #endregion
        #region JSARequestViewModel
        public const string HazardDetails = nameof(HazardDetails);
        /// <summary>
        /// The text is "SharedObject". It is distinct from every specific object key here, so a
        /// receiver must read this entry by this member.
        /// </summary>
        public const string SharedObject = nameof(SharedObject);
        public const string UserMenuItemParam = nameof(UserMenuItemParam);
        public const string WorkOrderStatusId = nameof(WorkOrderStatusId);
        #endregion
        #region JSAHazardsAndControlMeasureRequestViewModel

        /// <summary>
        /// The hazard keys ActiveHazards, CanDelete, PopUpOrigin, SelectedHazard and IsInEditMode
        /// are separate texts. HazardDetails above is another.
        /// </summary>
        public const string ActiveHazards = nameof(ActiveHazards);
        public const string CanDelete = nameof(CanDelete);
        public const string PopUpOrigin = nameof(PopUpOrigin);
        public const string SelectedHazard = nameof(SelectedHazard);
        /// <summary>
        /// The text is "IsInEditMode". It differs from IsEditMode ("IsEditMode") and InEditMode
        /// ("InEditMode"), which are also in this class, so an edit flag set under one is not seen
        /// under the others.
        /// </summary>
        public const string IsInEditMode = nameof(IsInEditMode);
        #endregion

        #region RiskAssessmentLibraryLandingViewModel
        /// <summary>
        /// The text is "RiskAssesssmentVesselId", copied exactly from the member by nameof. It is a
        /// separate key from VesselId.
        /// </summary>
        public const string RiskAssesssmentVesselId = nameof(RiskAssesssmentVesselId);
        public const string MaxHazardNumber = nameof(MaxHazardNumber);
        #endregion

        #region Vessel Job Step Inspection

        /// <summary>
        /// SelectedOfficeReview and EditReportWorkDone are two separate keys for the inspection
        /// screens.
        /// </summary>
        public const string SelectedOfficeReview = nameof(SelectedOfficeReview);
        public const string EditReportWorkDone = nameof(EditReportWorkDone);

        #endregion

        #region Office Health Management

        /// <summary>
        /// The text is "AccountingCompanyId". AccountingCompanyName further down is a separate key.
        /// </summary>
        public const string AccountingCompanyId = nameof(AccountingCompanyId);

        #endregion
        #region Vessel Info
        public const string FrmID = nameof(FrmID);
        #endregion
        #region Spare Barcoding Creation
        public const string Barcodes = nameof(Barcodes);
        /// <summary>
        /// The text is "IsEditMode". IsInEditMode and InEditMode are different keys.
        /// </summary>
        public const string IsEditMode = nameof(IsEditMode);
        public const string IsActive = nameof(IsActive);
        #endregion

        #region Profile
        /// <summary>
        /// The text is "IsMultiSelectComponent". IsSingleSelect in the file browse region is a
        /// separate key.
        /// </summary>
        public const string IsMultiSelectComponent = nameof(IsMultiSelectComponent);
        #endregion

        #region AI_TBM_Intelligent_Maintenance
        public const string WorkOrderHistoryId = nameof(WorkOrderHistoryId);
        #endregion
        #region NonConformityOverView
        public const string IsService = nameof(IsService);
        /// <summary>
        /// The text is "IsComponentView". It is not the same key as IsComponentViewKey
        /// ("IsComponentViewKey").
        /// </summary>
        public const string IsComponentView = nameof(IsComponentView);
        #endregion
        public const string SelectedAttachment = nameof(SelectedAttachment);
        #region BulkSpareEdit
        /// <summary>
        /// LocationId and LocationIds are distinct texts for a single id and a list.
        /// </summary>
        public const string LocationId = nameof(LocationId);
        public const string LocationIds = nameof(LocationIds);
        #endregion
        #region PurchaseOrder
        /// <summary>
        /// This literal's text is "OrderNumber". OrderNo, OrderId and OrderLineNumbers elsewhere
        /// are separate keys.
        /// </summary>
        public const string OrderNumber = "OrderNumber";
        public const string EpiId = nameof(EpiId);
        #endregion
        #region Requisition
        public const string PatIdOrderType = nameof(PatIdOrderType);
        public const string PatIdOrderPriority = nameof(PatIdOrderPriority);
        /// <summary>
        /// The text is "VesselTypeId". Like the other requisition keys here it is taken from the
        /// member name by nameof.
        /// </summary>
        public const string VesselTypeId = nameof(VesselTypeId);
        public const string CurrencyName = nameof(CurrencyName);
        public const string OrderType = nameof(OrderType);
        #endregion
        #region NAVIGATEORDERLIEN
        /// <summary>
        /// The text is "NavigateToOrderLine". NavigateSelectedTab is a different navigation key.
        /// </summary>
        public const string NavigateToOrderLine = nameof(NavigateToOrderLine);
        #endregion
        #region SpareOverView
        public const string FromSelectComponent = nameof(FromSelectComponent);
        #endregion

        #region Spare Monitoring
        /// <summary>
        /// The text is "VesselInventoryId". MappedVesselInventoryIds is a separate key for a list.
        /// </summary>
        public const string VesselInventoryId = nameof(VesselInventoryId);
        #endregion

        #region CommitAddCorrectiveAction
        /// <summary>
        /// The text is "ImgAttachments". It differs from Attachments and SelectedAttachment.
        /// </summary>
        public const string ImgAttachments = nameof(ImgAttachments);
        #endregion

        #region SpareSelection
        public const string TrialId = nameof(TrialId);
        #endregion
        #region Freight Order List

        /// <summary>
        /// The text is "FreightOrderNumber". OrderNumber is a different key.
        /// </summary>
        public const string FreightOrderNumber = nameof(FreightOrderNumber);

        #endregion

        #region ReportDetailsSave

        public const string ShowThumbnails = nameof(ShowThumbnails);

        #endregion

        public const string ChangeSystemArea = nameof(ChangeSystemArea);

        #region Defect Rii
        /// <summary>
        /// This region and a later one are both named Defect Rii. Repeated names are allowed and do
        /// not merge or rename anything.
        /// </summary>
        public const string VesselCertificateLogId = nameof(VesselCertificateLogId);
        public const string VesselDischargeId = nameof(VesselDischargeId);
        public const string DischargeType = nameof(DischargeType);
        #endregion

        #region ApprovedVendorSaveVendorListView
        /// <summary>
        /// ModId and DocumentCategory are separate entries in the vendor list region.
        /// </summary>
        public const string ModId = nameof(ModId);
        public const string DocumentCategory = nameof(DocumentCategory);
        #endregion

        #region Attachment
        /// <summary>
        /// This second Attachment region holds IsAttachmentTabModeEnable. The text is
        /// "IsAttachmentTabModeEnable", separate from IsAttachmentsTabSelected.
        /// </summary>
        public const string IsAttachmentTabModeEnable = nameof(IsAttachmentTabModeEnable);
        #endregion
        #region Approving Defect Work Order
        /// <summary>
        /// DefectWorkOrderId and DefectCOCId are different texts. DefectIds further down is another
        /// key for a list of defect ids.
        /// </summary>
        public const string DefectWorkOrderId = nameof(DefectWorkOrderId);
        public const string DefectCOCId = nameof(DefectCOCId);
        public const string SelectedDefect = nameof(SelectedDefect);
        #endregion

        #region Vessel Document
        /// <summary>
        /// The text is "DocumentType". DocumentCategory and DocumentFilter are different keys.
        /// </summary>
        public const string DocumentType = nameof(DocumentType);
        #endregion

        #region Damage Form
        public const string DamageFormLabel = nameof(DamageFormLabel);
        #endregion
        #region Verification Document
        /// <summary>
        /// The verification document keys give texts equal to their member names.
        /// FormParentId/FormParentTable and FormGroupId/FormGroupTable form two id-and-table pairs,
        /// so a receiver needs both entries of a pair.
        /// </summary>
        public const string DocumentId = nameof(DocumentId);
        public const string FormParentId = nameof(FormParentId);
        public const string FormParentTable = nameof(FormParentTable);
        public const string FormGroupId = nameof(FormGroupId);
        public const string FormGroupTable = nameof(FormGroupTable);
        public const string IsDataMigrationRequired = nameof(IsDataMigrationRequired);
        public const string ReportFormParameters = nameof(ReportFormParameters);
        public const string SelectedHSE = nameof(SelectedHSE);
        public const string PreviousDueDate = nameof(PreviousDueDate);
        #endregion

        #region Defect
        /// <summary>
        /// TaskName, TaskBreakdownList, TaskBreakdownId and SelectedTask are four separate texts.
        /// SelectedTaskId further down is yet another key.
        /// </summary>
        public const string TaskName = nameof(TaskName);
        public const string TaskBreakdownList = nameof(TaskBreakdownList);
        public const string TaskBreakdownId = nameof(TaskBreakdownId);

        public const string SelectedTask = nameof(SelectedTask);
        #endregion
        #region Add Defect Rii Attachment

        /// <summary>
        /// The text is "DefectTaskId". It differs from TaskBreakdownId and SelectedTaskId.
        /// </summary>
        public const string DefectTaskId = nameof(DefectTaskId);

        #endregion

        #region Defect Work Order
        public const string DefectIds = nameof(DefectIds);
        public const string IsDefectWorkOrder = nameof(IsDefectWorkOrder);
        /// <summary>
        /// The text is "IsAdd". It is separate from IsAddSupplier and IsNew.
        /// </summary>
        public const string IsAdd = nameof(IsAdd);
        public const string BudgetOptionId = nameof(BudgetOptionId);
        #endregion

        #region Spare Demand
        /// <summary>
        /// MaximumActionDate and ActionDetail are separate entries for the spare demand screens.
        /// </summary>
        public const string MaximumActionDate = nameof(MaximumActionDate);
        public const string ActionDetail = nameof(ActionDetail);
        #endregion

        #region DefectAddWarranty Claim
        public const string ComponentSelectionMandatory = nameof(ComponentSelectionMandatory);
        /// <summary>
        /// The text is "MessengerToken". As with every key here, only the name is fixed and the
        /// entry's value is whatever the sender puts in.
        /// </summary>
        public const string MessengerToken = nameof(MessengerToken);
        public const string IsGuaranteeClaim = nameof(IsGuaranteeClaim);
        #endregion

        #region Approving Defect

        /// <summary>
        /// The text is "IsViewMode". IsInViewMode in the guarantee claim region is a separate key.
        /// </summary>
        public const string IsViewMode = nameof(IsViewMode);

        #endregion

        #region Vessel Module Fund Request

        /// <summary>
        /// The text is "VesModuleAssociation", taken exactly from the member name.
        /// </summary>
        public const string VesModuleAssociation = nameof(VesModuleAssociation);

        #endregion

        #region Component Tree

        /// <summary>
        /// The text is "ComponentTreeResponse". It is distinct from ComponentDetailKey and
        /// ComponentListKey.
        /// </summary>
        public const string ComponentTreeResponse = nameof(ComponentTreeResponse);

        #endregion
        /// <summary>
        /// The text is "SpareDetailId". SpareDetail ("SpareDetail") further down is a different
        /// key.
        /// </summary>
        public const string SpareDetailId = nameof(SpareDetailId);
        #region Defect Rii

        /// <summary>
        /// The text is "EstimatedCompletionDate". EstimatedRescheduleDate is a separate key.
        /// </summary>
        public const string EstimatedCompletionDate = nameof(EstimatedCompletionDate);

        #endregion

        #region Hazard Occurrence Update

        /// <summary>
        /// The text is "ReportId", the same as the ReportId member. Both members name one entry, so
        /// a value passed through either is read back through either.
        /// </summary>
        public const string HazOccReportId = "ReportId";
        /// <summary>
        /// The text is "HazOccId". HazOccActions further down is a separate key.
        /// </summary>
        public const string HazOccId = nameof(HazOccId);

        #endregion

        /// <summary>
        /// The text is "CanAddAttachmentInViewMode". CanEditView and CanDelete are different keys.
        /// </summary>
        public const string CanAddAttachmentInViewMode = nameof(CanAddAttachmentInViewMode);

        #region ParentNavigationTabs

        /// <summary>
        /// The text is "ParentNavigationContext". ParentNavigationIdKey is a separate key.
        /// </summary>
        public const string ParentNavigationContext = nameof(ParentNavigationContext);

        #endregion

        public const string IsForPostFixture = nameof(IsForPostFixture);
        public const string SelectedDocument = nameof(SelectedDocument);

        /// <summary>
        /// These keys are declared outside any region, and each gives its own member name as text.
        /// FormId here differs from EformId in the quick info region.
        /// </summary>
        public const string PjlId = nameof(PjlId);
        public const string PgrId = nameof(PgrId);
        public const string FormId = nameof(FormId);
        public const string TemplateId = nameof(TemplateId);
        public const string ClaimId = nameof(ClaimId);
        public const string Details = nameof(Details);
        /// <summary>
        /// The text is "WorkOrderRequest". WorkOrderId and WorkOrderName are separate entries.
        /// </summary>
        public const string WorkOrderRequest = nameof(WorkOrderRequest);

        #region DefectSpareAssignment

        public const string SpareDetail = nameof(SpareDetail);
        #endregion
        #region Vessel Order
        /// <summary>
        /// VesselOrderDetail and VoyageList are two entries. voyageListParameter near the end of
        /// the class is a different key.
        /// </summary>
        public const string VesselOrderDetail = nameof(VesselOrderDetail);
        public const string VoyageList = nameof(VoyageList);
        #endregion
        #region Add Speed Order View
        public const string AddSpeedOrderDetail = nameof(AddSpeedOrderDetail);

        #endregion
        #region Copy Component
        /// <summary>
        /// TopSystemAreaId and CopyComponent are separate texts. CopyJobKey is another key.
        /// </summary>
        public const string TopSystemAreaId = nameof(TopSystemAreaId);
        public const string CopyComponent = nameof(CopyComponent);
        #endregion

        public const string FormName = nameof(FormName);
        public const string IsGuaranteeClaimAccept = nameof(IsGuaranteeClaimAccept);
        public const string CharterId = nameof(CharterId);

        #region Defect Rii List
        /// <summary>
        /// The text is "VoyageActivity". ActivityId and ActivityName are different keys.
        /// </summary>
        public const string VoyageActivity = nameof(VoyageActivity);
        #endregion

        #region Fleet Onboard Training Report
        /// <summary>
        /// This region and the next are both named Fleet Onboard Training Report. The repeated name
        /// has no effect.
        /// </summary>
        public const string VoyId = nameof(VoyId);
        #endregion

        #region Fleet Onboard Training Report
        /// <summary>
        /// The text is "DeparementId", which differs from the member name DepartmentId. A receiver
        /// that types "DepartmentId" as a string will not find it. DepartmentName further down
        /// gives "DepartmentName", a separate key.
        /// </summary>
        public const string DepartmentId = "DeparementId";
        #endregion

        #region  Manning Authorities

        public const string StaffList = nameof(StaffList);
        /// <summary>
        /// PositionId, PosId and PosIdList are three different texts. The value for a position must
        /// be read under the same one the sender used.
        /// </summary>
        public const string PositionId = nameof(PositionId);
        #endregion
        #region CrewArchiveAdvanceView
        public const string PosId = nameof(PosId);
        #endregion
        #region 
        /// <summary>
        /// A #region with no name is valid. PpaId is an ordinary member whose text is "PpaId".
        /// </summary>
        public const string PpaId = nameof(PpaId);
        #endregion

        #region Add Defect Rii Attachment

        public const string VlkIdModule = nameof(VlkIdModule);
        #endregion
        /// <summary>
        /// The text is "IsFromOrderRequisitionKey", with the Key suffix coming from nameof.
        /// </summary>
        public const string IsFromOrderRequisitionKey = nameof(IsFromOrderRequisitionKey);

        #region Guarantee Claim
        /// <summary>
        /// IsInViewMode, IsInHistoryMode and IsChildSystemArea are separate flags. IsInViewMode
        /// differs from IsViewMode.
        /// </summary>
        public const string IsInViewMode = nameof(IsInViewMode);
        public const string IsChildSystemArea = nameof(IsChildSystemArea);
        public const string IsInHistoryMode = nameof(IsInHistoryMode);
        public const string IsOffHire = nameof(IsOffHire);
        /// <summary>
        /// The text is "LastUpdatedKey". It is produced by nameof and includes the suffix.
        /// </summary>
        public const string LastUpdatedKey = nameof(LastUpdatedKey);
        #endregion

        #region  Cargo Hold Management
        /// <summary>
        /// The text is "CurrentTextSearch". It differs from SearchText and
        /// RecordContainingSearchText.
        /// </summary>
        public const string CurrentTextSearch = nameof(CurrentTextSearch);
        #endregion

        #region Update Bunkering event

        /// <summary>
        /// CountryId and CountryName are two entries. SelectedCountries is a separate key for a
        /// list.
        /// </summary>
        public const string CountryId = nameof(CountryId);
        public const string CountryName = nameof(CountryName);
        public const string ActivityId = nameof(ActivityId);
        public const string BunkeringId = nameof(BunkeringId);
        /// <summary>
        /// SelectedEventTypeIds and SelectedStatusIds are distinct list keys. StatusId further down
        /// is a separate single-id key.
        /// </summary>
        public const string SelectedEventTypeIds = nameof(SelectedEventTypeIds);
        public const string SelectedStatusIds = nameof(SelectedStatusIds);
        public const string ActivityName = nameof(ActivityName);
        public const string PortName = nameof(PortName);
        public const string HasPortAgent = nameof(HasPortAgent);
        /// <summary>
        /// The text is "SelectedPortChanged". SelectedPorts is a different key.
        /// </summary>
        public const string SelectedPortChanged = nameof(SelectedPortChanged);
        #endregion

        #region DefectEditRiiRepair

        /// <summary>
        /// The text is "GetActiveLogs". It is produced by nameof like its neighbors.
        /// </summary>
        public const string GetActiveLogs = nameof(GetActiveLogs);

        #endregion

        public const string WorkBasketResquest = nameof(WorkBasketResquest);
        /// <summary>
        /// The text is "CategoryLevel". CategoryId and CategoryName are different keys.
        /// </summary>
        public const string CategoryLevel = nameof(CategoryLevel);

        #region Spare Order
        /// <summary>
        /// This literal's text is "SelectedRiskAssessment". It matches the member name but does not
        /// follow a rename.
        /// </summary>
        public const string SelectedRiskAssessment = "SelectedRiskAssessment";

        #endregion

        #region Defect Risk Assessment
        /// <summary>
        /// The text is "SystemAreaIds". SystemAreaKey and LocateSystemArea are separate keys.
        /// </summary>
        public const string SystemAreaIds = nameof(SystemAreaIds);

        /// <summary>
        /// This literal's text is "IsFromDefect". It is distinct from IsDefectWorkOrder and
        /// IsFromHotelDefectHod.
        /// </summary>
        public const string IsFromDefect = "IsFromDefect";
        #endregion
        #region Voyage Changes
        public const string SelectetalteFenChange = nameof(SelectetalteFenChange);
        #endregion

        #region JobSelection

        /// <summary>
        /// FleetIdentifier and FleetDescription are two entries. FleetId, FleetName and
        /// FleetDetails further down are separate keys.
        /// </summary>
        public const string FleetIdentifier = nameof(FleetIdentifier);
        public const string FleetDescription = nameof(FleetDescription);

        #endregion
        #region Defect Work Order
        /// <summary>
        /// The text is "RescheduleCount". RescheduleStatus and RescheduleRules are different keys.
        /// </summary>
        public const string RescheduleCount = nameof(RescheduleCount);
        #endregion
       #region Running Hours Saving Report
        public const string PercentageValue = nameof(PercentageValue);
        #endregion
        #region HMMIEfficiencyHistoryReport
        /// <summary>
        /// The missing space before the equals sign does not affect the value. nameof gives
        /// "MonthValue".
        /// </summary>
        public const string MonthValue= nameof(MonthValue);
        #endregion
        #region Add Spare System Area View
        public const string IsNewService = nameof(IsNewService);
        #endregion

        #region Port Fee Productivity
        public const string IsSeniority = nameof(IsSeniority);
        /// <summary>
        /// The text is "NoAssuptionList", which is missing a letter compared with the member name
        /// NoAssumptionList. Only code that references this member, or types that exact text,
        /// reaches the entry.
        /// </summary>
        public const string NoAssumptionList = "NoAssuptionList";
        #endregion
        #region StandingWORequest
        /// <summary>
        /// AddSWO and ViewSWO are separate keys, distinct from IsStandingWO.
        /// </summary>
        public const string AddSWO = nameof(AddSWO);
        public const string ViewSWO = nameof(ViewSWO);
        #endregion
        #region JobIdParameter

        /// <summary>
        /// This literal's text is "IsComponentCounterUpdated". It does not change if the member is
        /// renamed.
        /// </summary>
        public const string IsComponentCounterUpdated = "IsComponentCounterUpdated";
        #endregion
            /// <summary>
            /// The text is "Parameters". It is a separate entry from CBMParameters,
            /// AttachmentParameters and ReportFormParameters, so a generic parameter object does
            /// not overwrite them.
            /// </summary>
            public const string Parameters = nameof(Parameters);
       
 
        #region Index
        public const string IsFromVesselDashboard = nameof(IsFromVesselDashboard);
        public const string IsFromTechnicalManager = nameof(IsFromTechnicalManager);
        #endregion

        #region Page
        /// <summary>
        /// JSAStatus and JSAStatusList are distinct texts. They sit in regions named Page and View,
        /// and a second View region follows for SelectedMOCStatus.
        /// </summary>
        public const string JSAStatus = nameof(JSAStatus);
        #endregion      
        #region View
        public const string JSAStatusList = nameof(JSAStatusList);
        #endregion      
        #region View
        public const string SelectedMOCStatus = nameof(SelectedMOCStatus);
        #endregion       
        #region MOCList
        public const string IsMOCTypePermOpen = nameof(IsMOCTypePermOpen);
        #endregion     
        #region GenericAttachmentViewTabControl
        /// <summary>
        /// The text is "SubModule". SystemAreaOriginModule and VlkIdModule are different keys.
        /// </summary>
        public const string SubModule = nameof(SubModule);
        #endregion
       #region AttachmentsSearchDetailsView
        public const string SearchTag = nameof(SearchTag);
        #endregion
       #region ShellDashboardViewModel
        /// <summary>
        /// The text is "DctId". Like the other short id names it is taken from the member by
        /// nameof.
        /// </summary>
        public const string DctId = nameof(DctId);
        #endregion
        #region CheckListItemSelectionViewModel
        public const string CanEditView = nameof(CanEditView);
        #endregion

        #region Attachment Profile View
        /// <summary>
        /// The text is "AttachmentsProfileStatus". Status further down is a separate key.
        /// </summary>
        public const string AttachmentsProfileStatus = nameof(AttachmentsProfileStatus);
        #endregion 

        #region SpareBaseViewModel
         /// <summary>
         /// nameof ignores the spaces inside its parentheses, giving "CargoTanklist" with a
         /// lower-case l. C# strings are case-sensitive, so "CargoTankList" would be a different
         /// key.
         /// </summary>
         public const string  CargoTanklist = nameof( CargoTanklist);
         public const string CargoCapacityAndDimensions = nameof(CargoCapacityAndDimensions);

        #endregion 


        #region  CraneViewModel
        /// <summary>
        /// The text is "CraneDetails". It is produced by nameof like the cargo keys above.
        /// </summary>
        public const string CraneDetails = nameof(CraneDetails);
        #endregion 

        #region CustomisedStockCheckIndexView
        public const string AccountType = nameof(AccountType);
        /// <summary>
        /// The text is "TransactionId". TransactionTypeId and TransactionMonth are separate keys.
        /// </summary>
        public const string TransactionId = nameof(TransactionId);
        #endregion
        #region Customer Search View
        /// <summary>
        /// This literal's text is "IsSaleTypeCharterer". It matches the member name, but being a
        /// literal it does not follow a rename.
        /// </summary>
        public const string IsSaleTypeCharterer = "IsSaleTypeCharterer";

        #endregion
        /// <summary>
        /// The text is "InEditMode". It differs from IsInEditMode and IsEditMode.
        /// </summary>
        public const string InEditMode = nameof(InEditMode);
        public const string IsPurchase = nameof(IsPurchase);
        #region Crew Persons Profile View       
        /// <summary>
        /// CrewId and CrfId are different texts. TempCrewId further down is a third key, so a
        /// screen must read whichever one the sender used.
        /// </summary>
        public const string CrewId = nameof(CrewId);
        public const string CrfId = nameof(CrfId);
        public const string CrewForeName = nameof(CrewForeName);
        public const string CrewLastName = nameof(CrewLastName);
        #endregion

        #region CrewPersonProfileViewModel
        #region Tabs
        /// <summary>
        /// The nested regions that follow only arrange these tab-selection keys in the editor. Each
        /// key is still a plain member of the class, addressed with no nesting.
        /// </summary>
        public const string SelectPolicyAssignmentTab = nameof(SelectPolicyAssignmentTab);
        #endregion

        #region SubTabs
        
        #region General
        /// <summary>
        /// Most keys in this block start with "Select", but this one does not. Its text is
        /// "CoreCertificateCheckTab", so it cannot be found by the prefix.
        /// </summary>
        public const string CoreCertificateCheckTab = nameof(CoreCertificateCheckTab);
        public const string SelectMobilisationTab = nameof(SelectMobilisationTab);
        public const string SelectContractsTab = nameof(SelectContractsTab);
        public const string SelectBriefingsTab = nameof(SelectBriefingsTab);
        public const string SelectServiceHistoryTab = nameof(SelectServiceHistoryTab);
        public const string SelectDispensationTab = nameof(SelectDispensationTab);
        public const string SelectDocumentsTab = nameof(SelectDocumentsTab);
        public const string SelectBenefitsTab = nameof(SelectBenefitsTab);
        #endregion

        #region Personal
        public const string SelectGeneralTab = nameof(SelectGeneralTab);
        public const string SelectAddressAndContactsSubTab = nameof(SelectAddressAndContactsSubTab);
        public const string SelectAvailabilitySubTab = nameof(SelectAvailabilitySubTab);
        public const string SelectNextOfKinSubTab = nameof(SelectNextOfKinSubTab);
        #endregion


        #region Personel
        public const string SelectEmployeeTab = nameof(SelectEmployeeTab);
        public const string SelectAttributesSubTab = nameof(SelectAttributesSubTab);
        public const string SelectCrewPersonalNotes = nameof(SelectCrewPersonalNotes);
        public const string SelectContactHistory = nameof(SelectContactHistory);
        public const string SelectCrewNotificationSubTab = nameof(SelectCrewNotificationSubTab);
        #endregion

        #region Local
        public const string SelectPersonalDetailsLocalSubTab = nameof(SelectPersonalDetailsLocalSubTab);
        #endregion
        #region Training
        public const string SelectMobilisationHistoricalCheckListSubTab = nameof(SelectMobilisationHistoricalCheckListSubTab);
        public const string SelectMobilisationCheckListTabViewModel = nameof(SelectMobilisationCheckListTabViewModel);
        public const string SelectMobilisationTaskTab = nameof(SelectMobilisationTaskTab);
        public const string SelectSeagullLMSSubTab = nameof(SelectSeagullLMSSubTab);
        public const string SelectTrainingNeedsSubTab = nameof(SelectTrainingNeedsSubTab);
        /// <summary>
        /// These three start with "Selected" rather than "Select". The texts are, for example,
        /// "SelectedTrainingBookingSubTab", so a receiver must use the members themselves.
        /// </summary>
        public const string SelectedTrainingBookingSubTab = nameof(SelectedTrainingBookingSubTab);
        public const string SelectedLeaveLedgerSubTab = nameof(SelectedLeaveLedgerSubTab);
        /// <summary>
        /// The text is "SelectedTrainingTab". It is separate from SelectTrainingNeedsSubTab above.
        /// </summary>
        public const string SelectedTrainingTab = nameof(SelectedTrainingTab);
        #endregion


        #region Travel
        public const string SelectAttachmentsSubTab = nameof(SelectAttachmentsSubTab);
        public const string SelectEventsSubTab = nameof(SelectEventsSubTab);
        public const string SelectTravelSubTab = nameof(SelectTravelSubTab);
        #endregion


        #region Assignment History
        public const string SelectAssignmentHistorySubTab = nameof(SelectAssignmentHistorySubTab);
        public const string SelectTravelEventSubTab = nameof(SelectTravelEventSubTab);
        #endregion

        #region Performance
        public const string SelectVmsAppraisalsSubTab = nameof(SelectVmsAppraisalsSubTab);
        public const string SelectAppraisalsSubTab = nameof(SelectAppraisalsSubTab);
        public const string SelectReviewObjectivesSubTab = nameof(SelectReviewObjectivesSubTab);
        public const string SelectGenericAppraisalSubTab = nameof(SelectGenericAppraisalSubTab);
        public const string SelectFormalWarningSubTab = nameof(SelectFormalWarningSubTab);
        #endregion

        #region Assignment Review
        public const string SelectIncompatibilitySubTab = nameof(SelectIncompatibilitySubTab);
        public const string SelectCompatibilitySubTab = nameof(SelectCompatibilitySubTab);
        public const string SelectNTBRSubTab = nameof(SelectNTBRSubTab);
        public const string SelectAllotmentHistorySubTab = nameof(SelectAllotmentHistorySubTab);
        public const string SelectMedicalHistorySubTab = nameof(SelectMedicalHistorySubTab);
        public const string SelectHazoccRecordsSubTab = nameof(SelectHazoccRecordsSubTab);
        #endregion


        #region Education
        public const string SelectAssessmentSubTab = nameof(SelectAssessmentSubTab);
        public const string SelectMarlinsEnglishSubTab = nameof(SelectMarlinsEnglishSubTab);
        #endregion

        #region New Tab (Rev 2)
        public const string SelectRecruitmentTrackingSubTab = nameof(SelectRecruitmentTrackingSubTab);
        #endregion

        #region Logs
        public const string SelectSummaryTab = nameof(SelectSummaryTab);
        public const string SelectLogsTab = nameof(SelectLogsTab);
        #endregion
        #endregion
        #endregion

        #region CrewPersonProfileTabControl
        /// <summary>
        /// The text is "NavigateSelectedTab". It carries the tab choice as its own entry, apart
        /// from the Select... keys above.
        /// </summary>
        public const string NavigateSelectedTab = nameof(NavigateSelectedTab);
        #endregion

        #region Earnings And Deduction View
        public const string TypeEarningDeduction = nameof(TypeEarningDeduction);
        /// <summary>
        /// The text is "CurrencyId". CurrencyName and CoyCurrId are separate keys.
        /// </summary>
        public const string CurrencyId = nameof(CurrencyId);
        public const string TransactionTypeId = nameof(TransactionTypeId);
        public const string ActionId = nameof(ActionId);
        #endregion

        #region Crew Rank Update Module List
        public const string Period = nameof(Period);
        #endregion

        #region No Earnings Reconciliation List
        /// <summary>
        /// The text is "CloseTransactionResponse". It is taken from the member name.
        /// </summary>
        public const string CloseTransactionResponse = nameof(CloseTransactionResponse);
        #endregion

        #region AccountsComponents

        /// <summary>
        /// The text is "SelectedComponent". It differs from SelectedVesselComponent.
        /// </summary>
        public const string SelectedComponent = nameof(SelectedComponent);

        #endregion
        #region InspectionDetail
        public const string OahId = nameof(OahId);
        #endregion

        #region ResultWorkListView

        /// <summary>
        /// The inspection keys here mostly use nameof. SectionHierarchy is the one literal, with
        /// text "SectionHierarchy". InspectionId and InspectionIds are separate keys for one id and
        /// a list.
        /// </summary>
        public const string InspectionId = nameof(InspectionId);
        public const string InspectionTypeId = nameof(InspectionTypeId);
        public const string SectionId = nameof(SectionId);
        public const string SectionHierarchy = "SectionHierarchy";
        public const string RatingHeader = nameof(RatingHeader);
        public const string AreaId = nameof(AreaId);
        public const string InspectionIds = nameof(InspectionIds);
        #endregion

        #region PrintOptionConfiguration
        public const string IsSignOffDateLapsed = nameof(IsSignOffDateLapsed);
        #endregion

        #region DefectWorkOrder
         /// <summary>
         /// The extra indentation on these two lines has no effect. The texts are "IsSignOff" and
         /// "SelectedWorkOrder".
         /// </summary>
         public const string IsSignOff = nameof(IsSignOff);
         public const string SelectedWorkOrder = nameof(SelectedWorkOrder);
        #endregion

        #region EarningDeductionPostingListView
          /// <summary>
          /// The spaces around the identifier inside nameof are ignored, so the text is
          /// "TransactionMonth".
          /// </summary>
          public const string  TransactionMonth= nameof( TransactionMonth);
        #endregion

        #region CopySparesView
        public const string IsAddSupplier = nameof(IsAddSupplier);

        #endregion
        #region Common Navigation Constants
    
        #endregion
        /// <summary>
        /// The Common Navigation Constants region just above is empty. The members after it are
        /// declared outside any region.
        /// </summary>
        public const string IsDefaultSpareSelected = nameof(IsDefaultSpareSelected);
        public const string IsFromHotelDefectHod = nameof(IsFromHotelDefectHod);
        public const string IsFromReject = nameof(IsFromReject);

        public const string EmissionSource = nameof(EmissionSource);

        #region HoursOfRestnessFleetSummaryReport
        
        /// <summary>
        /// The fleet summary keys are seven separate texts, including FleetNameList for the list
        /// next to FleetName for one name.
        /// </summary>
        public const string FleetName = nameof(FleetName);
        public const string OfficeName = nameof(OfficeName);
        public const string DepartmentName = nameof(DepartmentName);
        public const string UserName = nameof(UserName);
        /// <summary>
        /// The text is "UserIdentifier". UserID, with a capital D, and UserName are separate keys.
        /// </summary>
        public const string UserIdentifier = nameof(UserIdentifier);
        public const string FleetDetails = nameof(FleetDetails);
        public const string FleetNameList = nameof(FleetNameList);
        #endregion

        public const string AuxName = nameof(AuxName);
        #region Confirm Add Defect Rii Repair Duration

        /// <summary>
        /// The text is "IsDeleteDefect". It is distinct from CanDelete and ShowDeleteButtonKey.
        /// </summary>
        public const string IsDeleteDefect = nameof(IsDeleteDefect);

        #endregion
        #region WeeklyHSEAssessmentMinutesDetail
        public const string WeeklyMinutesId = nameof(WeeklyMinutesId);
        /// <summary>
        /// The text is "PotentialMatchRequest". VesselHeaderEntity in the potential match region is
        /// a separate key.
        /// </summary>
        public const string PotentialMatchRequest = nameof(PotentialMatchRequest);
        #endregion
        public const string Title = nameof(Title);
        public const string ExportToExcel = nameof(ExportToExcel);

        #region  BulkSpareOrderEditView

        public const string MappedVesselInventoryIds = nameof(MappedVesselInventoryIds);
        /// <summary>
        /// The text is "PartList". It differs from PartListKey ("PartListKey") declared earlier.
        /// </summary>
        public const string PartList = nameof(PartList);
        public const string IsOrderLineViewClosing = nameof(IsOrderLineViewClosing);
        public const string IsFromSpare = nameof(IsFromSpare);
        public const string IsConsumable = nameof(IsConsumable);

        #endregion
        #region BulkOrderLineDetailsEdit
        public const string OrderLineNumbers = nameof(OrderLineNumbers);
        #endregion

        #region CrewBodyMeasurement

        /// <summary>
        /// IsFromEditSpares and IsEditSparesPopup are separate flags. They are unrelated to the
        /// CrewBodyMeasurement region name.
        /// </summary>
        public const string IsFromEditSpares = nameof(IsFromEditSpares);
        public const string IsEditSparesPopup = nameof(IsEditSparesPopup);
        #endregion
        public const string HazOccActions = nameof(HazOccActions);

        #region ObjectivesView
        public const string SelectedObjective = nameof(SelectedObjective);
        public const string IsReview = nameof(IsReview);
        /// <summary>
        /// The text is "ObjId". ObjectiveId in the training region is a different key.
        /// </summary>
        public const string ObjId = nameof(ObjId);

        #endregion

        #region QrInformationViewModel
        /// <summary>
        /// The text is "QrCodeType". It comes from the member name.
        /// </summary>
        public const string QrCodeType = nameof(QrCodeType);
        #endregion
        

        #region  TrainingNeedsAndApprovalSubTab
        public const string IsFromPerformance = nameof(IsFromPerformance);
        #endregion

        #region CrewMobilisationAppraisals
        public const string IsLastAppraisal = nameof(IsLastAppraisal);
        public const string IsSelfAppraisal = nameof(IsSelfAppraisal);

        #endregion

        #region CrewTrainingView
        public const string TrainingId = nameof(TrainingId);
        public const string ObjectiveId = nameof(ObjectiveId);
        public const string ObjectiveName = nameof(ObjectiveName);
        /// <summary>
        /// The text is "WktId". It differs from the lower-case literals "wrkId" and "wktDat".
        /// </summary>
        public const string WktId = nameof(WktId);
        public const string TrainingNeeds = nameof(TrainingNeeds);
        #endregion

        #region Crew Availability
        public const string AvailabiltyRequest = nameof(AvailabiltyRequest);
        #endregion

        #region  Training Need Approval
        public const string SetId = nameof(SetId);
        /// <summary>
        /// SetId and TrainingNeedsParameter are separate entries. TrainingNeeds is another key.
        /// </summary>
        public const string TrainingNeedsParameter = nameof(TrainingNeedsParameter);
        #endregion
        #region
        public const string IsCrewILORest = nameof(IsCrewILORest);
        #endregion

        /// <summary>
        /// The text is "OrderId". OrderNo and OrderNumber are different keys.
        /// </summary>
        public const string OrderId = nameof(OrderId);

        #region Component Job Results

        public const string RetrieveComponent = nameof(RetrieveComponent);
        public const string RetrieveJob = nameof(RetrieveJob);

        #endregion

        #region Action Approval

        /// <summary>
        /// These three approval keys are distinct texts taken from their member names.
        /// </summary>
        public const string PendingDialogParameter = nameof(PendingDialogParameter);
        public const string ApproveRequestParameter = nameof(ApproveRequestParameter);
        public const string ApproveTechRequestParameter = nameof(ApproveTechRequestParameter);

        /// <summary>
        /// The member names carry a SireAnalysis prefix that the texts drop. The keys are
        /// "QuarterParameter", "YearParameter" and "VersionParameter", so any sender using those
        /// plain texts addresses the same entries.
        /// </summary>
        public const string SireAnalysisQuarterParameter = "QuarterParameter";
        public const string SireAnalysisYearParameter = "YearParameter";
        public const string SireAnalysisVersionParameter = "VersionParameter";

        #endregion

        #region NearMiss/Impact
        /// <summary>
        /// The text is "SourceId". MlaIdSource and CommunicationEmailSource are different keys.
        /// </summary>
        public const string SourceId = nameof(SourceId);
        #endregion
        public const string MlaIdSource = nameof(MlaIdSource);
        public const string SystemAreaOriginModule = nameof(SystemAreaOriginModule);

        #region Quick Info
        /// <summary>
        /// EformId, EformTemplate, EformHistory and ReloadEformsHandler are four entries.
        /// ReloadEformsHandler holds whatever the sender supplies under that text.
        /// </summary>
        public const string EformId = nameof(EformId);
        public const string EformTemplate = nameof(EformTemplate);
        public const string EformHistory = nameof(EformHistory);
        public const string ReloadEformsHandler = nameof(ReloadEformsHandler);
        #endregion

        #region Order Requisition Home Page 
        public const string OutstandingPurchaseOrders = nameof(OutstandingPurchaseOrders);
        #endregion

        #region Part List View
        /// <summary>
        /// PartName, MakerReferenceNumber and ComponentIdNames are separate keys for the part list
        /// screen.
        /// </summary>
        public const string PartName = nameof(PartName);
        public const string MakerReferenceNumber = nameof(MakerReferenceNumber);
        public const string ComponentIdNames = nameof(ComponentIdNames);
        #endregion

        #region Certificate Bulk Update
        public const string SelectedVesselCertificate = nameof(SelectedVesselCertificate);
        #endregion

        #region Crew Cross Fleet Payroll
        /// <summary>
        /// TempCrewId is distinct from CrewId. UnsyncCrewMemberDetail and SyncCrewMemberDetail are
        /// two separate entries.
        /// </summary>
        public const string TempCrewId = nameof(TempCrewId);
        public const string UnsyncCrewMemberDetail = nameof(UnsyncCrewMemberDetail);
        public const string SyncCrewMemberDetail = nameof(SyncCrewMemberDetail);
        #endregion
        public const string RescheduleStatus = nameof(RescheduleStatus);

        #region   Scheduled Task Validation View
        /// <summary>
        /// FrequencyTypeId and FrequencyValue sit in two regions with the same name.
        /// FromFrequencyValue further down is a third, different key.
        /// </summary>
        public const string FrequencyTypeId = nameof(FrequencyTypeId);
        #endregion
        #region  Scheduled Task Validation View
        public const string FrequencyValue = nameof(FrequencyValue);
        #endregion
        public const string IsUnlinkRequisition = nameof(IsUnlinkRequisition);
        public const string ShowBlueRibbonActions = nameof(ShowBlueRibbonActions);
        /// <summary>
        /// The text is "IndicationTypeId". It comes from the member name.
        /// </summary>
        public const string IndicationTypeId = nameof(IndicationTypeId);
        public const string EstimatedRescheduleDate = nameof(EstimatedRescheduleDate);
        public const string PrimaryKeyCount = nameof(PrimaryKeyCount);

        #region WoOperationNumberView

        /// <summary>
        /// The text is "IsPDFFormat", keeping the member's upper-case letters.
        /// </summary>
        public const string IsPDFFormat = nameof(IsPDFFormat);

        #endregion

        #region Equipment
        public const string ShowMasterTree = nameof(ShowMasterTree);
        #endregion

        /// <summary>
        /// The text is "ScanPC". It is taken from the member name.
        /// </summary>
        public const string ScanPC = nameof(ScanPC);

        #region CompanyComplianceViewModel
        /// <summary>
        /// CompanyId and CompanyComplianceDetailId are separate entries. ComplianceId further down
        /// is another key.
        /// </summary>
        public const string CompanyId = nameof(CompanyId);
        public const string CompanyComplianceDetailId = nameof(CompanyComplianceDetailId);
        #endregion
        #region RoomAssignmentView
        /// <summary>
        /// The text is "Entity". VesselHeaderEntity and EntityCompanyName are different keys.
        /// </summary>
        public const string Entity = nameof(Entity);
        #endregion
        #region  Identified Spare Mapping View
        public const string IssueBatchRequest = nameof(IssueBatchRequest);
        #endregion
        #region Vessel Document List View
        /// <summary>
        /// The text is "SizeOfDocumentsAdded". It comes from the member name.
        /// </summary>
        public const string SizeOfDocumentsAdded = nameof(SizeOfDocumentsAdded);
        #endregion
        #region Crew changes use details
        public const string VdiId = nameof(VdiId);
        #endregion
        #region Spare Rating Tree
        public const string IsComponentRating = nameof(IsComponentRating);
        public const string IsAttachmentsTabSelected = nameof(IsAttachmentsTabSelected);
        #endregion
        /// <summary>
        /// The text is "MenuType". UserMenuType and UserMenuItemParam are separate keys.
        /// </summary>
        public const string MenuType = nameof(MenuType);

        #region ReportFormDataEntryWindow
        public const string ReportTypeList = nameof(ReportTypeList);
        #endregion
        #region LMADefectNotification
        public const string LocateSystemArea = nameof(LocateSystemArea);
        #endregion

        #region Purchase Order Supplier Discount List

        public const string DiscountDetail = nameof(DiscountDetail);

        #endregion

        #region  CrewMemoViewModel

        /// <summary>
        /// The text is "DetailsId". Details is a different key.
        /// </summary>
        public const string DetailsId = nameof(DetailsId);
        #endregion

        #region CrewBioDataList
        public const string PlateSheetNumber = nameof(PlateSheetNumber);
        public const string DrawingPosition = nameof(DrawingPosition);
        #endregion
        /// <summary>
        /// The text is "IncidentDate". IncidentCommon is a separate key.
        /// </summary>
        public const string IncidentDate = nameof(IncidentDate);
        #region CountryAlertManagerListView 

        /// <summary>
        /// Unlike its neighbors, this is a static field rather than a const, so its value is read
        /// at run time instead of being copied into callers at build time. It cannot serve as a
        /// switch case label or an attribute argument.
        /// </summary>
        public static string DeliveryLocation = nameof(DeliveryLocation);
        public const string ContinentId = nameof(ContinentId);
        public const string RegionId = nameof(RegionId);
        public const string CounrtyAlert = nameof(CounrtyAlert);
        /// <summary>
        /// The text is "IsCopy". CopyComponent and CopyJobKey are different keys.
        /// </summary>
        public const string IsCopy = nameof(IsCopy);

        #endregion

        #region HoleManagementDetail
        /// <summary>
        /// IsHMSelected and IsPISelected are separate flags, each under its own region.
        /// </summary>
        public const string IsHMSelected = nameof(IsHMSelected);
        #endregion

        #region PipeIssueView
        public const string IsPISelected = nameof(IsPISelected);
        #endregion

        #region MOCTaskList
        /// <summary>
        /// The text is "MOCTaskTemplate". TemplateId and TemplateViewModel are different keys.
        /// </summary>
        public const string MOCTaskTemplate = nameof(MOCTaskTemplate);
        #endregion

        public const string CrdId = nameof(CrdId);

        #region ImpactRecommendationStatusDetail
        public const string SaveAction = nameof(SaveAction);
        #endregion

        #region ShowReportFileView
        /// <summary>
        /// The member name ReportFileParamters and its text "ReportFileParameters" differ by one
        /// letter. The text is also distinct from ReportFormParameters.
        /// </summary>
        public const string ReportFileParamters = "ReportFileParameters";
        #endregion

        #region ImplementationAttributeListView
        /// <summary>
        /// FetchImplementationList and FilterImplementationList sit in two regions with the same
        /// name. They are separate keys.
        /// </summary>
        public const string FetchImplementationList = nameof(FetchImplementationList);
        #endregion

        #region ImplementationAttributeListView
        public const string FilterImplementationList = nameof(FilterImplementationList);
        #endregion

        #region AttributeListView
        /// <summary>
        /// ControlNameList and ParameterTypeList are separate list keys.
        /// </summary>
        public const string ControlNameList = nameof(ControlNameList);
        #endregion

        public const string ParameterTypeList = nameof(ParameterTypeList);

        #region VesselComponentImplementaionView
        public const string HierarchyTemplateId = nameof(HierarchyTemplateId);
        #endregion
        public const string PurchaseOrderStage = nameof(PurchaseOrderStage);

        /// <summary>
        /// The text is "SFICodeKey", with the Key suffix coming from nameof.
        /// </summary>
        public const string SFICodeKey = nameof(SFICodeKey);

        #region AddStockForClientViewModel
        public const string IsFinalSave = nameof(IsFinalSave);
        #endregion

        #region Custom File Browse
        public const string IsSingleSelect = nameof(IsSingleSelect);
        #endregion

        public const string ActionToBePerformed = nameof(ActionToBePerformed);

        #region  PurchaseBasketViewModel
        /// <summary>
        /// The purchase basket keys are six separate texts. SupplierOrderIds and
        /// SupplierOrderStatusId are a list key and a single-id key.
        /// </summary>
        public const string EntityPurchasingParameter = nameof(EntityPurchasingParameter);
        public const string EntityCompanyName = nameof(EntityCompanyName);
        public const string SupplierOrderIds = nameof(SupplierOrderIds);
        public const string SupplierOrderStatusId = nameof(SupplierOrderStatusId);
        public const string PurchaseBasketParameter = nameof(PurchaseBasketParameter);
        public const string DeliverToCompanyTypeId = nameof(DeliverToCompanyTypeId);
        #endregion

        public const string CommunicationEmailSource = nameof(CommunicationEmailSource);


        /// <summary>
        /// The text is "IsEmail". CommunicationEmailSource is a different key.
        /// </summary>
        public const string IsEmail = nameof(IsEmail);

        #region View
        /// <summary>
        /// ComplianceId, EosId and PsoId are separate keys in another region named View.
        /// </summary>
        public const string ComplianceId = nameof(ComplianceId);
        public const string EosId = nameof(EosId);
        public const string PsoId = nameof(PsoId);
        #endregion

        #region DayToDayServices
        public const string InvoicedCoyId = nameof(InvoicedCoyId);
        #endregion

        #region PaymentsReceiptViewModel
        /// <summary>
        /// The payments keys are four texts. ListOfSelectedInvoice differs from SelectedInvoice
        /// further down.
        /// </summary>
        public const string FunctionalCurrency = nameof(FunctionalCurrency);
        public const string ChartHeaderId = nameof(ChartHeaderId);
        public const string ListOfSelectedInvoice = nameof(ListOfSelectedInvoice);
        public const string IsPaid = nameof(IsPaid);
        #endregion
        
        #region Closing of Accounts
        /// <summary>
        /// GeneralLedgerCutoffDate, Invoices and DiffCompaniesSelected are separate entries for
        /// account closing.
        /// </summary>
        public const string GeneralLedgerCutoffDate = nameof(GeneralLedgerCutoffDate);
        public const string Invoices = nameof(Invoices);
        public const string DiffCompaniesSelected = nameof(DiffCompaniesSelected);
        #endregion

        #region NotesViewModel
        /// <summary>
        /// IsForEditDocument and RefreshDocumentList are distinct flags. RefreshList is another
        /// key.
        /// </summary>
        public const string IsForEditDocument = nameof(IsForEditDocument);
        public const string RefreshDocumentList = nameof(RefreshDocumentList);
        #endregion

        /// <summary>
        /// QuestionId, QuestionFor and UpdateQuestionList are three entries, declared outside any
        /// region.
        /// </summary>
        public const string QuestionId = nameof(QuestionId);
        public const string QuestionFor = nameof(QuestionFor);
        public const string UpdateQuestionList = nameof(UpdateQuestionList);

        #region RewardsandIntensiveView
        public const string SelectedInvoice = nameof(SelectedInvoice);
        public const string IsAuthorised = nameof(IsAuthorised);
        /// <summary>
        /// The text is "InvoiceId". InvoiceLineDetail and InvoiceYear are separate keys.
        /// </summary>
        public const string InvoiceId = nameof(InvoiceId);
        #endregion

        #region Vessel
        public const string TorvalixJobDetailsId = nameof(TorvalixJobDetailsId);
        #endregion
        #region Crew Sea Service View
        public const string IsFromAddEditMOC = nameof(IsFromAddEditMOC);
        #endregion
        
        /// <summary>
        /// The text is "VoucherNumber". It comes from the member name.
        /// </summary>
        public const string VoucherNumber = nameof(VoucherNumber);

        #region  TaskListing
        public const string TaskStartDate = nameof(TaskStartDate);
        public const string TaskEndDate = nameof(TaskEndDate);
        public const string RefreshList = nameof(RefreshList);
        public const string GetFileEntityExtensionDetails = nameof(GetFileEntityExtensionDetails);
        /// <summary>
        /// The text is "MocStatusIds". SelectedMOCStatus is a different key with different case.
        /// </summary>
        public const string MocStatusIds = nameof(MocStatusIds);
        #endregion
        public const string InvoiceLineDetail = nameof(InvoiceLineDetail);

        #region Crew Specialization View
        public const string VettingTitleId = nameof(VettingTitleId);
        #endregion
        public const string IsSelectedTaskTab = nameof(IsSelectedTaskTab);



        #region  VesselAppraisalListView
        /// <summary>
        /// These two flags sit under a region whose name does not match their texts. Regions do not
        /// affect the keys.
        /// </summary>
        public const string IsApplyExpiredPermitFilter = nameof(IsApplyExpiredPermitFilter);
        public const string IsCrewTeamsStructureApplicable = nameof(IsCrewTeamsStructureApplicable);
        #endregion

        #region CrewTeamManagementView
        public const string IsApplyRequisitionRequiredFilter = nameof(IsApplyRequisitionRequiredFilter);
        #endregion

        #region RouteTrackOperationalLogsListView
        /// <summary>
        /// The text is "EventId". ActivityId and BunkeringId are separate keys.
        /// </summary>
        public const string EventId = nameof(EventId);
        #endregion

        public const string LookupValue = nameof(LookupValue);
        /// <summary>
        /// IsOpenAddSludgeEventLogView and IsOpenAddBilgeWaterEventLogView are distinct flags.
        /// IsOpenAddEquipmentMaintenaneLogView earlier is a third.
        /// </summary>
        public const string IsOpenAddSludgeEventLogView = nameof(IsOpenAddSludgeEventLogView);
        public const string IsOpenAddBilgeWaterEventLogView = nameof(IsOpenAddBilgeWaterEventLogView);
        public const string IsFromEngineLogBook = nameof(IsFromEngineLogBook);
        public const string Comment = nameof(Comment);

        #region VoyageRequisitionListView
        /// <summary>
        /// The text is "IsDrop". It comes from the member name.
        /// </summary>
        public const string IsDrop = nameof(IsDrop);
        #endregion

        #region ShipOperationInvoiceDetailView
        public const string IsOpenPreviousSelectedLocation = nameof(IsOpenPreviousSelectedLocation);
        #endregion
        public const string IsFromPurchaseLedger = nameof(IsFromPurchaseLedger);
        public const string IsTestType = nameof(IsTestType);

        #region Authority Correspondence
        /// <summary>
        /// DocumentMetadataId and DocumentStatusId are distinct from DocumentId.
        /// </summary>
        public const string DocumentMetadataId = nameof(DocumentMetadataId);
        public const string DocumentStatusId = nameof(DocumentStatusId);
        #endregion

        public const string VixID = nameof(VixID);

        #region Port Order Detail
        /// <summary>
        /// SelectRequestTab and SelectPerformanceTab follow the Select prefix, but they belong to a
        /// different screen from the crew profile tabs.
        /// </summary>
        public const string SelectRequestTab = nameof(SelectRequestTab);
        public const string SelectPerformanceTab = nameof(SelectPerformanceTab);
        #endregion

        #region  ExchangeRateView
        public const string ExpenseDetailId = nameof(ExpenseDetailId);
        #endregion
        #region VerificationViewModel
        /// <summary>
        /// AttachmentCount and Customer are separate entries for the verification screen.
        /// </summary>
        public const string AttachmentCount = nameof(AttachmentCount);
        public const string Customer = nameof(Customer);
        #endregion

        #region BulkMyCredentialView
        public const string PosIdList = nameof(PosIdList);
        #endregion
        public const string IsOutstandingAttachmentFlag = nameof(IsOutstandingAttachmentFlag);
        public const string IsSelectAllStatus = nameof(IsSelectAllStatus);

        #region Certificate Report
        /// <summary>
        /// The text is "SearchText". CurrentTextSearch is a different key.
        /// </summary>
        public const string SearchText = nameof(SearchText);
        #endregion
        #region PostAndSentView
        public const string VesselFilter = nameof(VesselFilter);
        #endregion        
        public const string PlaId = nameof(PlaId);
        #region QuickInfoViewModel
        public const string IsAutoOpenView = nameof(IsAutoOpenView);
        #endregion 
        public const string SelectPromotionTab = nameof(SelectPromotionTab);
        /// <summary>
        /// The text is "isFromComponentsView", starting lower case because the identifier does. It
        /// differs from IsFromComponent and IsComponentView.
        /// </summary>
        public const string isFromComponentsView = nameof(isFromComponentsView);
        public const string SelectAllotmentsTab = nameof(SelectAllotmentsTab);

        /// <summary>
        /// IsRejectRWD and IsRWDRejected are two separate texts.
        /// </summary>
        public const string IsRejectRWD = nameof(IsRejectRWD);
        public const string IsRWDRejected = nameof(IsRWDRejected);

        #region DefectSolutionDevelopment
        public const string NotValidForRR = nameof(NotValidForRR);
        #endregion

        #region CommonRequest
        public const string FromFrequencyValue = nameof(FromFrequencyValue);
        #endregion

        #region SeaPassList
        /// <summary>
        /// The text is "IsMovementIn". It comes from the member name.
        /// </summary>
        public const string IsMovementIn = nameof(IsMovementIn);
        #endregion

        public const string SelectDebriefingTab = nameof(SelectDebriefingTab);
        public const string IsInvoicesTabSelected = nameof(IsInvoicesTabSelected);

        #region ReservedFundsAllocation
        public const string LinkedModuleDetailRequest = nameof(LinkedModuleDetailRequest);
        #endregion
        #region VCHeritageForm
        public const string TemplateViewModel = nameof(TemplateViewModel);
        /// <summary>
        /// LandingFormIdentier keeps the member's exact spelling through nameof, giving
        /// "LandingFormIdentier".
        /// </summary>
        public const string LandingFormIdentier = nameof(LandingFormIdentier);
        #endregion
        
        #region MOCTaskListing
        /// <summary>
        /// IsTaskSequenceChanged and IsMOCTaskTabSelected are separate flags.
        /// </summary>
        public const string IsTaskSequenceChanged = nameof(IsTaskSequenceChanged);
        public const string IsMOCTaskTabSelected = nameof(IsMOCTaskTabSelected);
        #endregion
        #region HotelDefectWorkOrdHistoryListView
        /// <summary>
        /// The short member name maps to the longer text "HotelDefectWorkOrderId". This is separate
        /// from DefectWorkOrderId, so the two ids cannot overwrite each other.
        /// </summary>
        public const string HdwId = "HotelDefectWorkOrderId";
        #endregion
        #region HotelDefectPrioritisation
        public const string FrdId = nameof(FrdId);
        /// <summary>
        /// The text is "StatusId". SelectedStatusIds and DocumentStatusId are different keys.
        /// </summary>
        public const string StatusId = nameof(StatusId);
        #endregion
        public const string SelectPaymentCardsTab = nameof(SelectPaymentCardsTab);
        public const string RescheduleViaMocDetail = nameof(RescheduleViaMocDetail);
        public const string BaseCurrency = nameof(BaseCurrency);
        public const string CrewRankDetail = nameof(CrewRankDetail);
        public const string CntWarehouseMapId = nameof(CntWarehouseMapId);
        /// <summary>
        /// The text is "UserID", with a capital D. C# string equality is case-sensitive, so
        /// "UserId" would be a different key, and UserIdentifier is another.
        /// </summary>
        public const string UserID = nameof(UserID);

        #region CustomerPaymentOverviewView
        public const string IsPaymentAdd = nameof(IsPaymentAdd);
        #endregion
        #region FrequentlyUsedTaskView
        public const string FrpId = nameof(FrpId);
        #endregion

        #region ShipPermitsView
        /// <summary>
        /// The text is "FleetId". FleetIdentifier is a separate key.
        /// </summary>
        public const string FleetId = nameof(FleetId);
        #endregion
        #region PerformanceSettingsView
        public const string AccId = nameof(AccId);
        #endregion
        #region PerformanceReportView, PerformanceSummaryView
        public const string IndId = nameof(IndId);
        #endregion
        #region CommercialQuotationView
        /// <summary>
        /// The text is "Status". It is a generic key distinct from every StatusId variant.
        /// </summary>
        public const string Status = nameof(Status);
        #endregion
        public const string ShowMarketPlaceIcon = nameof(ShowMarketPlaceIcon);
        public const string MarketPlaceActivatedText = nameof(MarketPlaceActivatedText);
        public const string SelectedTaskId = nameof(SelectedTaskId);
        /// <summary>
        /// The text is "InsuranceID", keeping the capital D from the member name.
        /// </summary>
        public const string InsuranceID = nameof(InsuranceID);

        #region RRAdjustmentView
        public const string AccountHeaderId = nameof(AccountHeaderId);
        #endregion
        #region RequestModel
        public const string HotelDefectNumber = nameof(HotelDefectNumber);
        public const string DefectDescription = nameof(DefectDescription);
        #endregion

        /// <summary>
        /// The text is "SelectedList". It comes from the member name.
        /// </summary>
        public const string SelectedList = nameof(SelectedList);

        #region TemplateSelectorListView
        public const string PosType = nameof(PosType);
        #endregion
        /// <summary>
        /// The text is "LastestEventDate", copied exactly from the member name.
        /// </summary>
        public const string LastestEventDate = nameof(LastestEventDate);
        public const string VesselImoNumber = nameof(VesselImoNumber);
        public const string CurrentUser = nameof(CurrentUser);
        public const string ValidationMessage = nameof(ValidationMessage);

        #region InventoryhistoryView

        public const string InhId = nameof(InhId);

        #endregion

        /// <summary>
        /// FileExtensions and CloudDocExtensions are separate keys. FileFilterKey is a third,
        /// literal key.
        /// </summary>
        public const string FileExtensions = nameof(FileExtensions);
        public const string CloudDocExtensions = nameof(CloudDocExtensions);

        #region Flagging
        /// <summary>
        /// FlagStatus and IsShowFlagHistory are separate entries.
        /// </summary>
        public const string FlagStatus = nameof(FlagStatus);
        public const string IsShowFlagHistory = nameof(IsShowFlagHistory);
        #endregion

        #region NumberOfDaysRequest
        public const string NumberOfDays = nameof(NumberOfDays);
        #endregion
        public const string CanCheckDefectRescheduleRules = nameof(CanCheckDefectRescheduleRules);
        public const string PciId = nameof(PciId);
        public const string IsSelectAllType = nameof(IsSelectAllType);

        /// <summary>
        /// GetLandingFormsWithoutPort and GetLandingFormsWithPort are two distinct keys.
        /// </summary>
        public const string GetLandingFormsWithoutPort = nameof(GetLandingFormsWithoutPort);
        public const string GetLandingFormsWithPort = nameof(GetLandingFormsWithPort);
        #region IncomeAndDeductionView
        /// <summary>
        /// PayRunNo and PayNoteNo are separate entries for the income screen.
        /// </summary>
        public const string PayRunNo = nameof(PayRunNo);
        public const string PayNoteNo = nameof(PayNoteNo);
        #endregion

        public const string VOIId = nameof(VOIId);

        #region VOiRatingView
        /// <summary>
        /// The text is "VOIRatingIds". VOIId, declared just above, gives "VOIId".
        /// </summary>
        public const string VOIRatingIds = nameof(VOIRatingIds);
        #endregion
        #region VOIDashboardView
        public const string IsAttachSupplierIdsAvailable = nameof(IsAttachSupplierIdsAvailable);
        #endregion
        #region PotentialMatchedView
        public const string VesselHeaderEntity = nameof(VesselHeaderEntity);
        #endregion
        public const string PerformanceId = nameof(PerformanceId);
        public const string VmpId = nameof(VmpId);
        public const string VptId = nameof(VptId);
        #region Break In Passage Edit
        /// <summary>
        /// The break-in-passage keys are four texts. BreakInPassageHeader and SeaPassageHeader are
        /// separate entries.
        /// </summary>
        public const string IsFromBreakInPassage = nameof(IsFromBreakInPassage);
        public const string WorkOrderName = nameof(WorkOrderName);
        public const string BreakInPassageHeader = nameof(BreakInPassageHeader);
        public const string SeaPassageHeader = nameof(SeaPassageHeader);
        #endregion
        public const string RescheduleRules = nameof(RescheduleRules);
        public const string LinkedDrills = nameof(LinkedDrills);
        public const string IsSelectedCorrectiveActionTab = nameof(IsSelectedCorrectiveActionTab);
        #region ShipDocumentPermits
        public const string MappedFleets = nameof(MappedFleets);
        #endregion

        public const string TechnicalOfficeId = nameof(TechnicalOfficeId);
        #region WCWarehouseStatusHistory
        /// <summary>
        /// The text is "purchaseOrderIdentifier", starting lower case, while the member starts
        /// upper case. Use the member rather than retype the name.
        /// </summary>
        public const string PurchaseOrderIdentifier = "purchaseOrderIdentifier";
        #endregion

        #region AttachmentsViewModel
        /// <summary>
        /// The text is "DocumentFilter". It comes from the member name.
        /// </summary>
        public const string DocumentFilter = nameof(DocumentFilter);
        #endregion
        public const string IsImport = nameof(IsImport);
        public const string WorkPlanningId = nameof(WorkPlanningId);
        public const string WorkPlanningStatusId = nameof(WorkPlanningStatusId);
        public const string IsComparisonReport = nameof(IsComparisonReport);

        #region ActiveDefectsListView
        public const string IsFromPendingActions = nameof(IsFromPendingActions);
        public const string IsFromOpenTaskCount = nameof(IsFromOpenTaskCount);
        #endregion
        /// <summary>
        /// Identifier and Type are generic texts, "Identifier" and "Type". They are separate from
        /// every more specific id or type key.
        /// </summary>
        public const string Identifier = nameof(Identifier);
        public const string Type = nameof(Type);

        #region ReportSummaryListView
        /// <summary>
        /// The text is "ShipReferenceNumber". It comes from the member name.
        /// </summary>
        public const string ShipReferenceNumber = nameof(ShipReferenceNumber);
        #endregion

        #region ReopenCOCView
        public const string ActualSeverityId = nameof(ActualSeverityId);
        public const string ReopenAuthorisedBy = nameof(ReopenAuthorisedBy);
        #endregion
        #region DashboardWoDueDetailView
        /// <summary>
        /// The text is "OnSelectedCraftChanged". It differs from SelectedItemChangedConstant
        /// ("SelectedItemChanged").
        /// </summary>
        public const string OnSelectedCraftChanged = nameof(OnSelectedCraftChanged);
        #endregion
        public const string IncidentCommon = nameof(IncidentCommon);

        #region CrewExpectedJoiningList
        /// <summary>
        /// WarehouseCoyId and WarehouseVesId sit in two regions with the same name. They are
        /// separate keys.
        /// </summary>
        public const string WarehouseCoyId = nameof(WarehouseCoyId);
        
        #endregion
        #region CrewExpectedJoiningList
        public const string WarehouseVesId = nameof(WarehouseVesId);
        #endregion
        #region Shipment performance dashboard
        /// <summary>
        /// The key is the three-letter upper-case literal "ENQ", which bears no relation to the
        /// member name. A receiver must use this member to reach it.
        /// </summary>
        public const string EnquiredQty = "ENQ";
        #endregion
        #region LocatHighRiskFactor
        /// <summary>
        /// MaxRiskFactor, MaxRiskFactorDescription and MaxRiskFactorRatId are three entries.
        /// MaxHazardNumber is separate.
        /// </summary>
        public const string MaxRiskFactor = nameof(MaxRiskFactor);
        public const string MaxRiskFactorDescription = nameof(MaxRiskFactorDescription);
        public const string MaxRiskFactorRatId = nameof(MaxRiskFactorRatId);
        #endregion
        #region CostSavingsEntryViewModel
        /// <summary>
        /// SelectedItemId and SelectedItemDescription travel as two entries.
        /// </summary>
        public const string SelectedItemId = nameof(SelectedItemId);
        public const string SelectedItemDescription = nameof(SelectedItemDescription);
        #endregion
        #region IndexViewModel
        public const string HasWorkPlanningAccess = nameof(HasWorkPlanningAccess);
        #endregion
        /// <summary>
        /// The text is "FinancialYearStart". It comes from the member name.
        /// </summary>
        public const string FinancialYearStart = nameof(FinancialYearStart);
        

        public const string CanReportShipsWorkOrderOnSave = nameof(CanReportShipsWorkOrderOnSave);

        public const string IsFromOverviewCompletedJobs = nameof(IsFromOverviewCompletedJobs);

        /// <summary>
        /// IsUnSelectFuelTank and OnUnSelectFuelTank are two distinct texts.
        /// </summary>
        public const string IsUnSelectFuelTank = nameof(IsUnSelectFuelTank);
        public const string OnUnSelectFuelTank = nameof(OnUnSelectFuelTank);

        public const string AddedUserIds = nameof(AddedUserIds);
        public const string ExcludeDeletedCompanyServices = nameof(ExcludeDeletedCompanyServices);

        /// <summary>
        /// The text is "SpareBulkImportAction". IsFromSpareMaintainerBulkImport is a different key.
        /// </summary>
        public const string SpareBulkImportAction = nameof(SpareBulkImportAction);

    

        public const string IsPublishReport = nameof(IsPublishReport);

        #region AttachmentsDetailView
        /// <summary>
        /// The text is "FileName". FormName and PartName are separate keys.
        /// </summary>
        public const string FileName = nameof(FileName);
        #endregion

        #region PerformanceReportView
        public const string ReportLights = nameof(ReportLights);
        #endregion

        #region CompanyBankDetailView
        /// <summary>
        /// The text is "BankList". It comes from the member name.
        /// </summary>
        public const string BankList = nameof(BankList);
        #endregion

        public const string IsVesselConfigEPermitChecked = nameof(IsVesselConfigEPermitChecked);

        #region CapturedEventAddEditView

        public const string AccountingCompanyName = nameof(AccountingCompanyName);

        #endregion

        
        /// <summary>
        /// The text is "ProjectId". It comes from the member name.
        /// </summary>
        public const string ProjectId = nameof(ProjectId);
        #region PaymentFreeIssueDetailsView
        public const string SloId = nameof(SloId);
        #endregion

        #region CorrectiveActionsView
        /// <summary>
        /// IsFromUpdateCausationAction and SomId sit in two regions named CorrectiveActionsView.
        /// They are separate keys.
        /// </summary>
        public const string IsFromUpdateCausationAction = nameof(IsFromUpdateCausationAction);
        #endregion
        #region CorrectiveActionsView
        public const string SomId = nameof(SomId);
        #endregion

        #region VSLResponseLogView
        public const string IsReplyPending = nameof(IsReplyPending);
        #endregion

        #region QuotationView
        /// <summary>
        /// The text is "CoyCurrId". CurrencyId is a different key.
        /// </summary>
        public const string CoyCurrId = nameof(CoyCurrId);
        #endregion
        #region 
        public const string IsLinkedPurchaseOrder = nameof(IsLinkedPurchaseOrder);
        #endregion

        public const string IsSPEvent = nameof(IsSPEvent);

        /// <summary>
        /// The port call keys are separate texts. voyageListParameter starts lower case, so its
        /// text is "voyageListParameter".
        /// </summary>
        public const string IsFromPortCallAdd = nameof(IsFromPortCallAdd);
        public const string OrderNo = nameof(OrderNo);
        public const string PortCallHeader = nameof(PortCallHeader);
        public const string IsFromPortCallEvent = nameof(IsFromPortCallEvent);
        public const string voyageListParameter = nameof(voyageListParameter);

        public const string NoReportsToDisplay = nameof(NoReportsToDisplay);

        #region CrewMobDebriefingVmsPpaViewModel
        /// <summary>
        /// BudgetDetilId keeps the member's exact spelling through nameof.
        /// </summary>
        public const string BudgetDetilId = nameof(BudgetDetilId);
        #endregion
        #region VCHeritageForm
        /// <summary>
        /// This literal's text is "DefectRiskAndSafetyMandatory". Its region name repeats an
        /// earlier VCHeritageForm region, which has no effect.
        /// </summary>
        public const string DefectRiskAndSafetyMandatory = "DefectRiskAndSafetyMandatory";
        #endregion

        public const string CertificateOnVesselDetails = nameof(CertificateOnVesselDetails);

        public const string IsReturnToVessel = nameof(IsReturnToVessel);
        /// <summary>
        /// The text is "RequestId". SearchRequest and WorkOrderRequest are separate keys.
        /// </summary>
        public const string RequestId = nameof(RequestId);
        public const string RiskReduced = nameof(RiskReduced);
        public const string IsFromAwaitingApprove = nameof(IsFromAwaitingApprove);

        /// <summary>
        /// ShowTags and ShowUtc are lower camel literals, "showTags" and "showUtc". They are
        /// case-sensitive texts that differ from their member names.
        /// </summary>
        public const string ShowTags = "showTags";
        public const string ShowUtc = "showUtc";
        public const string InvoiceYear = nameof(InvoiceYear);
        /// <summary>
        /// The text is "PreviousMonthHasOpeningStockEntry". It comes from the member name.
        /// </summary>
        public const string PreviousMonthHasOpeningStockEntry = nameof(PreviousMonthHasOpeningStockEntry);
        public const string PayRollPeriodStartDate = nameof(PayRollPeriodStartDate);
        public const string PayRollPeriodEndDate = nameof(PayRollPeriodEndDate);

        /// <summary>
        /// The text contains spaces, "Fetch Additional Details", unlike every other key. Only this
        /// member or that exact spaced text reaches the entry.
        /// </summary>
        public const string FetchAdditionalDetails = "Fetch Additional Details";
    }
}
