/*
 * Serializes a vessel entity's related records into a SerializationInfo when its graph is written
 * with the standard .NET formatter path. One override hands the formatter every loaded related
 * collection and every single related entity under a fixed key, then passes control to the base
 * class so it can add its own entries. A collection is written only if it exists, holds at least
 * one item and the vessel is not marked for deletion; otherwise its key gets null. Single
 * references are written unless the vessel is marked for deletion. When the library's
 * serialization optimization is Fast, none of these keyed entries are written and only the base
 * call runs.
 */
using SD.LLBLGen.Pro.ORMSupportClasses;

using EvraTo.DataServices.ShipSure.DAL;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
    #region Class VesselEntity

    /// Entity class which represents the entity 'Vessel'.<br/><br/>
    public partial class VesselEntity : CommonEntityBase
    {
        /// <summary>
        /// Hidden from editor member lists because the formatter calls it through ISerializable
        /// rather than application code. It fills the given SerializationInfo in two stages:
        /// related objects first, each under a string key, and then the base class entries.
        /// SerializationInfo.AddValue throws a SerializationException if a name is added twice, so
        /// every key below must be unique within this method and must also differ from any name the
        /// base class adds. The context argument is not read here and is only passed on to the base
        /// call.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        protected override void GetObjectData(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
        {
            // Only a setting other than Fast writes the related objects here; under Fast the whole
            // block is skipped and the vessel's relations get no keyed entries from this method.
            // Example: with Optimization set to Fast, control goes straight to the base call, and
            // a reader that asks the SerializationInfo for "_budgetHeaders" by name would not find
            // it. Any new relation added to the entity needs a matching line inside this block, or
            // it will silently be left out of this path.
            if(SerializationHelper.Optimization != SerializationOptimization.Fast)
            {
                // Every collection line follows one rule, shown here. The && chain short-circuits
                // left to right, so Count is never read on a null field and no
                // NullReferenceException can occur. Worked cases: a loaded collection with 3 items
                // on an entity not marked for deletion is passed as is; the same collection with 0
                // items is written as null; 3 items on an entity marked for deletion is also
                // written as null. A reader therefore has to treat null as meaning "nothing to
                // restore", never as an empty collection.
                info.AddValue("_budgetHeaders", ((_budgetHeaders!=null) && (_budgetHeaders.Count>0) && !this.MarkedForDeletion)?_budgetHeaders:null);
                // AddValue stores the collection reference under its key; the formatter serializes
                // the collection and its items later as part of the object graph, so this line
                // adds no cost for the items themselves. The key string is the field name spelled
                // exactly as the field, and the entries that follow keep that same match,
                // including unusual capitalization; keeping the two identical makes it possible to
                // check at a glance that each field has exactly one entry.
                info.AddValue("_fNHobBillingInputs", ((_fNHobBillingInputs!=null) && (_fNHobBillingInputs.Count>0) && !this.MarkedForDeletion)?_fNHobBillingInputs:null);
                info.AddValue("_vessaccomps", ((_vessaccomps!=null) && (_vessaccomps.Count>0) && !this.MarkedForDeletion)?_vessaccomps:null);
                info.AddValue("_vesselProductAccounts", ((_vesselProductAccounts!=null) && (_vesselProductAccounts.Count>0) && !this.MarkedForDeletion)?_vesselProductAccounts:null);
                info.AddValue("_apsVesselDatas", ((_apsVesselDatas!=null) && (_apsVesselDatas.Count>0) && !this.MarkedForDeletion)?_apsVesselDatas:null);
                info.AddValue("_budgetBidRequests", ((_budgetBidRequests!=null) && (_budgetBidRequests.Count>0) && !this.MarkedForDeletion)?_budgetBidRequests:null);
                // The two keys here differ only in letters inside the name, "_catalogueVessels"
                // and "_catalogVessels", and refer to two separate fields. Each is checked and
                // written on its own, so both can be present, both null, or one of each. A rename
                // that made the two strings equal would make the second AddValue throw because the
                // name is already present.
                info.AddValue("_catalogueVessels", ((_catalogueVessels!=null) && (_catalogueVessels.Count>0) && !this.MarkedForDeletion)?_catalogueVessels:null);
                info.AddValue("_catalogVessels", ((_catalogVessels!=null) && (_catalogVessels.Count>0) && !this.MarkedForDeletion)?_catalogVessels:null);
                // The field name is singular, but the line uses the same Count test as the plural
                // collections, so it is handled as a collection: null, empty or deletion-marked
                // all produce a null entry. Keep this shape when editing; switching to the
                // single-reference form used at the end of the block would write empty collections
                // instead of null.
                info.AddValue("_crewTrainingMatricesHeader", ((_crewTrainingMatricesHeader!=null) && (_crewTrainingMatricesHeader.Count>0) && !this.MarkedForDeletion)?_crewTrainingMatricesHeader:null);
                info.AddValue("_cmoUserVesselFleetEntities", ((_cmoUserVesselFleetEntities!=null) && (_cmoUserVesselFleetEntities.Count>0) && !this.MarkedForDeletion)?_cmoUserVesselFleetEntities:null);
                info.AddValue("_crewAppraisals", ((_crewAppraisals!=null) && (_crewAppraisals.Count>0) && !this.MarkedForDeletion)?_crewAppraisals:null);
                info.AddValue("_crewCostCentreVesselMappings", ((_crewCostCentreVesselMappings!=null) && (_crewCostCentreVesselMappings.Count>0) && !this.MarkedForDeletion)?_crewCostCentreVesselMappings:null);
                info.AddValue("_crewFormTemplateVesselMappings", ((_crewFormTemplateVesselMappings!=null) && (_crewFormTemplateVesselMappings.Count>0) && !this.MarkedForDeletion)?_crewFormTemplateVesselMappings:null);
                info.AddValue("_crewHOBReportInvoiceTrackings", ((_crewHOBReportInvoiceTrackings!=null) && (_crewHOBReportInvoiceTrackings.Count>0) && !this.MarkedForDeletion)?_crewHOBReportInvoiceTrackings:null);
                info.AddValue("_crewHOBReportRules", ((_crewHOBReportRules!=null) && (_crewHOBReportRules.Count>0) && !this.MarkedForDeletion)?_crewHOBReportRules:null);
                info.AddValue("_crwhobReportVesCrewSummaries", ((_crwhobReportVesCrewSummaries!=null) && (_crwhobReportVesCrewSummaries.Count>0) && !this.MarkedForDeletion)?_crwhobReportVesCrewSummaries:null);
                info.AddValue("_crewIncompatibleVessels", ((_crewIncompatibleVessels!=null) && (_crewIncompatibleVessels.Count>0) && !this.MarkedForDeletion)?_crewIncompatibleVessels:null);
                info.AddValue("_crewInterviewDetails", ((_crewInterviewDetails!=null) && (_crewInterviewDetails.Count>0) && !this.MarkedForDeletion)?_crewInterviewDetails:null);
                // Names with short prefixes such as "_crwLineUps" are kept exactly as the fields
                // are spelled; the key is not normalized to a longer form. A reader retrieving
                // this entry must ask for the same spelling, because SerializationInfo looks
                // values up by the exact name given to AddValue.
                info.AddValue("_crwLineUps", ((_crwLineUps!=null) && (_crwLineUps.Count>0) && !this.MarkedForDeletion)?_crwLineUps:null);
                info.AddValue("_crewMedicalHistories", ((_crewMedicalHistories!=null) && (_crewMedicalHistories.Count>0) && !this.MarkedForDeletion)?_crewMedicalHistories:null);
                info.AddValue("_crewMemos", ((_crewMemos!=null) && (_crewMemos.Count>0) && !this.MarkedForDeletion)?_crewMemos:null);
                info.AddValue("_crewMobCheckListVesselTemplateMappings", ((_crewMobCheckListVesselTemplateMappings!=null) && (_crewMobCheckListVesselTemplateMappings.Count>0) && !this.MarkedForDeletion)?_crewMobCheckListVesselTemplateMappings:null);
                info.AddValue("_crewOptimiserResponseBerths", ((_crewOptimiserResponseBerths!=null) && (_crewOptimiserResponseBerths.Count>0) && !this.MarkedForDeletion)?_crewOptimiserResponseBerths:null);
                info.AddValue("_crewPersonalDetails", ((_crewPersonalDetails!=null) && (_crewPersonalDetails.Count>0) && !this.MarkedForDeletion)?_crewPersonalDetails:null);
                info.AddValue("_crwplanningDatas", ((_crwplanningDatas!=null) && (_crwplanningDatas.Count>0) && !this.MarkedForDeletion)?_crwplanningDatas:null);
                info.AddValue("_crewPlanningPoolVesselRules", ((_crewPlanningPoolVesselRules!=null) && (_crewPlanningPoolVesselRules.Count>0) && !this.MarkedForDeletion)?_crewPlanningPoolVesselRules:null);
                info.AddValue("_crewPoolVesBerthUserAssignments", ((_crewPoolVesBerthUserAssignments!=null) && (_crewPoolVesBerthUserAssignments.Count>0) && !this.MarkedForDeletion)?_crewPoolVesBerthUserAssignments:null);
                info.AddValue("_crewPreviousExperience", ((_crewPreviousExperience!=null) && (_crewPreviousExperience.Count>0) && !this.MarkedForDeletion)?_crewPreviousExperience:null);
                info.AddValue("_crewProcesseds", ((_crewProcesseds!=null) && (_crewProcesseds.Count>0) && !this.MarkedForDeletion)?_crewProcesseds:null);
                // "_crewProcesseds1" is a second field alongside "_crewProcesseds" on the line
                // above, with its own key. Both are tested and written independently, so one can
                // be null while the other carries items. The numeric suffix is part of the key
                // string and cannot be dropped without colliding with the previous entry.
                info.AddValue("_crewProcesseds1", ((_crewProcesseds1!=null) && (_crewProcesseds1.Count>0) && !this.MarkedForDeletion)?_crewProcesseds1:null);
                info.AddValue("_crewRequirements", ((_crewRequirements!=null) && (_crewRequirements.Count>0) && !this.MarkedForDeletion)?_crewRequirements:null);
                info.AddValue("_crewRestrictedFleetMappings", ((_crewRestrictedFleetMappings!=null) && (_crewRestrictedFleetMappings.Count>0) && !this.MarkedForDeletion)?_crewRestrictedFleetMappings:null);
                info.AddValue("_crewRunwayTemplateVesselMappings", ((_crewRunwayTemplateVesselMappings!=null) && (_crewRunwayTemplateVesselMappings.Count>0) && !this.MarkedForDeletion)?_crewRunwayTemplateVesselMappings:null);
                info.AddValue("_crewServiceDetails", ((_crewServiceDetails!=null) && (_crewServiceDetails.Count>0) && !this.MarkedForDeletion)?_crewServiceDetails:null);
                // Same pairing as the processed entries: "_crewServiceDetails" and
                // "_crewServiceDetails1" are two distinct fields with distinct keys. Example: if
                // the first holds 2 items and the second is loaded but empty, the first is written
                // as the collection and the second as null.
                info.AddValue("_crewServiceDetails1", ((_crewServiceDetails1!=null) && (_crewServiceDetails1.Count>0) && !this.MarkedForDeletion)?_crewServiceDetails1:null);
                info.AddValue("_crewTrainingMatricesHeaderTemplateExclusion", ((_crewTrainingMatricesHeaderTemplateExclusion!=null) && (_crewTrainingMatricesHeaderTemplateExclusion.Count>0) && !this.MarkedForDeletion)?_crewTrainingMatricesHeaderTemplateExclusion:null);
                info.AddValue("_crewTravelTrackers", ((_crewTravelTrackers!=null) && (_crewTravelTrackers.Count>0) && !this.MarkedForDeletion)?_crewTravelTrackers:null);
                info.AddValue("_crewVesselContractTemplatesMappings", ((_crewVesselContractTemplatesMappings!=null) && (_crewVesselContractTemplatesMappings.Count>0) && !this.MarkedForDeletion)?_crewVesselContractTemplatesMappings:null);
                info.AddValue("_crewVesselList", ((_crewVesselList!=null) && (_crewVesselList.Count>0) && !this.MarkedForDeletion)?_crewVesselList:null);
                info.AddValue("_crewVesselPolicyMappings", ((_crewVesselPolicyMappings!=null) && (_crewVesselPolicyMappings.Count>0) && !this.MarkedForDeletion)?_crewVesselPolicyMappings:null);
                info.AddValue("_crwmobilisationCheckListTypeExclusions", ((_crwmobilisationCheckListTypeExclusions!=null) && (_crwmobilisationCheckListTypeExclusions.Count>0) && !this.MarkedForDeletion)?_crwmobilisationCheckListTypeExclusions:null);
                info.AddValue("_crwVesselDefaultStops", ((_crwVesselDefaultStops!=null) && (_crwVesselDefaultStops.Count>0) && !this.MarkedForDeletion)?_crwVesselDefaultStops:null);
                info.AddValue("_positionListAssumptions", ((_positionListAssumptions!=null) && (_positionListAssumptions.Count>0) && !this.MarkedForDeletion)?_positionListAssumptions:null);
                info.AddValue("_prlPayScaleVesselMaps", ((_prlPayScaleVesselMaps!=null) && (_prlPayScaleVesselMaps.Count>0) && !this.MarkedForDeletion)?_prlPayScaleVesselMaps:null);
                info.AddValue("_vesselCrewConfigurations", ((_vesselCrewConfigurations!=null) && (_vesselCrewConfigurations.Count>0) && !this.MarkedForDeletion)?_vesselCrewConfigurations:null);
                info.AddValue("_vesselOMTemplateMappings", ((_vesselOMTemplateMappings!=null) && (_vesselOMTemplateMappings.Count>0) && !this.MarkedForDeletion)?_vesselOMTemplateMappings:null);
                info.AddValue("_crewAppraisalQuestionAnswerDetails", ((_crewAppraisalQuestionAnswerDetails!=null) && (_crewAppraisalQuestionAnswerDetails.Count>0) && !this.MarkedForDeletion)?_crewAppraisalQuestionAnswerDetails:null);
                info.AddValue("_crewAppraisalQuestionAnswerLists", ((_crewAppraisalQuestionAnswerLists!=null) && (_crewAppraisalQuestionAnswerLists.Count>0) && !this.MarkedForDeletion)?_crewAppraisalQuestionAnswerLists:null);
                info.AddValue("_crewTempDocs", ((_crewTempDocs!=null) && (_crewTempDocs.Count>0) && !this.MarkedForDeletion)?_crewTempDocs:null);
                // Mixed-case keys such as "_cRWOBAppraisals" reproduce the field names character
                // for character. The following run of entries with the same prefix keeps that
                // spelling, and any new field in this group should follow the same exact-copy rule
                // so keys and fields stay one to one.
                info.AddValue("_cRWOBAppraisals", ((_cRWOBAppraisals!=null) && (_cRWOBAppraisals.Count>0) && !this.MarkedForDeletion)?_cRWOBAppraisals:null);
                info.AddValue("_cRWOBAuditEventLogs", ((_cRWOBAuditEventLogs!=null) && (_cRWOBAuditEventLogs.Count>0) && !this.MarkedForDeletion)?_cRWOBAuditEventLogs:null);
                info.AddValue("_cRWOBTeamBerthAccesses", ((_cRWOBTeamBerthAccesses!=null) && (_cRWOBTeamBerthAccesses.Count>0) && !this.MarkedForDeletion)?_cRWOBTeamBerthAccesses:null);
                info.AddValue("_cRWOBTeamCrewDetails", ((_cRWOBTeamCrewDetails!=null) && (_cRWOBTeamCrewDetails.Count>0) && !this.MarkedForDeletion)?_cRWOBTeamCrewDetails:null);
                info.AddValue("_cRWOBTeamDetails", ((_cRWOBTeamDetails!=null) && (_cRWOBTeamDetails.Count>0) && !this.MarkedForDeletion)?_cRWOBTeamDetails:null);
                info.AddValue("_cRWOBTeamHierarchies", ((_cRWOBTeamHierarchies!=null) && (_cRWOBTeamHierarchies.Count>0) && !this.MarkedForDeletion)?_cRWOBTeamHierarchies:null);
                info.AddValue("_cRWOBVesselTransactionMappings", ((_cRWOBVesselTransactionMappings!=null) && (_cRWOBVesselTransactionMappings.Count>0) && !this.MarkedForDeletion)?_cRWOBVesselTransactionMappings:null);
                info.AddValue("_defectAuditLogs", ((_defectAuditLogs!=null) && (_defectAuditLogs.Count>0) && !this.MarkedForDeletion)?_defectAuditLogs:null);
                info.AddValue("_defectReportWorkOrderHseassessments", ((_defectReportWorkOrderHseassessments!=null) && (_defectReportWorkOrderHseassessments.Count>0) && !this.MarkedForDeletion)?_defectReportWorkOrderHseassessments:null);
                info.AddValue("_defectTaskLists", ((_defectTaskLists!=null) && (_defectTaskLists.Count>0) && !this.MarkedForDeletion)?_defectTaskLists:null);
                info.AddValue("_defectWorkOrders", ((_defectWorkOrders!=null) && (_defectWorkOrders.Count>0) && !this.MarkedForDeletion)?_defectWorkOrders:null);
                info.AddValue("_docAttachments", ((_docAttachments!=null) && (_docAttachments.Count>0) && !this.MarkedForDeletion)?_docAttachments:null);
                info.AddValue("_docManSubscriptionVessels", ((_docManSubscriptionVessels!=null) && (_docManSubscriptionVessels.Count>0) && !this.MarkedForDeletion)?_docManSubscriptionVessels:null);
                info.AddValue("_docManCloudFiles", ((_docManCloudFiles!=null) && (_docManCloudFiles.Count>0) && !this.MarkedForDeletion)?_docManCloudFiles:null);
                info.AddValue("_docManCloudFileComments", ((_docManCloudFileComments!=null) && (_docManCloudFileComments.Count>0) && !this.MarkedForDeletion)?_docManCloudFileComments:null);
                info.AddValue("_docManCloudFileRequestLogs", ((_docManCloudFileRequestLogs!=null) && (_docManCloudFileRequestLogs.Count>0) && !this.MarkedForDeletion)?_docManCloudFileRequestLogs:null);
                info.AddValue("_docManCloudFileTags", ((_docManCloudFileTags!=null) && (_docManCloudFileTags.Count>0) && !this.MarkedForDeletion)?_docManCloudFileTags:null);
                info.AddValue("_docManCloudFileViewLogs", ((_docManCloudFileViewLogs!=null) && (_docManCloudFileViewLogs.Count>0) && !this.MarkedForDeletion)?_docManCloudFileViewLogs:null);
                info.AddValue("_docManDetails", ((_docManDetails!=null) && (_docManDetails.Count>0) && !this.MarkedForDeletion)?_docManDetails:null);
                info.AddValue("_docManDetailsSubscriptionLogs", ((_docManDetailsSubscriptionLogs!=null) && (_docManDetailsSubscriptionLogs.Count>0) && !this.MarkedForDeletion)?_docManDetailsSubscriptionLogs:null);
                info.AddValue("_docManVesselWhitelists", ((_docManVesselWhitelists!=null) && (_docManVesselWhitelists.Count>0) && !this.MarkedForDeletion)?_docManVesselWhitelists:null);
                info.AddValue("_vesDrillCampaignDetails", ((_vesDrillCampaignDetails!=null) && (_vesDrillCampaignDetails.Count>0) && !this.MarkedForDeletion)?_vesDrillCampaignDetails:null);
                info.AddValue("_vesDrillCampaignHistories", ((_vesDrillCampaignHistories!=null) && (_vesDrillCampaignHistories.Count>0) && !this.MarkedForDeletion)?_vesDrillCampaignHistories:null);
                info.AddValue("_vesDrillCampaignVesTypeFleetMappings", ((_vesDrillCampaignVesTypeFleetMappings!=null) && (_vesDrillCampaignVesTypeFleetMappings.Count>0) && !this.MarkedForDeletion)?_vesDrillCampaignVesTypeFleetMappings:null);
                info.AddValue("_efmEformTemplateVessels", ((_efmEformTemplateVessels!=null) && (_efmEformTemplateVessels.Count>0) && !this.MarkedForDeletion)?_efmEformTemplateVessels:null);
                info.AddValue("_elbComponentTestDetails", ((_elbComponentTestDetails!=null) && (_elbComponentTestDetails.Count>0) && !this.MarkedForDeletion)?_elbComponentTestDetails:null);
                info.AddValue("_elbLogBooks", ((_elbLogBooks!=null) && (_elbLogBooks.Count>0) && !this.MarkedForDeletion)?_elbLogBooks:null);
                info.AddValue("_elbVesselLogBookSetups", ((_elbVesselLogBookSetups!=null) && (_elbVesselLogBookSetups.Count>0) && !this.MarkedForDeletion)?_elbVesselLogBookSetups:null);
                info.AddValue("_elbVesselParameters", ((_elbVesselParameters!=null) && (_elbVesselParameters.Count>0) && !this.MarkedForDeletion)?_elbVesselParameters:null);
                // "_renteViaAuditLogs" and the next two keys spell the same stem with different
                // capitalization. They are separate fields and separate keys; keep each spelling
                // exactly as it is, since matching the field name is what ties an entry to its
                // field.
                info.AddValue("_renteViaAuditLogs", ((_renteViaAuditLogs!=null) && (_renteViaAuditLogs.Count>0) && !this.MarkedForDeletion)?_renteViaAuditLogs:null);
                info.AddValue("_renteviaDetails", ((_renteviaDetails!=null) && (_renteviaDetails.Count>0) && !this.MarkedForDeletion)?_renteviaDetails:null);
                info.AddValue("_renteviaEquipmentDetails", ((_renteviaEquipmentDetails!=null) && (_renteviaEquipmentDetails.Count>0) && !this.MarkedForDeletion)?_renteviaEquipmentDetails:null);
                info.AddValue("_envmanAdditionalDetailResponses", ((_envmanAdditionalDetailResponses!=null) && (_envmanAdditionalDetailResponses.Count>0) && !this.MarkedForDeletion)?_envmanAdditionalDetailResponses:null);
                info.AddValue("_envmanAdvnotificationheaders", ((_envmanAdvnotificationheaders!=null) && (_envmanAdvnotificationheaders.Count>0) && !this.MarkedForDeletion)?_envmanAdvnotificationheaders:null);
                info.AddValue("_envmanAuditlogs", ((_envmanAuditlogs!=null) && (_envmanAuditlogs.Count>0) && !this.MarkedForDeletion)?_envmanAuditlogs:null);
                info.AddValue("_envmanGarbrecords", ((_envmanGarbrecords!=null) && (_envmanGarbrecords.Count>0) && !this.MarkedForDeletion)?_envmanGarbrecords:null);
                info.AddValue("_envmanInadportheaders", ((_envmanInadportheaders!=null) && (_envmanInadportheaders.Count>0) && !this.MarkedForDeletion)?_envmanInadportheaders:null);
                info.AddValue("_eNVMANLogbookSignOffDetails", ((_eNVMANLogbookSignOffDetails!=null) && (_eNVMANLogbookSignOffDetails.Count>0) && !this.MarkedForDeletion)?_eNVMANLogbookSignOffDetails:null);
                info.AddValue("_eNVMANLogbookSignOffStatusDetails", ((_eNVMANLogbookSignOffStatusDetails!=null) && (_eNVMANLogbookSignOffStatusDetails.Count>0) && !this.MarkedForDeletion)?_eNVMANLogbookSignOffStatusDetails:null);
                info.AddValue("_envmanOilheaders", ((_envmanOilheaders!=null) && (_envmanOilheaders.Count>0) && !this.MarkedForDeletion)?_envmanOilheaders:null);
                info.AddValue("_envmanOzonrecords", ((_envmanOzonrecords!=null) && (_envmanOzonrecords.Count>0) && !this.MarkedForDeletion)?_envmanOzonrecords:null);
                info.AddValue("_envmanSewagerecords", ((_envmanSewagerecords!=null) && (_envmanSewagerecords.Count>0) && !this.MarkedForDeletion)?_envmanSewagerecords:null);
                // Keys beginning "_sEEMP" keep the field spelling with a lowercase first letter
                // after the underscore and the rest in capitals. Like every collection line in
                // this block, the entry carries a value only when the collection exists, has at
                // least one item, and the vessel is not marked for deletion.
                info.AddValue("_sEEMPHeaders", ((_sEEMPHeaders!=null) && (_sEEMPHeaders.Count>0) && !this.MarkedForDeletion)?_sEEMPHeaders:null);
                info.AddValue("_sEEMPVesselCategories", ((_sEEMPVesselCategories!=null) && (_sEEMPVesselCategories.Count>0) && !this.MarkedForDeletion)?_sEEMPVesselCategories:null);
                info.AddValue("_sEEMPVesselParameters", ((_sEEMPVesselParameters!=null) && (_sEEMPVesselParameters.Count>0) && !this.MarkedForDeletion)?_sEEMPVesselParameters:null);
                info.AddValue("_vesselRightShipDatas", ((_vesselRightShipDatas!=null) && (_vesselRightShipDatas.Count>0) && !this.MarkedForDeletion)?_vesselRightShipDatas:null);
                info.AddValue("_formVesselAllocations", ((_formVesselAllocations!=null) && (_formVesselAllocations.Count>0) && !this.MarkedForDeletion)?_formVesselAllocations:null);
                info.AddValue("_crewSafetyMoments", ((_crewSafetyMoments!=null) && (_crewSafetyMoments.Count>0) && !this.MarkedForDeletion)?_crewSafetyMoments:null);
                info.AddValue("_incManReports", ((_incManReports!=null) && (_incManReports.Count>0) && !this.MarkedForDeletion)?_incManReports:null);
                info.AddValue("_hotelDefectAuditLogs", ((_hotelDefectAuditLogs!=null) && (_hotelDefectAuditLogs.Count>0) && !this.MarkedForDeletion)?_hotelDefectAuditLogs:null);
                info.AddValue("_hotelDefectAutoAssignVessels", ((_hotelDefectAutoAssignVessels!=null) && (_hotelDefectAutoAssignVessels.Count>0) && !this.MarkedForDeletion)?_hotelDefectAutoAssignVessels:null);
                info.AddValue("_hotelDefectComponentDefectTypes", ((_hotelDefectComponentDefectTypes!=null) && (_hotelDefectComponentDefectTypes.Count>0) && !this.MarkedForDeletion)?_hotelDefectComponentDefectTypes:null);
                info.AddValue("_hotelDefectEquipmentServiceLogs", ((_hotelDefectEquipmentServiceLogs!=null) && (_hotelDefectEquipmentServiceLogs.Count>0) && !this.MarkedForDeletion)?_hotelDefectEquipmentServiceLogs:null);
                info.AddValue("_hotelDefectReportWorkOrders", ((_hotelDefectReportWorkOrders!=null) && (_hotelDefectReportWorkOrders.Count>0) && !this.MarkedForDeletion)?_hotelDefectReportWorkOrders:null);
                info.AddValue("_hotelDefectWorkOrders", ((_hotelDefectWorkOrders!=null) && (_hotelDefectWorkOrders.Count>0) && !this.MarkedForDeletion)?_hotelDefectWorkOrders:null);
                info.AddValue("_marineQuestionAnswerDetails", ((_marineQuestionAnswerDetails!=null) && (_marineQuestionAnswerDetails.Count>0) && !this.MarkedForDeletion)?_marineQuestionAnswerDetails:null);
                info.AddValue("_vesInspectionAgreedStandardScaleTemplates", ((_vesInspectionAgreedStandardScaleTemplates!=null) && (_vesInspectionAgreedStandardScaleTemplates.Count>0) && !this.MarkedForDeletion)?_vesInspectionAgreedStandardScaleTemplates:null);
                info.AddValue("_jsaJobDetails", ((_jsaJobDetails!=null) && (_jsaJobDetails.Count>0) && !this.MarkedForDeletion)?_jsaJobDetails:null);
                // This key is formed like the others, as the field name copied exactly. Its
                // collection is written under the same three-part test, so an unloaded field
                // (null) and a loaded but empty one both end up as null in the SerializationInfo.
                info.AddValue("_vesselTorvalixJobApproverRoleMappings", ((_vesselTorvalixJobApproverRoleMappings!=null) && (_vesselTorvalixJobApproverRoleMappings.Count>0) && !this.MarkedForDeletion)?_vesselTorvalixJobApproverRoleMappings:null);
                info.AddValue("_mocDetails", ((_mocDetails!=null) && (_mocDetails.Count>0) && !this.MarkedForDeletion)?_mocDetails:null);
                info.AddValue("_mOCEscalateDetails", ((_mOCEscalateDetails!=null) && (_mOCEscalateDetails.Count>0) && !this.MarkedForDeletion)?_mOCEscalateDetails:null);
                info.AddValue("_mOCEscalationTaskDetails", ((_mOCEscalationTaskDetails!=null) && (_mOCEscalationTaskDetails.Count>0) && !this.MarkedForDeletion)?_mOCEscalationTaskDetails:null);
                info.AddValue("_mocSpecificAttributes", ((_mocSpecificAttributes!=null) && (_mocSpecificAttributes.Count>0) && !this.MarkedForDeletion)?_mocSpecificAttributes:null);
                info.AddValue("_mOCTaskActions", ((_mOCTaskActions!=null) && (_mOCTaskActions.Count>0) && !this.MarkedForDeletion)?_mOCTaskActions:null);
                info.AddValue("_mOCTaskDocumentChecklists", ((_mOCTaskDocumentChecklists!=null) && (_mOCTaskDocumentChecklists.Count>0) && !this.MarkedForDeletion)?_mOCTaskDocumentChecklists:null);
                info.AddValue("_mOCTaskPermits", ((_mOCTaskPermits!=null) && (_mOCTaskPermits.Count>0) && !this.MarkedForDeletion)?_mOCTaskPermits:null);
                info.AddValue("_crwOBPeriodHeaders", ((_crwOBPeriodHeaders!=null) && (_crwOBPeriodHeaders.Count>0) && !this.MarkedForDeletion)?_crwOBPeriodHeaders:null);
                info.AddValue("_payAllowanceVessels", ((_payAllowanceVessels!=null) && (_payAllowanceVessels.Count>0) && !this.MarkedForDeletion)?_payAllowanceVessels:null);
                info.AddValue("_pRLClientVessels", ((_pRLClientVessels!=null) && (_pRLClientVessels.Count>0) && !this.MarkedForDeletion)?_pRLClientVessels:null);
                info.AddValue("_prlCrewArs", ((_prlCrewArs!=null) && (_prlCrewArs.Count>0) && !this.MarkedForDeletion)?_prlCrewArs:null);
                // "_prlCrewArs1" is separate from "_prlCrewArs" on the previous line and is
                // written on its own test. Example: a vessel marked for deletion writes null for
                // both regardless of their item counts, because MarkedForDeletion is checked in
                // each expression.
                info.AddValue("_prlCrewArs1", ((_prlCrewArs1!=null) && (_prlCrewArs1.Count>0) && !this.MarkedForDeletion)?_prlCrewArs1:null);
                info.AddValue("_prlExportTemplateTrackings", ((_prlExportTemplateTrackings!=null) && (_prlExportTemplateTrackings.Count>0) && !this.MarkedForDeletion)?_prlExportTemplateTrackings:null);
                info.AddValue("_pRLLeaves", ((_pRLLeaves!=null) && (_pRLLeaves.Count>0) && !this.MarkedForDeletion)?_pRLLeaves:null);
                info.AddValue("_prlPeriodTimesheetPayscaleVesselMaps", ((_prlPeriodTimesheetPayscaleVesselMaps!=null) && (_prlPeriodTimesheetPayscaleVesselMaps.Count>0) && !this.MarkedForDeletion)?_prlPeriodTimesheetPayscaleVesselMaps:null);
                info.AddValue("_hierarchyExplorerMappings", ((_hierarchyExplorerMappings!=null) && (_hierarchyExplorerMappings.Count>0) && !this.MarkedForDeletion)?_hierarchyExplorerMappings:null);
                info.AddValue("_pPMAssociatedJobs", ((_pPMAssociatedJobs!=null) && (_pPMAssociatedJobs.Count>0) && !this.MarkedForDeletion)?_pPMAssociatedJobs:null);
                info.AddValue("_pPMComponentHierarchyCounts", ((_pPMComponentHierarchyCounts!=null) && (_pPMComponentHierarchyCounts.Count>0) && !this.MarkedForDeletion)?_pPMComponentHierarchyCounts:null);
                info.AddValue("_pPMFurtherControlMeasures", ((_pPMFurtherControlMeasures!=null) && (_pPMFurtherControlMeasures.Count>0) && !this.MarkedForDeletion)?_pPMFurtherControlMeasures:null);
                info.AddValue("_pPMInventoryAttributeDetails", ((_pPMInventoryAttributeDetails!=null) && (_pPMInventoryAttributeDetails.Count>0) && !this.MarkedForDeletion)?_pPMInventoryAttributeDetails:null);
                info.AddValue("_pPMInventoryBarcodes", ((_pPMInventoryBarcodes!=null) && (_pPMInventoryBarcodes.Count>0) && !this.MarkedForDeletion)?_pPMInventoryBarcodes:null);
                info.AddValue("_pPMLandingFormBaskets", ((_pPMLandingFormBaskets!=null) && (_pPMLandingFormBaskets.Count>0) && !this.MarkedForDeletion)?_pPMLandingFormBaskets:null);
                info.AddValue("_pPMLandingFormDetails", ((_pPMLandingFormDetails!=null) && (_pPMLandingFormDetails.Count>0) && !this.MarkedForDeletion)?_pPMLandingFormDetails:null);
                info.AddValue("_pPMLandingFormItems", ((_pPMLandingFormItems!=null) && (_pPMLandingFormItems.Count>0) && !this.MarkedForDeletion)?_pPMLandingFormItems:null);
                info.AddValue("_pPMRescheduleLinkedWorkOrders", ((_pPMRescheduleLinkedWorkOrders!=null) && (_pPMRescheduleLinkedWorkOrders.Count>0) && !this.MarkedForDeletion)?_pPMRescheduleLinkedWorkOrders:null);
                info.AddValue("_pPMRiskAssessments", ((_pPMRiskAssessments!=null) && (_pPMRiskAssessments.Count>0) && !this.MarkedForDeletion)?_pPMRiskAssessments:null);
                info.AddValue("_pPMRiskHazards", ((_pPMRiskHazards!=null) && (_pPMRiskHazards.Count>0) && !this.MarkedForDeletion)?_pPMRiskHazards:null);
                info.AddValue("_pPMRoundJobHistories", ((_pPMRoundJobHistories!=null) && (_pPMRoundJobHistories.Count>0) && !this.MarkedForDeletion)?_pPMRoundJobHistories:null);
                info.AddValue("_pPMRoundJobParameters", ((_pPMRoundJobParameters!=null) && (_pPMRoundJobParameters.Count>0) && !this.MarkedForDeletion)?_pPMRoundJobParameters:null);
                info.AddValue("_pPMRoundJobScheduleTasks", ((_pPMRoundJobScheduleTasks!=null) && (_pPMRoundJobScheduleTasks.Count>0) && !this.MarkedForDeletion)?_pPMRoundJobScheduleTasks:null);
                info.AddValue("_pPMSpareSerialNumberDetails", ((_pPMSpareSerialNumberDetails!=null) && (_pPMSpareSerialNumberDetails.Count>0) && !this.MarkedForDeletion)?_pPMSpareSerialNumberDetails:null);
                info.AddValue("_pPMSpareSerialNumberHistories", ((_pPMSpareSerialNumberHistories!=null) && (_pPMSpareSerialNumberHistories.Count>0) && !this.MarkedForDeletion)?_pPMSpareSerialNumberHistories:null);
                info.AddValue("_pPMVesPMSRequests", ((_pPMVesPMSRequests!=null) && (_pPMVesPMSRequests.Count>0) && !this.MarkedForDeletion)?_pPMVesPMSRequests:null);
                info.AddValue("_pPMWorkOrderBlockDetails", ((_pPMWorkOrderBlockDetails!=null) && (_pPMWorkOrderBlockDetails.Count>0) && !this.MarkedForDeletion)?_pPMWorkOrderBlockDetails:null);
                info.AddValue("_pPMWorkOrderBlockedInventoryDetails", ((_pPMWorkOrderBlockedInventoryDetails!=null) && (_pPMWorkOrderBlockedInventoryDetails.Count>0) && !this.MarkedForDeletion)?_pPMWorkOrderBlockedInventoryDetails:null);
                info.AddValue("_scheduleTaskAttributeDetails", ((_scheduleTaskAttributeDetails!=null) && (_scheduleTaskAttributeDetails.Count>0) && !this.MarkedForDeletion)?_scheduleTaskAttributeDetails:null);
                info.AddValue("_vesInventoryExtraInfos", ((_vesInventoryExtraInfos!=null) && (_vesInventoryExtraInfos.Count>0) && !this.MarkedForDeletion)?_vesInventoryExtraInfos:null);
                info.AddValue("_vesInventoryValues", ((_vesInventoryValues!=null) && (_vesInventoryValues.Count>0) && !this.MarkedForDeletion)?_vesInventoryValues:null);
                info.AddValue("_vesParticularAttributeDetails", ((_vesParticularAttributeDetails!=null) && (_vesParticularAttributeDetails.Count>0) && !this.MarkedForDeletion)?_vesParticularAttributeDetails:null);
                info.AddValue("_vesParticularCatalogueMappings", ((_vesParticularCatalogueMappings!=null) && (_vesParticularCatalogueMappings.Count>0) && !this.MarkedForDeletion)?_vesParticularCatalogueMappings:null);
                info.AddValue("_vesselPurchaseBaskets", ((_vesselPurchaseBaskets!=null) && (_vesselPurchaseBaskets.Count>0) && !this.MarkedForDeletion)?_vesselPurchaseBaskets:null);
                info.AddValue("_orderNoteTypes", ((_orderNoteTypes!=null) && (_orderNoteTypes.Count>0) && !this.MarkedForDeletion)?_orderNoteTypes:null);
                // The deletion check is re-evaluated on every line rather than once at the top.
                // Because nothing in this method changes MarkedForDeletion between lines, all
                // entries see the same value during one call, so a deletion-marked vessel produces
                // null for every related collection in the block.
                info.AddValue("_purchorders", ((_purchorders!=null) && (_purchorders.Count>0) && !this.MarkedForDeletion)?_purchorders:null);
                info.AddValue("_pURCHSmartSplitApplicableVessels", ((_pURCHSmartSplitApplicableVessels!=null) && (_pURCHSmartSplitApplicableVessels.Count>0) && !this.MarkedForDeletion)?_pURCHSmartSplitApplicableVessels:null);
                info.AddValue("_pURCHVesselInsurances", ((_pURCHVesselInsurances!=null) && (_pURCHVesselInsurances.Count>0) && !this.MarkedForDeletion)?_pURCHVesselInsurances:null);
                info.AddValue("_userIdExts", ((_userIdExts!=null) && (_userIdExts.Count>0) && !this.MarkedForDeletion)?_userIdExts:null);
                info.AddValue("_vesInventoryValueHistories", ((_vesInventoryValueHistories!=null) && (_vesInventoryValueHistories.Count>0) && !this.MarkedForDeletion)?_vesInventoryValueHistories:null);
                info.AddValue("_charters", ((_charters!=null) && (_charters.Count>0) && !this.MarkedForDeletion)?_charters:null);
                info.AddValue("_eUMRVCalculations", ((_eUMRVCalculations!=null) && (_eUMRVCalculations.Count>0) && !this.MarkedForDeletion)?_eUMRVCalculations:null);
                info.AddValue("_eUMRVEmissionSources", ((_eUMRVEmissionSources!=null) && (_eUMRVEmissionSources.Count>0) && !this.MarkedForDeletion)?_eUMRVEmissionSources:null);
                info.AddValue("_eUMRVFuelTanks", ((_eUMRVFuelTanks!=null) && (_eUMRVFuelTanks.Count>0) && !this.MarkedForDeletion)?_eUMRVFuelTanks:null);
                info.AddValue("_eUMRVFuelTypeEmissionFactors", ((_eUMRVFuelTypeEmissionFactors!=null) && (_eUMRVFuelTypeEmissionFactors.Count>0) && !this.MarkedForDeletion)?_eUMRVFuelTypeEmissionFactors:null);
                info.AddValue("_eUMRVMeasuringEquipments", ((_eUMRVMeasuringEquipments!=null) && (_eUMRVMeasuringEquipments.Count>0) && !this.MarkedForDeletion)?_eUMRVMeasuringEquipments:null);
                info.AddValue("_eUMRVMeasuringEquipmentEntries", ((_eUMRVMeasuringEquipmentEntries!=null) && (_eUMRVMeasuringEquipmentEntries.Count>0) && !this.MarkedForDeletion)?_eUMRVMeasuringEquipmentEntries:null);
                info.AddValue("_eUMRVMonitoringMethods", ((_eUMRVMonitoringMethods!=null) && (_eUMRVMonitoringMethods.Count>0) && !this.MarkedForDeletion)?_eUMRVMonitoringMethods:null);
                info.AddValue("_eUMRVProcedureAnnices", ((_eUMRVProcedureAnnices!=null) && (_eUMRVProcedureAnnices.Count>0) && !this.MarkedForDeletion)?_eUMRVProcedureAnnices:null);
                info.AddValue("_eUMRVVerifierInformations", ((_eUMRVVerifierInformations!=null) && (_eUMRVVerifierInformations.Count>0) && !this.MarkedForDeletion)?_eUMRVVerifierInformations:null);
                info.AddValue("_eUMRVVoyageDetails", ((_eUMRVVoyageDetails!=null) && (_eUMRVVoyageDetails.Count>0) && !this.MarkedForDeletion)?_eUMRVVoyageDetails:null);
                info.AddValue("_eUMRVVoyageHeaders", ((_eUMRVVoyageHeaders!=null) && (_eUMRVVoyageHeaders.Count>0) && !this.MarkedForDeletion)?_eUMRVVoyageHeaders:null);
                // Entries are written in the order shown, but SerializationInfo is read back by
                // name, so reordering these lines does not change what a name-based reader gets.
                // What matters is that each key appears exactly once and that no line is lost
                // during edits.
                info.AddValue("_fleetVessels", ((_fleetVessels!=null) && (_fleetVessels.Count>0) && !this.MarkedForDeletion)?_fleetVessels:null);
                info.AddValue("_inspections", ((_inspections!=null) && (_inspections.Count>0) && !this.MarkedForDeletion)?_inspections:null);
                info.AddValue("_insuranceClaims", ((_insuranceClaims!=null) && (_insuranceClaims.Count>0) && !this.MarkedForDeletion)?_insuranceClaims:null);
                info.AddValue("_marineVesselMappings", ((_marineVesselMappings!=null) && (_marineVesselMappings.Count>0) && !this.MarkedForDeletion)?_marineVesselMappings:null);
                info.AddValue("_portPlanningActivityComments", ((_portPlanningActivityComments!=null) && (_portPlanningActivityComments.Count>0) && !this.MarkedForDeletion)?_portPlanningActivityComments:null);
                info.AddValue("_posauditLogs", ((_posauditLogs!=null) && (_posauditLogs.Count>0) && !this.MarkedForDeletion)?_posauditLogs:null);
                info.AddValue("_pOSBunkerTankDetails", ((_pOSBunkerTankDetails!=null) && (_pOSBunkerTankDetails.Count>0) && !this.MarkedForDeletion)?_pOSBunkerTankDetails:null);
                info.AddValue("_poslists", ((_poslists!=null) && (_poslists.Count>0) && !this.MarkedForDeletion)?_poslists:null);
                info.AddValue("_pOSPortPlanningActivities", ((_pOSPortPlanningActivities!=null) && (_pOSPortPlanningActivities.Count>0) && !this.MarkedForDeletion)?_pOSPortPlanningActivities:null);
                info.AddValue("_posseapassages", ((_posseapassages!=null) && (_posseapassages.Count>0) && !this.MarkedForDeletion)?_posseapassages:null);
                info.AddValue("_vesAccommodations", ((_vesAccommodations!=null) && (_vesAccommodations.Count>0) && !this.MarkedForDeletion)?_vesAccommodations:null);
                info.AddValue("_vescertifs", ((_vescertifs!=null) && (_vescertifs.Count>0) && !this.MarkedForDeletion)?_vescertifs:null);
                info.AddValue("_vesselCertificates", ((_vesselCertificates!=null) && (_vesselCertificates.Count>0) && !this.MarkedForDeletion)?_vesselCertificates:null);
                info.AddValue("_vesCrewProfiles", ((_vesCrewProfiles!=null) && (_vesCrewProfiles.Count>0) && !this.MarkedForDeletion)?_vesCrewProfiles:null);
                info.AddValue("_vesDryDockIwsdetails", ((_vesDryDockIwsdetails!=null) && (_vesDryDockIwsdetails.Count>0) && !this.MarkedForDeletion)?_vesDryDockIwsdetails:null);
                info.AddValue("_vesInventories", ((_vesInventories!=null) && (_vesInventories.Count>0) && !this.MarkedForDeletion)?_vesInventories:null);
                info.AddValue("_vesITFAgreements", ((_vesITFAgreements!=null) && (_vesITFAgreements.Count>0) && !this.MarkedForDeletion)?_vesITFAgreements:null);
                info.AddValue("_vESModuleAssociations", ((_vESModuleAssociations!=null) && (_vESModuleAssociations.Count>0) && !this.MarkedForDeletion)?_vESModuleAssociations:null);
                info.AddValue("_vesparticulars", ((_vesparticulars!=null) && (_vesparticulars.Count>0) && !this.MarkedForDeletion)?_vesparticulars:null);
                info.AddValue("_vesPerformances", ((_vesPerformances!=null) && (_vesPerformances.Count>0) && !this.MarkedForDeletion)?_vesPerformances:null);
                info.AddValue("_vESRespOfficeServiceHistories", ((_vESRespOfficeServiceHistories!=null) && (_vESRespOfficeServiceHistories.Count>0) && !this.MarkedForDeletion)?_vESRespOfficeServiceHistories:null);
                info.AddValue("_vesSafetyInfos", ((_vesSafetyInfos!=null) && (_vesSafetyInfos.Count>0) && !this.MarkedForDeletion)?_vesSafetyInfos:null);
                info.AddValue("_vesselBunkers", ((_vesselBunkers!=null) && (_vesselBunkers.Count>0) && !this.MarkedForDeletion)?_vesselBunkers:null);
                info.AddValue("_vesselCargoHolds", ((_vesselCargoHolds!=null) && (_vesselCargoHolds.Count>0) && !this.MarkedForDeletion)?_vesselCargoHolds:null);
                info.AddValue("_vesselCertificateAuditLog", ((_vesselCertificateAuditLog!=null) && (_vesselCertificateAuditLog.Count>0) && !this.MarkedForDeletion)?_vesselCertificateAuditLog:null);
                info.AddValue("_vesselCommunications", ((_vesselCommunications!=null) && (_vesselCommunications.Count>0) && !this.MarkedForDeletion)?_vesselCommunications:null);
                info.AddValue("_vesselComponentCounts", ((_vesselComponentCounts!=null) && (_vesselComponentCounts.Count>0) && !this.MarkedForDeletion)?_vesselComponentCounts:null);
                info.AddValue("_vesselDocuments", ((_vesselDocuments!=null) && (_vesselDocuments.Count>0) && !this.MarkedForDeletion)?_vesselDocuments:null);
                info.AddValue("_vesselHistories", ((_vesselHistories!=null) && (_vesselHistories.Count>0) && !this.MarkedForDeletion)?_vesselHistories:null);
                // The singular name "_vesselManagementDetail" is still handled as a collection,
                // with the Count test; as with the other collections, zero items produce a null
                // entry rather than an empty list.
                info.AddValue("_vesselManagementDetail", ((_vesselManagementDetail!=null) && (_vesselManagementDetail.Count>0) && !this.MarkedForDeletion)?_vesselManagementDetail:null);
                info.AddValue("_vesselPerformanceTrials", ((_vesselPerformanceTrials!=null) && (_vesselPerformanceTrials.Count>0) && !this.MarkedForDeletion)?_vesselPerformanceTrials:null);
                info.AddValue("_vesselPurchases", ((_vesselPurchases!=null) && (_vesselPurchases.Count>0) && !this.MarkedForDeletion)?_vesselPurchases:null);
                info.AddValue("_vesselTankBalls", ((_vesselTankBalls!=null) && (_vesselTankBalls.Count>0) && !this.MarkedForDeletion)?_vesselTankBalls:null);
                info.AddValue("_vesselTankBilges", ((_vesselTankBilges!=null) && (_vesselTankBilges.Count>0) && !this.MarkedForDeletion)?_vesselTankBilges:null);
                info.AddValue("_vesselTankCargos", ((_vesselTankCargos!=null) && (_vesselTankCargos.Count>0) && !this.MarkedForDeletion)?_vesselTankCargos:null);
                info.AddValue("_vesselTankCargoCranes", ((_vesselTankCargoCranes!=null) && (_vesselTankCargoCranes.Count>0) && !this.MarkedForDeletion)?_vesselTankCargoCranes:null);
                info.AddValue("_vesselTankLubeOils", ((_vesselTankLubeOils!=null) && (_vesselTankLubeOils.Count>0) && !this.MarkedForDeletion)?_vesselTankLubeOils:null);
                info.AddValue("_vesselTankSludgeOils", ((_vesselTankSludgeOils!=null) && (_vesselTankSludgeOils.Count>0) && !this.MarkedForDeletion)?_vesselTankSludgeOils:null);
                info.AddValue("_vesSewageHoldingTanks", ((_vesSewageHoldingTanks!=null) && (_vesSewageHoldingTanks.Count>0) && !this.MarkedForDeletion)?_vesSewageHoldingTanks:null);
                info.AddValue("_vESSpecificAttributes", ((_vESSpecificAttributes!=null) && (_vESSpecificAttributes.Count>0) && !this.MarkedForDeletion)?_vESSpecificAttributes:null);
                info.AddValue("_voyages", ((_voyages!=null) && (_voyages.Count>0) && !this.MarkedForDeletion)?_voyages:null);
                info.AddValue("_vESDatabaseAuditLogDetails", ((_vESDatabaseAuditLogDetails!=null) && (_vESDatabaseAuditLogDetails.Count>0) && !this.MarkedForDeletion)?_vESDatabaseAuditLogDetails:null);
                info.AddValue("_vESDatabaseDetails", ((_vESDatabaseDetails!=null) && (_vESDatabaseDetails.Count>0) && !this.MarkedForDeletion)?_vESDatabaseDetails:null);
                info.AddValue("_pOSCargoDischargeLoadDetails", ((_pOSCargoDischargeLoadDetails!=null) && (_pOSCargoDischargeLoadDetails.Count>0) && !this.MarkedForDeletion)?_pOSCargoDischargeLoadDetails:null);
                info.AddValue("_pOSCharterConsumptionHistories", ((_pOSCharterConsumptionHistories!=null) && (_pOSCharterConsumptionHistories.Count>0) && !this.MarkedForDeletion)?_pOSCharterConsumptionHistories:null);
                info.AddValue("_pOSCorrectionCargoDischargeSetups", ((_pOSCorrectionCargoDischargeSetups!=null) && (_pOSCorrectionCargoDischargeSetups.Count>0) && !this.MarkedForDeletion)?_pOSCorrectionCargoDischargeSetups:null);
                info.AddValue("_pOSCorrectionCargoDischargeSetupAttributes", ((_pOSCorrectionCargoDischargeSetupAttributes!=null) && (_pOSCorrectionCargoDischargeSetupAttributes.Count>0) && !this.MarkedForDeletion)?_pOSCorrectionCargoDischargeSetupAttributes:null);
                info.AddValue("_pOSDigitalNoonVerificationResponses", ((_pOSDigitalNoonVerificationResponses!=null) && (_pOSDigitalNoonVerificationResponses.Count>0) && !this.MarkedForDeletion)?_pOSDigitalNoonVerificationResponses:null);
                info.AddValue("_pOSEventFuelCorrectionDatas", ((_pOSEventFuelCorrectionDatas!=null) && (_pOSEventFuelCorrectionDatas.Count>0) && !this.MarkedForDeletion)?_pOSEventFuelCorrectionDatas:null);
                info.AddValue("_pOSPortSTSVesselDetails", ((_pOSPortSTSVesselDetails!=null) && (_pOSPortSTSVesselDetails.Count>0) && !this.MarkedForDeletion)?_pOSPortSTSVesselDetails:null);
                info.AddValue("_pOSSeaBreakAttributeDatas", ((_pOSSeaBreakAttributeDatas!=null) && (_pOSSeaBreakAttributeDatas.Count>0) && !this.MarkedForDeletion)?_pOSSeaBreakAttributeDatas:null);
                info.AddValue("_pOSVesselFuelCorrectionTypeMappings", ((_pOSVesselFuelCorrectionTypeMappings!=null) && (_pOSVesselFuelCorrectionTypeMappings.Count>0) && !this.MarkedForDeletion)?_pOSVesselFuelCorrectionTypeMappings:null);
                info.AddValue("_pOSVesselPrimaryCharterDetails", ((_pOSVesselPrimaryCharterDetails!=null) && (_pOSVesselPrimaryCharterDetails.Count>0) && !this.MarkedForDeletion)?_pOSVesselPrimaryCharterDetails:null);
                info.AddValue("_pOSVoyageOrders", ((_pOSVoyageOrders!=null) && (_pOSVoyageOrders.Count>0) && !this.MarkedForDeletion)?_pOSVoyageOrders:null);
                info.AddValue("_pOSVoyageOrderConsumptions", ((_pOSVoyageOrderConsumptions!=null) && (_pOSVoyageOrderConsumptions.Count>0) && !this.MarkedForDeletion)?_pOSVoyageOrderConsumptions:null);
                info.AddValue("_weeklyMinutes", ((_weeklyMinutes!=null) && (_weeklyMinutes.Count>0) && !this.MarkedForDeletion)?_weeklyMinutes:null);
                info.AddValue("_weeklyMinuteAuditEventLogs", ((_weeklyMinuteAuditEventLogs!=null) && (_weeklyMinuteAuditEventLogs.Count>0) && !this.MarkedForDeletion)?_weeklyMinuteAuditEventLogs:null);
                info.AddValue("_wkrRankDefaultHours", ((_wkrRankDefaultHours!=null) && (_wkrRankDefaultHours.Count>0) && !this.MarkedForDeletion)?_wkrRankDefaultHours:null);
                info.AddValue("_workAndRestMasterLists", ((_workAndRestMasterLists!=null) && (_workAndRestMasterLists.Count>0) && !this.MarkedForDeletion)?_workAndRestMasterLists:null);
                info.AddValue("_workAndRestRegimeDates", ((_workAndRestRegimeDates!=null) && (_workAndRestRegimeDates.Count>0) && !this.MarkedForDeletion)?_workAndRestRegimeDates:null);
                // This is the last collection entry. From the next line on the fields are single
                // related entities, which use a shorter test: they are written whenever the vessel
                // is not marked for deletion, and a null field is simply written as null.
                info.AddValue("_workAndRestTransactions", ((_workAndRestTransactions!=null) && (_workAndRestTransactions.Count>0) && !this.MarkedForDeletion)?_workAndRestTransactions:null);
                // Single references have no Count check. Example: if "_companyResponsible" holds
                // an entity and the vessel is not marked for deletion, that entity is stored; if
                // the field is null it is stored as null; if the vessel is marked for deletion,
                // null is stored even when the field holds an entity. Several company references
                // follow, each under its own key, so one company object held by more than one
                // field appears under each of those keys.
                info.AddValue("_companyResponsible", (!this.MarkedForDeletion?_companyResponsible:null));
                info.AddValue("_classSocietyCompany", (!this.MarkedForDeletion?_classSocietyCompany:null));
                info.AddValue("_companySecondClassSociety", (!this.MarkedForDeletion?_companySecondClassSociety:null));
                info.AddValue("_insuranceCompany", (!this.MarkedForDeletion?_insuranceCompany:null));
                info.AddValue("_ownerGroupCompany", (!this.MarkedForDeletion?_ownerGroupCompany:null));
                info.AddValue("_registerOwnerCompany", (!this.MarkedForDeletion?_registerOwnerCompany:null));
                info.AddValue("_yardBuiltCompany", (!this.MarkedForDeletion?_yardBuiltCompany:null));
                info.AddValue("_country", (!this.MarkedForDeletion?_country:null));
                info.AddValue("_oilGradeType", (!this.MarkedForDeletion?_oilGradeType:null));
                // "_oilGradeType1" is a separate field from "_oilGradeType" above, with its own
                // key and its own value. Both follow the single-reference rule, so each can
                // independently carry an entity or null.
                info.AddValue("_oilGradeType1", (!this.MarkedForDeletion?_oilGradeType1:null));
                info.AddValue("_purchasingContact", (!this.MarkedForDeletion?_purchasingContact:null));
                info.AddValue("_port", (!this.MarkedForDeletion?_port:null));
                info.AddValue("_veshulltype", (!this.MarkedForDeletion?_veshulltype:null));
                info.AddValue("_vesmetype", (!this.MarkedForDeletion?_vesmetype:null));
                info.AddValue("_vesselOfficeGroup", (!this.MarkedForDeletion?_vesselOfficeGroup:null));
                info.AddValue("_vesselTypeDimensionGroup", (!this.MarkedForDeletion?_vesselTypeDimensionGroup:null));
                // Odd spellings such as "_vesstatu" and "_veshulltype" are used exactly as the
                // fields are named; the key must match that spelling for any name-based lookup of
                // this entry to succeed.
                info.AddValue("_vesstatu", (!this.MarkedForDeletion?_vesstatu:null));
                info.AddValue("_vestype", (!this.MarkedForDeletion?_vestype:null));
                // Although "_ppmjobs" and "_vesselCertificateSummary" sit among the single
                // references and are handled without a Count test, they get the single-reference
                // treatment here: written as held unless the vessel is marked for deletion.
                info.AddValue("_ppmjobs", (!this.MarkedForDeletion?_ppmjobs:null));
                info.AddValue("_findingAction", (!this.MarkedForDeletion?_findingAction:null));
                info.AddValue("_inspectionFinding", (!this.MarkedForDeletion?_inspectionFinding:null));
                info.AddValue("_ocimfUploadLog", (!this.MarkedForDeletion?_ocimfUploadLog:null));
                info.AddValue("_vesselCertificateSummary", (!this.MarkedForDeletion?_vesselCertificateSummary:null));
                info.AddValue("_vesselCharacteristic", (!this.MarkedForDeletion?_vesselCharacteristic:null));
                // Last keyed entry of the block. A new single related entity on the vessel needs a
                // line in this form before the closing brace; a new collection needs the longer
                // form used above, with the null, Count and deletion checks.
                info.AddValue("_vesselExtraInfo", (!this.MarkedForDeletion?_vesselExtraInfo:null));
            }

            // The base call runs after the related entries in both the Fast and non-Fast cases, so
            // the base class always adds its own data. It comes last, so a name clash between a
            // key here and one the base class adds would surface as an exception from the base
            // call instead of from the line that added the key here.
            base.GetObjectData(info, context);
        }
    }
    #endregion
}
