/*
 * Rebuilds a VesselEntity from a SerializationInfo stream through a protected constructor that the
 * serializer calls, after the base constructor has restored the state CommonEntityBase keeps. It
 * first sets up per-instance helpers that are not read from the stream: three Regex patterns and a
 * new validation-rules dictionary, which SetupValidationRules then fills. Unless
 * SerializationHelper.Optimization is Fast, it reads each related-entity collection and each
 * single referenced entity by its string key and casts each value to the field's declared type.
 * Each non-null referenced entity gets OnEntityAfterSave attached to its AfterSave event.
 * FixupDeserialization runs once, after every field has been assigned.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Text.RegularExpressions;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'Vessel'.<br /><br /></summary>
	public partial class VesselEntity : CommonEntityBase
	{
		#region Class Constructors
		/// <summary>[ONLY USED FOR DESERIALIZATION - DO NOT USE]</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected VesselEntity(SerializationInfo info, StreamingContext context) : base (info, context)
		{
			// every collection is deserialized seperately, this so we don't have to re-specify all entity collections for all entities again and again.
			regex = new Regex("^(?![\\d\\W]+$).+", RegexOptions.IgnoreCase);
			// The pattern above accepts any non-empty text that is not made up only of digits and
			// non-word characters, so "123" and "--" fail while "A1" passes. This pattern accepts
			// only one or more digits, so an empty string fails.
			regexNumber = new Regex("^\\d+$");
			// The first character may be any non-whitespace character. Every later character must
			// be neither whitespace nor one of the listed punctuation marks, so "IMO 123" and
			// "123.4" fail.
			regexImoNumber = new Regex("^[A-Za-z0-9-\\S][^\\`|\\~|\\!|\\@|\\#|\\$|\\%|\\^|\\&|\\*|\\(|\\)|\\+|\\=|\\[|\\{|\\]|\\}|\\||\\\\|\\'|\\<|\\,|\\.|\\>|\\?|\\/|\\\"|\\;|\\:|\\s]*$");
			// The rules dictionary is built here and its rules are added again, as OnInitialized
			// does not run on this path.
			this._validationRules = new Dictionary<string, Func<string>>();
			// SetupValidationRules runs only after _validationRules has been replaced by an empty
			// dictionary, so the rules it adds go into this new instance. Called before that
			// assignment, it would work on whatever the field held before. It also runs after
			// regex, regexNumber and regexImoNumber have been assigned, so a rule that reads those
			// fields finds them set and not null.
			this.SetupValidationRules();
			// In Fast mode none of the values below are read from the stream, so every related
			// collection and referenced entity keeps its default value. The patterns and the rules
			// dictionary above are still created in every mode.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// Each key passed to GetValue must match, exactly and with the same casing, the
				// name written when the entity was serialized. A missing or renamed key makes
				// GetValue throw a SerializationException, and a stored object of another type
				// makes the cast throw.
				_budgetHeaders = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<BudgetHeaderEntity>)info.GetValue("_budgetHeaders", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<BudgetHeaderEntity>));
				// The key is a string literal separate from the field name. Renaming the field
				// leaves this read looking up "_fNHobBillingInputs" until the literal is changed
				// too, and the literal must keep the odd lower-case f followed by upper-case
				// letters that the serializing side wrote.
				_fNHobBillingInputs = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<FNHobBillingInputEntity>)info.GetValue("_fNHobBillingInputs", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<FNHobBillingInputEntity>));
				// _vessaccomps holds VessaccompEntity. _vesAccommodations, read further down,
				// holds VesAccommodationEntity under a different key. The two collections are
				// separate fields of different types, so one cannot stand in for the other.
				_vessaccomps = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VessaccompEntity>)info.GetValue("_vessaccomps", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VessaccompEntity>));
				// Every collection in this block is cast straight from GetValue. If null was
				// stored under the key, the cast yields null and the field stays null. Nothing
				// here replaces it with an empty collection, so code that reads these fields after
				// deserialization can meet null.
				_vesselProductAccounts = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesselProductAccountEntity>)info.GetValue("_vesselProductAccounts", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesselProductAccountEntity>));
				// SerializationInfo looks values up by name, so the order of these reads can
				// change without effect. Only FixupDeserialization at the end relies on all of
				// them having run first.
				_apsVesselDatas = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ApsVesselDataEntity>)info.GetValue("_apsVesselDatas", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ApsVesselDataEntity>));
				// _budgetBidRequests and _budgetHeaders are two different entity types under two
				// keys. Each GetValue stands alone, but a missing key throws from the constructor,
				// so the entity is not rebuilt at all when either one is missing.
				_budgetBidRequests = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<BudgetBidRequestEntity>)info.GetValue("_budgetBidRequests", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<BudgetBidRequestEntity>));
				// _catalogueVessels and _catalogVessels on the next line differ by one spelling
				// and hold different types, CatalogueVesselEntity and CatalogVesselEntity.
				// Swapping the two keys would ask GetValue for the wrong collection type, and the
				// read would fail instead of quietly mixing the data.
				_catalogueVessels = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CatalogueVesselEntity>)info.GetValue("_catalogueVessels", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CatalogueVesselEntity>));
				// This is the CatalogVesselEntity collection, kept apart from _catalogueVessels
				// above. Its key is the shorter spelling "_catalogVessels".
				_catalogVessels = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CatalogVesselEntity>)info.GetValue("_catalogVessels", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CatalogVesselEntity>));
				// The field reads as a single header, with "Matrices" and "Header", but it holds a
				// collection of CrewTrainingMatrixHeaderEntity. The key keeps that exact spelling.
				// _crewTrainingMatricesHeaderTemplateExclusion extends the same stem and is a
				// separate collection with its own type.
				_crewTrainingMatricesHeader = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewTrainingMatrixHeaderEntity>)info.GetValue("_crewTrainingMatricesHeader", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewTrainingMatrixHeaderEntity>));
				// The entity type name ends in "EntityEntity". The key
				// "_cmoUserVesselFleetEntities" follows the field name, not the type name, so a
				// search for the type name will not find this key.
				_cmoUserVesselFleetEntities = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CmoUserVesselFleetEntityEntity>)info.GetValue("_cmoUserVesselFleetEntities", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CmoUserVesselFleetEntityEntity>));
				// CrewAppraisalEntity rows go here. The question-answer detail and list
				// collections read later are other entity types under their own keys, not parts of
				// this one.
				_crewAppraisals = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewAppraisalEntity>)info.GetValue("_crewAppraisals", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewAppraisalEntity>));
				// Each mapping collection in this part of the block is read under its own key.
				// Both crew cost centre mappings and form template mappings are stored per vessel
				// and restored separately.
				_crewCostCentreVesselMappings = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewCostCentreVesselMappingEntity>)info.GetValue("_crewCostCentreVesselMappings", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewCostCentreVesselMappingEntity>));
				// The key matches the field name exactly, including the plural "Mappings".
				_crewFormTemplateVesselMappings = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewFormTemplateVesselMappingEntity>)info.GetValue("_crewFormTemplateVesselMappings", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewFormTemplateVesselMappingEntity>));
				// _crewHOBReportInvoiceTrackings and _crewHOBReportRules on the next line use
				// upper-case "HOB" in their keys. The summary collection after them uses a
				// different casing.
				_crewHOBReportInvoiceTrackings = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewHOBReportInvoiceTrackingEntity>)info.GetValue("_crewHOBReportInvoiceTrackings", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewHOBReportInvoiceTrackingEntity>));
				// This collection holds CrewHOBReportRuleEntity and has no link to the invoice
				// tracking collection above beyond sharing the same vessel.
				_crewHOBReportRules = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewHOBReportRuleEntity>)info.GetValue("_crewHOBReportRules", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewHOBReportRuleEntity>));
				// The field and key start with "_crwhob" in lower case, while the type is
				// CrewHobreportVesCrewSummaryEntity. Because the lookup is by exact text, a key
				// written to match the type name's spelling would not be found.
				_crwhobReportVesCrewSummaries = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewHobreportVesCrewSummaryEntity>)info.GetValue("_crwhobReportVesCrewSummaries", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewHobreportVesCrewSummaryEntity>));
				// CrewIncompatibleVesselEntity rows are restored as a plain collection. Whatever
				// these rows point at is not resolved here.
				_crewIncompatibleVessels = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewIncompatibleVesselEntity>)info.GetValue("_crewIncompatibleVessels", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewIncompatibleVesselEntity>));
				// The interview detail collection is read the same way as the others, with one
				// GetValue and one cast.
				_crewInterviewDetails = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewInterviewDetailEntity>)info.GetValue("_crewInterviewDetails", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewInterviewDetailEntity>));
				// The key uses "LineUps" with an upper-case U, while the type is CrewLineupEntity
				// with a lower-case u. A key spelled like the type would miss.
				_crwLineUps = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewLineupEntity>)info.GetValue("_crwLineUps", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewLineupEntity>));
				// The medical history collection is restored as stored. The rows are not reordered
				// or filtered while being read.
				_crewMedicalHistories = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewMedicalHistoryEntity>)info.GetValue("_crewMedicalHistories", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewMedicalHistoryEntity>));
				// CrewMemoEntity rows are read under "_crewMemos". The field name is plural while
				// the type name is singular.
				_crewMemos = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewMemoEntity>)info.GetValue("_crewMemos", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewMemoEntity>));
				// This key is one of the longest in the block. It must match the written name down
				// to "VesselTemplateMappings", as a partial match is not accepted.
				_crewMobCheckListVesselTemplateMappings = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewMobCheckListVesselTemplateMappingEntity>)info.GetValue("_crewMobCheckListVesselTemplateMappings", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewMobCheckListVesselTemplateMappingEntity>));
				// Berth rows from the optimiser response are restored like any other collection.
				// The constructor does not touch their contents.
				_crewOptimiserResponseBerths = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewOptimiserResponseBerthEntity>)info.GetValue("_crewOptimiserResponseBerths", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewOptimiserResponseBerthEntity>));
				// CrewPersonalDetailEntity rows form a collection here even though a vessel has
				// one set of particulars. The relation is one vessel to many of these rows.
				_crewPersonalDetails = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewPersonalDetailEntity>)info.GetValue("_crewPersonalDetails", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewPersonalDetailEntity>));
				// The key starts with "_crwplanning" in lower case, unlike the
				// CrewPlanningDataEntity type name. It must keep that casing.
				_crwplanningDatas = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewPlanningDataEntity>)info.GetValue("_crwplanningDatas", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewPlanningDataEntity>));
				// Planning pool rules for this vessel are read as one collection of
				// CrewPlanningPoolVesselRuleEntity.
				_crewPlanningPoolVesselRules = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewPlanningPoolVesselRuleEntity>)info.GetValue("_crewPlanningPoolVesselRules", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewPlanningPoolVesselRuleEntity>));
				// The berth user assignment collection sits under a key that mirrors its field
				// name exactly.
				_crewPoolVesBerthUserAssignments = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewPoolVesBerthUserAssignmentEntity>)info.GetValue("_crewPoolVesBerthUserAssignments", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewPoolVesBerthUserAssignmentEntity>));
				// The field name is singular, "_crewPreviousExperience", yet it holds an
				// EntityCollection of CrewPreviousExperienceEntity and is cast like the plural
				// ones.
				_crewPreviousExperience = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewPreviousExperienceEntity>)info.GetValue("_crewPreviousExperience", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewPreviousExperienceEntity>));
				// This collection and _crewProcesseds1 hold the same entity type but stand for two
				// different relations to this vessel. Each is stored under its own key, so they
				// must not be merged.
				_crewProcesseds = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewProcessedEntity>)info.GetValue("_crewProcesseds", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewProcessedEntity>));
				// This is the second relation to CrewProcessedEntity and is kept apart from
				// _crewProcesseds above.
				_crewProcesseds1 = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewProcessedEntity>)info.GetValue("_crewProcesseds1", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewProcessedEntity>));
				// CrewRequirementEntity rows are read here. The cast fails if the stored value is
				// a collection of any other entity type.
				_crewRequirements = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewRequirementEntity>)info.GetValue("_crewRequirements", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewRequirementEntity>));
				// The restricted fleet mapping collection is read in the same way as the other
				// mapping collections above.
				_crewRestrictedFleetMappings = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewRestrictedFleetMappingEntity>)info.GetValue("_crewRestrictedFleetMappings", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewRestrictedFleetMappingEntity>));
				// Runway template mappings are restored per vessel under their own key.
				_crewRunwayTemplateVesselMappings = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewRunwayTemplateVesselMappingEntity>)info.GetValue("_crewRunwayTemplateVesselMappings", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewRunwayTemplateVesselMappingEntity>));
				// This is the first of two CrewServiceDetailEntity collections and is read under
				// the key with no numeric suffix. The two fields must keep their keys paired
				// exactly as written.
				_crewServiceDetails = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewServiceDetailEntity>)info.GetValue("_crewServiceDetails", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewServiceDetailEntity>));
				// This is the second relation to CrewServiceDetailEntity and is kept apart from
				// _crewServiceDetails above.
				_crewServiceDetails1 = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewServiceDetailEntity>)info.GetValue("_crewServiceDetails1", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewServiceDetailEntity>));
				// This collection extends the name of _crewTrainingMatricesHeader but holds a
				// different type, CrewTrainingMatrixHeaderTemplateExclusionEntity, under a
				// separate key.
				_crewTrainingMatricesHeaderTemplateExclusion = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewTrainingMatrixHeaderTemplateExclusionEntity>)info.GetValue("_crewTrainingMatricesHeaderTemplateExclusion", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewTrainingMatrixHeaderTemplateExclusionEntity>));
				// Travel tracker rows are restored as stored, with no check on whether they are
				// empty.
				_crewTravelTrackers = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewTravelTrackerEntity>)info.GetValue("_crewTravelTrackers", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewTravelTrackerEntity>));
				// Both "Templates" and "Mappings" in the key are plural, matching the field name
				// character for character.
				_crewVesselContractTemplatesMappings = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewVesselContractTemplatesMappingEntity>)info.GetValue("_crewVesselContractTemplatesMappings", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewVesselContractTemplatesMappingEntity>));
				// _crewVesselList holds an EntityCollection of CrewVesselListEntity, not a plain
				// list. The word "List" comes from the type name.
				_crewVesselList = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewVesselListEntity>)info.GetValue("_crewVesselList", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewVesselListEntity>));
				// Policy mappings for the vessel are restored under "_crewVesselPolicyMappings".
				_crewVesselPolicyMappings = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewVesselPolicyMappingEntity>)info.GetValue("_crewVesselPolicyMappings", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewVesselPolicyMappingEntity>));
				// The key starts "_crwmobilisation" in lower case. The crew mobilisation checklist
				// template mappings read earlier use a different stem and a different type.
				_crwmobilisationCheckListTypeExclusions = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrwmobilisationCheckListTypeExclusionEntity>)info.GetValue("_crwmobilisationCheckListTypeExclusions", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrwmobilisationCheckListTypeExclusionEntity>));
				// Default stop rows are read as a collection of CrwVesselDefaultStopEntity, with
				// the "Crw" prefix on both field and type.
				_crwVesselDefaultStops = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrwVesselDefaultStopEntity>)info.GetValue("_crwVesselDefaultStops", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrwVesselDefaultStopEntity>));
				// Position list assumptions are one collection of PositionListAssumptionEntity for
				// this vessel.
				_positionListAssumptions = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PositionListAssumptionEntity>)info.GetValue("_positionListAssumptions", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PositionListAssumptionEntity>));
				// Pay scale maps are read under "_prlPayScaleVesselMaps". The period timesheet pay
				// scale maps further down are a different type.
				_prlPayScaleVesselMaps = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PrlPayScaleVesselMapEntity>)info.GetValue("_prlPayScaleVesselMaps", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PrlPayScaleVesselMapEntity>));
				// Crew configuration rows for the vessel are restored under a key that matches
				// their field name.
				_vesselCrewConfigurations = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesselCrewConfigurationEntity>)info.GetValue("_vesselCrewConfigurations", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesselCrewConfigurationEntity>));
				// Template mappings are read as VesselOMTemplateMappingEntity, with upper-case
				// "OM" in both key and type.
				_vesselOMTemplateMappings = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesselOMTemplateMappingEntity>)info.GetValue("_vesselOMTemplateMappings", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesselOMTemplateMappingEntity>));
				// The appraisal question-answer details and the lists on the next line are
				// separate types. Each keeps its own key so the two are never merged.
				_crewAppraisalQuestionAnswerDetails = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewAppraisalQuestionAnswerDetailEntity>)info.GetValue("_crewAppraisalQuestionAnswerDetails", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewAppraisalQuestionAnswerDetailEntity>));
				// This is the list-level collection paired with the detail collection above.
				_crewAppraisalQuestionAnswerLists = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewAppraisalQuestionAnswerListEntity>)info.GetValue("_crewAppraisalQuestionAnswerLists", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewAppraisalQuestionAnswerListEntity>));
				// Temporary document rows are restored like every other collection. The
				// constructor gives them no special handling.
				_crewTempDocs = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewTempDocEntity>)info.GetValue("_crewTempDocs", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewTempDocEntity>));
				// The key starts "_cRWOB", a lower-case c followed by upper-case letters. Every
				// field in this group uses the same prefix, and each must be written exactly so.
				_cRWOBAppraisals = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CRWOBAppraisalEntity>)info.GetValue("_cRWOBAppraisals", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CRWOBAppraisalEntity>));
				// The audit event log for this group is a separate collection from the appraisals
				// above, even though both share the prefix.
				_cRWOBAuditEventLogs = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CRWOBAuditEventLogEntity>)info.GetValue("_cRWOBAuditEventLogs", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CRWOBAuditEventLogEntity>));
				// Team berth access rows are read under "_cRWOBTeamBerthAccesses".
				_cRWOBTeamBerthAccesses = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CRWOBTeamBerthAccessEntity>)info.GetValue("_cRWOBTeamBerthAccesses", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CRWOBTeamBerthAccessEntity>));
				// Team crew details and team details on the next line are separate types with
				// separate keys.
				_cRWOBTeamCrewDetails = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CRWOBTeamCrewDetailEntity>)info.GetValue("_cRWOBTeamCrewDetails", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CRWOBTeamCrewDetailEntity>));
				// CRWOBTeamDetailEntity rows are read here. Team hierarchy rows follow as their
				// own collection.
				_cRWOBTeamDetails = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CRWOBTeamDetailEntity>)info.GetValue("_cRWOBTeamDetails", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CRWOBTeamDetailEntity>));
				// The plural "Hierarchies" in the key must stay as written, since the type name
				// uses the singular "Hierarchy".
				_cRWOBTeamHierarchies = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CRWOBTeamHierarchyEntity>)info.GetValue("_cRWOBTeamHierarchies", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CRWOBTeamHierarchyEntity>));
				// Vessel transaction mappings close the group that shares the "_cRWOB" prefix.
				_cRWOBVesselTransactionMappings = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CRWOBVesselTransactionMappingEntity>)info.GetValue("_cRWOBVesselTransactionMappings", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CRWOBVesselTransactionMappingEntity>));
				// Defect audit logs open a group of defect collections. The hotel defect audit
				// logs further down are a different type.
				_defectAuditLogs = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<DefectAuditLogEntity>)info.GetValue("_defectAuditLogs", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<DefectAuditLogEntity>));
				// The key spells "Hseassessments" with a lower-case a, as the type name does. A
				// differently cased key would not be found.
				_defectReportWorkOrderHseassessments = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<DefectReportWorkOrderHseassessmentEntity>)info.GetValue("_defectReportWorkOrderHseassessments", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<DefectReportWorkOrderHseassessmentEntity>));
				// Defect task lists are read as DefectTaskListEntity rows.
				_defectTaskLists = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<DefectTaskListEntity>)info.GetValue("_defectTaskLists", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<DefectTaskListEntity>));
				// _defectWorkOrders holds DefectWorkOrderEntity. _hotelDefectWorkOrders later
				// holds a separate type, so the two must not be confused.
				_defectWorkOrders = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<DefectWorkOrderEntity>)info.GetValue("_defectWorkOrders", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<DefectWorkOrderEntity>));
				// Attachment rows are restored as one collection, with no link from the
				// constructor to the document groups that follow.
				_docAttachments = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<DocAttachmentEntity>)info.GetValue("_docAttachments", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<DocAttachmentEntity>));
				// Subscription rows of this group are read under "_docManSubscriptionVessels". The
				// subscription logs further down form another collection.
				_docManSubscriptionVessels = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<DocManSubscriptionVesselEntity>)info.GetValue("_docManSubscriptionVessels", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<DocManSubscriptionVesselEntity>));
				// The cloud file collection and the comment, request log, tag and view log
				// collections after it are five separate types, each under its own key.
				_docManCloudFiles = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<DocManCloudFileEntity>)info.GetValue("_docManCloudFiles", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<DocManCloudFileEntity>));
				// Comments on cloud files are restored as a collection apart from the files
				// themselves.
				_docManCloudFileComments = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<DocManCloudFileCommentEntity>)info.GetValue("_docManCloudFileComments", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<DocManCloudFileCommentEntity>));
				// Request log rows for cloud files are read under "_docManCloudFileRequestLogs".
				_docManCloudFileRequestLogs = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<DocManCloudFileRequestLogEntity>)info.GetValue("_docManCloudFileRequestLogs", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<DocManCloudFileRequestLogEntity>));
				// Tag rows for cloud files are their own collection.
				_docManCloudFileTags = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<DocManCloudFileTagEntity>)info.GetValue("_docManCloudFileTags", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<DocManCloudFileTagEntity>));
				// View log rows for cloud files complete that run of five collections.
				_docManCloudFileViewLogs = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<DocManCloudFileViewLogEntity>)info.GetValue("_docManCloudFileViewLogs", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<DocManCloudFileViewLogEntity>));
				// Detail rows of this group are read under "_docManDetails".
				_docManDetails = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<DocManDetailEntity>)info.GetValue("_docManDetails", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<DocManDetailEntity>));
				// The key keeps the plural "Details" before "SubscriptionLogs", matching the field
				// and not the type name.
				_docManDetailsSubscriptionLogs = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<DocManDetailsSubscriptionLogEntity>)info.GetValue("_docManDetailsSubscriptionLogs", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<DocManDetailsSubscriptionLogEntity>));
				// Whitelist rows are restored per vessel under "_docManVesselWhitelists".
				_docManVesselWhitelists = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<DocManVesselWhitelistEntity>)info.GetValue("_docManVesselWhitelists", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<DocManVesselWhitelistEntity>));
				// The drill campaign details, histories and type-fleet mappings are three types
				// read separately.
				_vesDrillCampaignDetails = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesDrillCampaignDetailEntity>)info.GetValue("_vesDrillCampaignDetails", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesDrillCampaignDetailEntity>));
				// The key uses "Histories" for VesDrillCampaignHistoryEntity.
				_vesDrillCampaignHistories = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesDrillCampaignHistoryEntity>)info.GetValue("_vesDrillCampaignHistories", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesDrillCampaignHistoryEntity>));
				// The type-fleet mapping collection closes the drill campaign group.
				_vesDrillCampaignVesTypeFleetMappings = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesDrillCampaignVesTypeFleetMappingEntity>)info.GetValue("_vesDrillCampaignVesTypeFleetMappings", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesDrillCampaignVesTypeFleetMappingEntity>));
				// Template vessel rows are read under "_efmEformTemplateVessels".
				_efmEformTemplateVessels = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EfmEformTemplateVesselEntity>)info.GetValue("_efmEformTemplateVessels", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EfmEformTemplateVesselEntity>));
				// The component test details open a run of four collections with the "_elb"
				// prefix.
				_elbComponentTestDetails = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ElbComponentTestDetailEntity>)info.GetValue("_elbComponentTestDetails", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ElbComponentTestDetailEntity>));
				// Log book rows are a separate collection from the log book setups on the next
				// line.
				_elbLogBooks = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ElbLogBookEntity>)info.GetValue("_elbLogBooks", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ElbLogBookEntity>));
				// Log book setups per vessel are read as ElbVesselLogBookSetupEntity rows.
				_elbVesselLogBookSetups = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ElbVesselLogBookSetupEntity>)info.GetValue("_elbVesselLogBookSetups", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ElbVesselLogBookSetupEntity>));
				// Vessel parameters for the "_elb" run are restored under their own key.
				_elbVesselParameters = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ElbVesselParameterEntity>)info.GetValue("_elbVesselParameters", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ElbVesselParameterEntity>));
				// "_renteViaAuditLogs" has an upper-case V, the type RENTEVIAAuditLogEntity is all
				// capitals, and the next two keys use "_rentevia" in lower case. Each key must be
				// typed exactly as here, whatever the casing of the type.
				_renteViaAuditLogs = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<RENTEVIAAuditLogEntity>)info.GetValue("_renteViaAuditLogs", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<RENTEVIAAuditLogEntity>));
				// RenteviaDetailEntity rows are read under the all-lower-case "_renteviaDetails".
				_renteviaDetails = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<RenteviaDetailEntity>)info.GetValue("_renteviaDetails", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<RenteviaDetailEntity>));
				// The equipment details are a separate collection from the details above.
				_renteviaEquipmentDetails = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<RenteviaEquipmentDetailEntity>)info.GetValue("_renteviaEquipmentDetails", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<RenteviaEquipmentDetailEntity>));
				// This is the first of the "_envman" collections. The log book sign-off
				// collections in this group use a different key casing.
				_envmanAdditionalDetailResponses = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EnvmanAdditionalDetailResponseEntity>)info.GetValue("_envmanAdditionalDetailResponses", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EnvmanAdditionalDetailResponseEntity>));
				// The key spells "Advnotificationheaders" as one lower-case run after the first
				// letter, as the type name does.
				_envmanAdvnotificationheaders = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EnvmanAdvnotificationheaderEntity>)info.GetValue("_envmanAdvnotificationheaders", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EnvmanAdvnotificationheaderEntity>));
				// Audit log rows of this group are read under "_envmanAuditlogs".
				_envmanAuditlogs = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EnvmanAuditlogEntity>)info.GetValue("_envmanAuditlogs", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EnvmanAuditlogEntity>));
				// Garbage record rows go into their own collection.
				_envmanGarbrecords = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EnvmanGarbrecordEntity>)info.GetValue("_envmanGarbrecords", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EnvmanGarbrecordEntity>));
				// Port header rows of this group are read under "_envmanInadportheaders".
				_envmanInadportheaders = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EnvmanInadportheaderEntity>)info.GetValue("_envmanInadportheaders", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EnvmanInadportheaderEntity>));
				// This key and the next begin with "_eNVMAN" in mixed case, unlike the other
				// "_envman" keys around them. They keep the casing of their own types.
				_eNVMANLogbookSignOffDetails = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ENVMANLogbookSignOffDetailEntity>)info.GetValue("_eNVMANLogbookSignOffDetails", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ENVMANLogbookSignOffDetailEntity>));
				// Sign-off status details form a separate collection from the sign-off details
				// above.
				_eNVMANLogbookSignOffStatusDetails = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ENVMANLogbookSignOffStatusDetailEntity>)info.GetValue("_eNVMANLogbookSignOffStatusDetails", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ENVMANLogbookSignOffStatusDetailEntity>));
				// Oil header rows of this group are read under "_envmanOilheaders".
				_envmanOilheaders = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EnvmanOilheaderEntity>)info.GetValue("_envmanOilheaders", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EnvmanOilheaderEntity>));
				// Ozone record rows are a separate collection.
				_envmanOzonrecords = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EnvmanOzonrecordEntity>)info.GetValue("_envmanOzonrecords", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EnvmanOzonrecordEntity>));
				// Sewage record rows close the "_envman" run.
				_envmanSewagerecords = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EnvmanSewagerecordEntity>)info.GetValue("_envmanSewagerecords", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EnvmanSewagerecordEntity>));
				// The key begins "_sEEMP" with a lower-case s. The two collections after it share
				// that prefix.
				_sEEMPHeaders = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<SEEMPHeaderEntity>)info.GetValue("_sEEMPHeaders", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<SEEMPHeaderEntity>));
				// The key uses "Categories" for SEEMPVesselCategoryEntity.
				_sEEMPVesselCategories = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<SEEMPVesselCategoryEntity>)info.GetValue("_sEEMPVesselCategories", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<SEEMPVesselCategoryEntity>));
				// Vessel parameter rows of this group are distinct from the "_elb" vessel
				// parameters above.
				_sEEMPVesselParameters = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<SEEMPVesselParameterEntity>)info.GetValue("_sEEMPVesselParameters", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<SEEMPVesselParameterEntity>));
				// This collection of external rating data per vessel is read under its own key,
				// cast like the rest.
				_vesselRightShipDatas = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesselRightShipDataEntity>)info.GetValue("_vesselRightShipDatas", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesselRightShipDataEntity>));
				// Form allocations for the vessel are read as FormVesselAllocationEntity rows.
				_formVesselAllocations = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<FormVesselAllocationEntity>)info.GetValue("_formVesselAllocations", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<FormVesselAllocationEntity>));
				// Safety moment rows are restored under "_crewSafetyMoments".
				_crewSafetyMoments = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewSafetyMomentEntity>)info.GetValue("_crewSafetyMoments", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewSafetyMomentEntity>));
				// Incident report rows are read as one collection of IncManReportEntity.
				_incManReports = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<IncManReportEntity>)info.GetValue("_incManReports", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<IncManReportEntity>));
				// The "_hotelDefect" collections are separate types from the "_defect" collections
				// above, even where the suffix matches.
				_hotelDefectAuditLogs = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<HotelDefectAuditLogEntity>)info.GetValue("_hotelDefectAuditLogs", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<HotelDefectAuditLogEntity>));
				// Auto-assign settings for this group are per vessel, held as a collection.
				_hotelDefectAutoAssignVessels = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<HotelDefectAutoAssignVesselEntity>)info.GetValue("_hotelDefectAutoAssignVessels", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<HotelDefectAutoAssignVesselEntity>));
				// Component defect type rows are read under "_hotelDefectComponentDefectTypes".
				_hotelDefectComponentDefectTypes = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<HotelDefectComponentDefectTypeEntity>)info.GetValue("_hotelDefectComponentDefectTypes", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<HotelDefectComponentDefectTypeEntity>));
				// Equipment service log rows are their own collection.
				_hotelDefectEquipmentServiceLogs = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<HotelDefectEquipmentServiceLogEntity>)info.GetValue("_hotelDefectEquipmentServiceLogs", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<HotelDefectEquipmentServiceLogEntity>));
				// Report work orders and the work orders on the next line are two different types.
				_hotelDefectReportWorkOrders = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<HotelDefectReportWorkOrderEntity>)info.GetValue("_hotelDefectReportWorkOrders", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<HotelDefectReportWorkOrderEntity>));
				// HotelDefectWorkOrderEntity rows close the hotel defect group.
				_hotelDefectWorkOrders = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<HotelDefectWorkOrderEntity>)info.GetValue("_hotelDefectWorkOrders", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<HotelDefectWorkOrderEntity>));
				// Marine question-answer detail rows are read here, apart from the crew appraisal
				// question-answer collections.
				_marineQuestionAnswerDetails = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<MarineQuestionAnswerDetailEntity>)info.GetValue("_marineQuestionAnswerDetails", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<MarineQuestionAnswerDetailEntity>));
				// Inspection standard scale templates are read under a key that must match this
				// long name exactly.
				_vesInspectionAgreedStandardScaleTemplates = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesInspectionAgreedStandardScaleTemplateEntity>)info.GetValue("_vesInspectionAgreedStandardScaleTemplates", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesInspectionAgreedStandardScaleTemplateEntity>));
				// Job detail rows are read as JsaJobDetailEntity.
				_jsaJobDetails = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<JsaJobDetailEntity>)info.GetValue("_jsaJobDetails", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<JsaJobDetailEntity>));
				// Approver role mappings are read as a plain collection under the exact key shown.
				_vesselTorvalixJobApproverRoleMappings = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesselTorvalixJobApproverRoleMappingEntity>)info.GetValue("_vesselTorvalixJobApproverRoleMappings", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesselTorvalixJobApproverRoleMappingEntity>));
				// The key "_mocDetails" is in lower case. The escalation and task keys after it
				// start "_mOC" instead.
				_mocDetails = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<MocDetailEntity>)info.GetValue("_mocDetails", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<MocDetailEntity>));
				// Escalate details and escalation task details on the next line are distinct
				// types.
				_mOCEscalateDetails = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<MOCEscalateDetailEntity>)info.GetValue("_mOCEscalateDetails", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<MOCEscalateDetailEntity>));
				// The key keeps "Escalation", unlike "Escalate" on the previous line.
				_mOCEscalationTaskDetails = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<MOCEscalationTaskDetailEntity>)info.GetValue("_mOCEscalationTaskDetails", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<MOCEscalationTaskDetailEntity>));
				// "_mocSpecificAttributes" goes back to the lower-case "_moc" prefix.
				_mocSpecificAttributes = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<MocSpecificAttributeEntity>)info.GetValue("_mocSpecificAttributes", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<MocSpecificAttributeEntity>));
				// Task action rows are read under "_mOCTaskActions".
				_mOCTaskActions = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<MOCTaskActionEntity>)info.GetValue("_mOCTaskActions", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<MOCTaskActionEntity>));
				// Document checklist rows are a separate collection from the task actions.
				_mOCTaskDocumentChecklists = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<MOCTaskDocumentChecklistEntity>)info.GetValue("_mOCTaskDocumentChecklists", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<MOCTaskDocumentChecklistEntity>));
				// Permit rows close the task collections of this group.
				_mOCTaskPermits = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<MOCTaskPermitEntity>)info.GetValue("_mOCTaskPermits", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<MOCTaskPermitEntity>));
				// Period header rows are read as CrwOBPeriodHeaderEntity. Their prefix casing
				// differs from the "_cRWOB" group above.
				_crwOBPeriodHeaders = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrwOBPeriodHeaderEntity>)info.GetValue("_crwOBPeriodHeaders", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrwOBPeriodHeaderEntity>));
				// Allowance rows per vessel are read under "_payAllowanceVessels".
				_payAllowanceVessels = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PayAllowanceVesselEntity>)info.GetValue("_payAllowanceVessels", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PayAllowanceVesselEntity>));
				// The key "_pRLClientVessels" uses upper-case "RL". The neighbouring "_prl" keys
				// are lower case.
				_pRLClientVessels = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PRLClientVesselEntity>)info.GetValue("_pRLClientVessels", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PRLClientVesselEntity>));
				// This is the first of two PrlCrewArEntity collections, read under the key with no
				// suffix.
				_prlCrewArs = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PrlCrewArEntity>)info.GetValue("_prlCrewArs", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PrlCrewArEntity>));
				// This is the second relation to PrlCrewArEntity and is kept apart from
				// _prlCrewArs above.
				_prlCrewArs1 = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PrlCrewArEntity>)info.GetValue("_prlCrewArs1", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PrlCrewArEntity>));
				// Export template tracking rows are read as their own collection.
				_prlExportTemplateTrackings = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PrlExportTemplateTrackingEntity>)info.GetValue("_prlExportTemplateTrackings", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PrlExportTemplateTrackingEntity>));
				// The field name is plural while the type PRLLeavesEntity already ends in "s".
				_pRLLeaves = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PRLLeavesEntity>)info.GetValue("_pRLLeaves", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PRLLeavesEntity>));
				// Period timesheet pay scale maps are a different type from
				// _prlPayScaleVesselMaps.
				_prlPeriodTimesheetPayscaleVesselMaps = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PrlPeriodTimesheetPayscaleVesselMapEntity>)info.GetValue("_prlPeriodTimesheetPayscaleVesselMaps", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PrlPeriodTimesheetPayscaleVesselMapEntity>));
				// Hierarchy mapping rows are read under "_hierarchyExplorerMappings".
				_hierarchyExplorerMappings = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<HierarchyExplorerMappingEntity>)info.GetValue("_hierarchyExplorerMappings", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<HierarchyExplorerMappingEntity>));
				// The "_pPM" collections that follow each use this lower-p, upper-PM prefix in
				// their keys.
				_pPMAssociatedJobs = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PPMAssociatedJobEntity>)info.GetValue("_pPMAssociatedJobs", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PPMAssociatedJobEntity>));
				// Component hierarchy count rows are one collection for this vessel.
				_pPMComponentHierarchyCounts = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PPMComponentHierarchyCountEntity>)info.GetValue("_pPMComponentHierarchyCounts", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PPMComponentHierarchyCountEntity>));
				// Further control measures are a separate collection from the risk assessments and
				// hazards below.
				_pPMFurtherControlMeasures = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PPMFurtherControlMeasureEntity>)info.GetValue("_pPMFurtherControlMeasures", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PPMFurtherControlMeasureEntity>));
				// Inventory attribute details are read apart from the inventory barcodes on the
				// next line.
				_pPMInventoryAttributeDetails = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PPMInventoryAttributeDetailEntity>)info.GetValue("_pPMInventoryAttributeDetails", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PPMInventoryAttributeDetailEntity>));
				// Barcode rows are read under "_pPMInventoryBarcodes".
				_pPMInventoryBarcodes = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PPMInventoryBarcodeEntity>)info.GetValue("_pPMInventoryBarcodes", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PPMInventoryBarcodeEntity>));
				// The landing form baskets, details and items are three types read one after
				// another, each under its own key.
				_pPMLandingFormBaskets = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PPMLandingFormBasketEntity>)info.GetValue("_pPMLandingFormBaskets", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PPMLandingFormBasketEntity>));
				// Landing form detail rows sit between the baskets and the items.
				_pPMLandingFormDetails = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PPMLandingFormDetailEntity>)info.GetValue("_pPMLandingFormDetails", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PPMLandingFormDetailEntity>));
				// Landing form item rows close that group of three.
				_pPMLandingFormItems = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PPMLandingFormItemEntity>)info.GetValue("_pPMLandingFormItems", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PPMLandingFormItemEntity>));
				// Linked work orders for rescheduling are a separate collection from the work
				// order block collections below.
				_pPMRescheduleLinkedWorkOrders = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PPMRescheduleLinkedWorkOrderEntity>)info.GetValue("_pPMRescheduleLinkedWorkOrders", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PPMRescheduleLinkedWorkOrderEntity>));
				// Risk assessment rows are read as PPMRiskAssessmentEntity.
				_pPMRiskAssessments = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PPMRiskAssessmentEntity>)info.GetValue("_pPMRiskAssessments", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PPMRiskAssessmentEntity>));
				// Hazard rows form their own collection apart from the assessments.
				_pPMRiskHazards = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PPMRiskHazardEntity>)info.GetValue("_pPMRiskHazards", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PPMRiskHazardEntity>));
				// The round job histories, parameters and schedule tasks are three types, each
				// under its own key.
				_pPMRoundJobHistories = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PPMRoundJobHistoryEntity>)info.GetValue("_pPMRoundJobHistories", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PPMRoundJobHistoryEntity>));
				// Round job parameter rows are read under "_pPMRoundJobParameters".
				_pPMRoundJobParameters = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PPMRoundJobParameterEntity>)info.GetValue("_pPMRoundJobParameters", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PPMRoundJobParameterEntity>));
				// Round job schedule task rows close that group.
				_pPMRoundJobScheduleTasks = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PPMRoundJobScheduleTaskEntity>)info.GetValue("_pPMRoundJobScheduleTasks", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PPMRoundJobScheduleTaskEntity>));
				// Serial number details and histories on the next line are separate collections.
				_pPMSpareSerialNumberDetails = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PPMSpareSerialNumberDetailEntity>)info.GetValue("_pPMSpareSerialNumberDetails", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PPMSpareSerialNumberDetailEntity>));
				// The key uses "Histories" for PPMSpareSerialNumberHistoryEntity.
				_pPMSpareSerialNumberHistories = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PPMSpareSerialNumberHistoryEntity>)info.GetValue("_pPMSpareSerialNumberHistories", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PPMSpareSerialNumberHistoryEntity>));
				// Request rows are read under "_pPMVesPMSRequests", with upper-case "PMS" inside
				// the key.
				_pPMVesPMSRequests = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PPMVesPMSRequestEntity>)info.GetValue("_pPMVesPMSRequests", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PPMVesPMSRequestEntity>));
				// Block details and blocked inventory details on the next line are two types.
				_pPMWorkOrderBlockDetails = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PPMWorkOrderBlockDetailEntity>)info.GetValue("_pPMWorkOrderBlockDetails", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PPMWorkOrderBlockDetailEntity>));
				// Blocked inventory details close the "_pPM" run.
				_pPMWorkOrderBlockedInventoryDetails = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PPMWorkOrderBlockedInventoryDetailEntity>)info.GetValue("_pPMWorkOrderBlockedInventoryDetails", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PPMWorkOrderBlockedInventoryDetailEntity>));
				// Schedule task attribute details are read without the "_pPM" prefix, as their key
				// shows.
				_scheduleTaskAttributeDetails = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ScheduleTaskAttributeDetailEntity>)info.GetValue("_scheduleTaskAttributeDetails", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ScheduleTaskAttributeDetailEntity>));
				// The inventory extra info and value collections are separate from _vesInventories
				// read further down.
				_vesInventoryExtraInfos = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesInventoryExtraInfoEntity>)info.GetValue("_vesInventoryExtraInfos", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesInventoryExtraInfoEntity>));
				// Inventory value rows are distinct from the value history rows read later.
				_vesInventoryValues = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesInventoryValueEntity>)info.GetValue("_vesInventoryValues", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesInventoryValueEntity>));
				// Particular attribute details are read apart from the catalogue mappings on the
				// next line.
				_vesParticularAttributeDetails = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesParticularAttributeDetailEntity>)info.GetValue("_vesParticularAttributeDetails", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesParticularAttributeDetailEntity>));
				// Catalogue mappings of particulars are read under
				// "_vesParticularCatalogueMappings".
				_vesParticularCatalogueMappings = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesParticularCatalogueMappingEntity>)info.GetValue("_vesParticularCatalogueMappings", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesParticularCatalogueMappingEntity>));
				// Purchase basket rows are a separate collection from _vesselPurchases further
				// down.
				_vesselPurchaseBaskets = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesselPurchaseBasketEntity>)info.GetValue("_vesselPurchaseBaskets", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesselPurchaseBasketEntity>));
				// Order note type rows are read as OrderNoteTypeEntity.
				_orderNoteTypes = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<OrderNoteTypeEntity>)info.GetValue("_orderNoteTypes", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<OrderNoteTypeEntity>));
				// The key "_purchorders" is all lower case after the underscore, as is the type
				// name after its first letter.
				_purchorders = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PurchorderEntity>)info.GetValue("_purchorders", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PurchorderEntity>));
				// This key and the next start "_pURCH" with a lower-case p.
				_pURCHSmartSplitApplicableVessels = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PURCHSmartSplitApplicableVesselEntity>)info.GetValue("_pURCHSmartSplitApplicableVessels", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PURCHSmartSplitApplicableVesselEntity>));
				// _pURCHVesselInsurances, _insuranceClaims and _insuranceCompany are three
				// unrelated fields of different types, each under its own key.
				_pURCHVesselInsurances = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PURCHVesselInsuranceEntity>)info.GetValue("_pURCHVesselInsurances", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PURCHVesselInsuranceEntity>));
				// User extension rows are read under "_userIdExts".
				_userIdExts = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<UserIdExtEntity>)info.GetValue("_userIdExts", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<UserIdExtEntity>));
				// Value history rows belong with _vesInventoryValues but are a separate type and
				// key.
				_vesInventoryValueHistories = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesInventoryValueHistoryEntity>)info.GetValue("_vesInventoryValueHistories", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesInventoryValueHistoryEntity>));
				// Charter rows are read as one CharterEntity collection.
				_charters = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CharterEntity>)info.GetValue("_charters", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CharterEntity>));
				// The "_eUMRV" collections that follow share this mixed-case prefix in every key.
				_eUMRVCalculations = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EUMRVCalculationEntity>)info.GetValue("_eUMRVCalculations", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EUMRVCalculationEntity>));
				// Emission source rows are read under "_eUMRVEmissionSources".
				_eUMRVEmissionSources = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EUMRVEmissionSourceEntity>)info.GetValue("_eUMRVEmissionSources", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EUMRVEmissionSourceEntity>));
				// Fuel tank rows of this group are a separate collection from the vessel tank
				// collections further down.
				_eUMRVFuelTanks = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EUMRVFuelTankEntity>)info.GetValue("_eUMRVFuelTanks", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EUMRVFuelTankEntity>));
				// Emission factor rows per fuel type are read as their own collection.
				_eUMRVFuelTypeEmissionFactors = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EUMRVFuelTypeEmissionFactorEntity>)info.GetValue("_eUMRVFuelTypeEmissionFactors", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EUMRVFuelTypeEmissionFactorEntity>));
				// Measuring equipment and its entries on the next line are two types.
				_eUMRVMeasuringEquipments = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EUMRVMeasuringEquipmentEntity>)info.GetValue("_eUMRVMeasuringEquipments", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EUMRVMeasuringEquipmentEntity>));
				// The key uses "Entries" for EUMRVMeasuringEquipmentEntryEntity.
				_eUMRVMeasuringEquipmentEntries = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EUMRVMeasuringEquipmentEntryEntity>)info.GetValue("_eUMRVMeasuringEquipmentEntries", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EUMRVMeasuringEquipmentEntryEntity>));
				// Monitoring method rows are read under "_eUMRVMonitoringMethods".
				_eUMRVMonitoringMethods = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EUMRVMonitoringMethodEntity>)info.GetValue("_eUMRVMonitoringMethods", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EUMRVMonitoringMethodEntity>));
				// The key ends in "Annices", while the type is EUMRVProcedureAnnexEntity. A key
				// built from the type name would not be found.
				_eUMRVProcedureAnnices = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EUMRVProcedureAnnexEntity>)info.GetValue("_eUMRVProcedureAnnices", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EUMRVProcedureAnnexEntity>));
				// Verifier information rows are read as one collection.
				_eUMRVVerifierInformations = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EUMRVVerifierInformationEntity>)info.GetValue("_eUMRVVerifierInformations", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EUMRVVerifierInformationEntity>));
				// Voyage detail rows are separate from the voyage header rows on the next line and
				// from _voyages further down.
				_eUMRVVoyageDetails = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EUMRVVoyageDetailEntity>)info.GetValue("_eUMRVVoyageDetails", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EUMRVVoyageDetailEntity>));
				// Voyage header rows close the "_eUMRV" run.
				_eUMRVVoyageHeaders = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EUMRVVoyageHeaderEntity>)info.GetValue("_eUMRVVoyageHeaders", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EUMRVVoyageHeaderEntity>));
				// Fleet membership rows are read as FleetVesselEntity.
				_fleetVessels = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<FleetVesselEntity>)info.GetValue("_fleetVessels", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<FleetVesselEntity>));
				// Inspection rows are restored under "_inspections". Their findings are not read
				// here as a collection.
				_inspections = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<InspectionEntity>)info.GetValue("_inspections", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<InspectionEntity>));
				// The type name InsuranceClaimsEntity is already plural, and the field reuses that
				// word.
				_insuranceClaims = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<InsuranceClaimsEntity>)info.GetValue("_insuranceClaims", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<InsuranceClaimsEntity>));
				// Marine vessel mapping rows are read under their own key.
				_marineVesselMappings = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<MarineVesselMappingEntity>)info.GetValue("_marineVesselMappings", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<MarineVesselMappingEntity>));
				// Activity comments are a separate collection from _pOSPortPlanningActivities a
				// few reads below.
				_portPlanningActivityComments = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PortPlanningActivityCommentEntity>)info.GetValue("_portPlanningActivityComments", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PortPlanningActivityCommentEntity>));
				// The key "_posauditLogs" is lower case up to "Logs", while the type is
				// PosAuditLogEntity.
				_posauditLogs = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PosAuditLogEntity>)info.GetValue("_posauditLogs", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PosAuditLogEntity>));
				// Bunker tank detail rows are read under "_pOSBunkerTankDetails" with the
				// mixed-case "_pOS" prefix.
				_pOSBunkerTankDetails = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<POSBunkerTankDetailEntity>)info.GetValue("_pOSBunkerTankDetails", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<POSBunkerTankDetailEntity>));
				// The key "_poslists" is all lower case.
				_poslists = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PoslistEntity>)info.GetValue("_poslists", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PoslistEntity>));
				// Port planning activity rows are read under the "_pOS" prefix.
				_pOSPortPlanningActivities = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<POSPortPlanningActivityEntity>)info.GetValue("_pOSPortPlanningActivities", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<POSPortPlanningActivityEntity>));
				// The key "_posseapassages" is all lower case, matching the type's casing after
				// its first letter.
				_posseapassages = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PosseapassageEntity>)info.GetValue("_posseapassages", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PosseapassageEntity>));
				// VesAccommodationEntity rows go here, apart from the VessaccompEntity collection
				// read near the start.
				_vesAccommodations = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesAccommodationEntity>)info.GetValue("_vesAccommodations", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesAccommodationEntity>));
				// _vescertifs holds VescertifEntity. _vesselCertificates on the next line holds
				// VescertificateEntity. They are two types under two keys.
				_vescertifs = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VescertifEntity>)info.GetValue("_vescertifs", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VescertifEntity>));
				// The key "_vesselCertificates" does not follow the type name
				// VescertificateEntity, so it has to be kept as written.
				_vesselCertificates = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VescertificateEntity>)info.GetValue("_vesselCertificates", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VescertificateEntity>));
				// Crew profile rows per vessel are read under "_vesCrewProfiles".
				_vesCrewProfiles = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesCrewProfileEntity>)info.GetValue("_vesCrewProfiles", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesCrewProfileEntity>));
				// Dry dock detail rows are read with the lower-case "Iwsdetails" ending.
				_vesDryDockIwsdetails = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesDryDockIwsdetailEntity>)info.GetValue("_vesDryDockIwsdetails", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesDryDockIwsdetailEntity>));
				// Inventory rows are read under "_vesInventories". The inventory extra info, value
				// and value history collections are separate.
				_vesInventories = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesInventoryEntity>)info.GetValue("_vesInventories", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesInventoryEntity>));
				// The key keeps "ITF" in capitals, matching the type.
				_vesITFAgreements = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesITFAgreementEntity>)info.GetValue("_vesITFAgreements", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesITFAgreementEntity>));
				// The key starts "_vES" with upper-case "ES". The "_vES" keys later in the block
				// use the same casing.
				_vESModuleAssociations = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VESModuleAssociationEntity>)info.GetValue("_vESModuleAssociations", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VESModuleAssociationEntity>));
				// The key "_vesparticulars" is lower case, unlike the "_vesParticular" keys above.
				_vesparticulars = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesparticularEntity>)info.GetValue("_vesparticulars", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesparticularEntity>));
				// Performance rows are separate from the performance trial rows read a little
				// further on.
				_vesPerformances = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesPerformanceEntity>)info.GetValue("_vesPerformances", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesPerformanceEntity>));
				// Service history of the responsible office is a collection. The single
				// responsible company is read later as a CompanyEntity.
				_vESRespOfficeServiceHistories = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VESRespOfficeServiceHistoryEntity>)info.GetValue("_vESRespOfficeServiceHistories", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VESRespOfficeServiceHistoryEntity>));
				// Safety info rows are read under "_vesSafetyInfos".
				_vesSafetyInfos = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesSafetyInfoEntity>)info.GetValue("_vesSafetyInfos", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesSafetyInfoEntity>));
				// Bunker rows are separate from the bunker tank detail collection above.
				_vesselBunkers = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesselBunkerEntity>)info.GetValue("_vesselBunkers", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesselBunkerEntity>));
				// Cargo hold rows are read apart from the cargo tank collection below.
				_vesselCargoHolds = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesselCargoHoldEntity>)info.GetValue("_vesselCargoHolds", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesselCargoHoldEntity>));
				// The field name is singular, yet it holds an EntityCollection of
				// VesselCertificateAuditLogEntity.
				_vesselCertificateAuditLog = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesselCertificateAuditLogEntity>)info.GetValue("_vesselCertificateAuditLog", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesselCertificateAuditLogEntity>));
				// Communication rows per vessel are read under "_vesselCommunications".
				_vesselCommunications = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesselCommunicationEntity>)info.GetValue("_vesselCommunications", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesselCommunicationEntity>));
				// Component count rows are separate from the component hierarchy counts above.
				_vesselComponentCounts = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesselComponentCountEntity>)info.GetValue("_vesselComponentCounts", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesselComponentCountEntity>));
				// Document rows are read as VesselDocumentEntity.
				_vesselDocuments = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesselDocumentEntity>)info.GetValue("_vesselDocuments", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesselDocumentEntity>));
				// History rows for the vessel are read under "_vesselHistories".
				_vesselHistories = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesselHistoryEntity>)info.GetValue("_vesselHistories", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesselHistoryEntity>));
				// The field name is singular, yet it holds an EntityCollection of
				// VesselManagementDetailEntity.
				_vesselManagementDetail = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesselManagementDetailEntity>)info.GetValue("_vesselManagementDetail", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesselManagementDetailEntity>));
				// Performance trial rows are a separate type from _vesPerformances.
				_vesselPerformanceTrials = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesselPerformanceTrialEntity>)info.GetValue("_vesselPerformanceTrials", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesselPerformanceTrialEntity>));
				// Purchase rows are read apart from the purchase baskets above.
				_vesselPurchases = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesselPurchaseEntity>)info.GetValue("_vesselPurchases", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesselPurchaseEntity>));
				// From here to _workAndRestTransactions, each collection holds the entity type
				// that a GetRelationInfo method of this class filters by matching that type's
				// VesId to this vessel's VesId. This one matches GetRelationInfoVesselTankBalls.
				_vesselTankBalls = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesselTankBallEntity>)info.GetValue("_vesselTankBalls", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesselTankBallEntity>));
				// Holds the VesselTankBilgeEntity type that GetRelationInfoVesselTankBilges
				// filters.
				_vesselTankBilges = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesselTankBilgeEntity>)info.GetValue("_vesselTankBilges", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesselTankBilgeEntity>));
				// Holds the VesselTankCargoEntity type that GetRelationInfoVesselTankCargos
				// filters.
				_vesselTankCargos = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesselTankCargoEntity>)info.GetValue("_vesselTankCargos", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesselTankCargoEntity>));
				// Holds the VesselTankCargoCraneEntity type that
				// GetRelationInfoVesselTankCargoCranes filters.
				_vesselTankCargoCranes = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesselTankCargoCraneEntity>)info.GetValue("_vesselTankCargoCranes", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesselTankCargoCraneEntity>));
				// Holds the VesselTankLubeOilEntity type that GetRelationInfoVesselTankLubeOils
				// filters.
				_vesselTankLubeOils = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesselTankLubeOilEntity>)info.GetValue("_vesselTankLubeOils", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesselTankLubeOilEntity>));
				// Holds the VesselTankSludgeOilEntity type that
				// GetRelationInfoVesselTankSludgeOils filters.
				_vesselTankSludgeOils = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesselTankSludgeOilEntity>)info.GetValue("_vesselTankSludgeOils", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesselTankSludgeOilEntity>));
				// The key begins "_ves" and not "_vessel", unlike the tank keys above. It holds
				// the type that GetRelationInfoVesSewageHoldingTanks filters.
				_vesSewageHoldingTanks = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesSewageHoldingTankEntity>)info.GetValue("_vesSewageHoldingTanks", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesSewageHoldingTankEntity>));
				// The key "_vESSpecificAttributes" keeps the mixed "vES" casing. It holds the type
				// that GetRelationInfoVESSpecificAttributes filters.
				_vESSpecificAttributes = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VESSpecificAttributeEntity>)info.GetValue("_vESSpecificAttributes", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VESSpecificAttributeEntity>));
				// Holds the VoyageEntity type that GetRelationInfoVoyages filters by VesId.
				_voyages = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VoyageEntity>)info.GetValue("_voyages", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VoyageEntity>));
				// Holds the audit log detail type that GetRelationInfoVESDatabaseAuditLogDetails
				// filters, under the "_vES" casing.
				_vESDatabaseAuditLogDetails = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VESDatabaseAuditLogDetailEntity>)info.GetValue("_vESDatabaseAuditLogDetails", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VESDatabaseAuditLogDetailEntity>));
				// Holds the VESDatabaseDetailEntity type that GetRelationInfoVESDatabaseDetails
				// filters.
				_vESDatabaseDetails = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VESDatabaseDetailEntity>)info.GetValue("_vESDatabaseDetails", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VESDatabaseDetailEntity>));
				// The "_pOS" run below matches the POS relation filters one for one. This one
				// matches GetRelationInfoPOSCargoDischargeLoadDetails.
				_pOSCargoDischargeLoadDetails = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<POSCargoDischargeLoadDetailEntity>)info.GetValue("_pOSCargoDischargeLoadDetails", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<POSCargoDischargeLoadDetailEntity>));
				// Holds the type that GetRelationInfoPOSCharterConsumptionHistories filters.
				_pOSCharterConsumptionHistories = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<POSCharterConsumptionHistoryEntity>)info.GetValue("_pOSCharterConsumptionHistories", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<POSCharterConsumptionHistoryEntity>));
				// Holds the setup type that GetRelationInfoPOSCorrectionCargoDischargeSetups
				// filters. Its attribute collection follows as a separate type.
				_pOSCorrectionCargoDischargeSetups = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<POSCorrectionCargoDischargeSetupEntity>)info.GetValue("_pOSCorrectionCargoDischargeSetups", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<POSCorrectionCargoDischargeSetupEntity>));
				// Holds the attribute type that
				// GetRelationInfoPOSCorrectionCargoDischargeSetupAttributes filters.
				_pOSCorrectionCargoDischargeSetupAttributes = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<POSCorrectionCargoDischargeSetupAttributeEntity>)info.GetValue("_pOSCorrectionCargoDischargeSetupAttributes", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<POSCorrectionCargoDischargeSetupAttributeEntity>));
				// Holds the type that GetRelationInfoPOSDigitalNoonVerificationResponses filters.
				_pOSDigitalNoonVerificationResponses = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<POSDigitalNoonVerificationResponseEntity>)info.GetValue("_pOSDigitalNoonVerificationResponses", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<POSDigitalNoonVerificationResponseEntity>));
				// The key ends in "Datas", matching GetRelationInfoPOSEventFuelCorrectionDatas,
				// which filters the same type.
				_pOSEventFuelCorrectionDatas = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<POSEventFuelCorrectionDataEntity>)info.GetValue("_pOSEventFuelCorrectionDatas", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<POSEventFuelCorrectionDataEntity>));
				// Holds the ship-to-ship detail type that GetRelationInfoPOSPortSTSVesselDetails
				// filters.
				_pOSPortSTSVesselDetails = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<POSPortSTSVesselDetailEntity>)info.GetValue("_pOSPortSTSVesselDetails", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<POSPortSTSVesselDetailEntity>));
				// Holds the type that GetRelationInfoPOSSeaBreakAttributeDatas filters.
				_pOSSeaBreakAttributeDatas = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<POSSeaBreakAttributeDataEntity>)info.GetValue("_pOSSeaBreakAttributeDatas", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<POSSeaBreakAttributeDataEntity>));
				// Holds the mapping type that GetRelationInfoPOSVesselFuelCorrectionTypeMappings
				// filters.
				_pOSVesselFuelCorrectionTypeMappings = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<POSVesselFuelCorrectionTypeMappingEntity>)info.GetValue("_pOSVesselFuelCorrectionTypeMappings", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<POSVesselFuelCorrectionTypeMappingEntity>));
				// Holds the charter detail type that GetRelationInfoPOSVesselPrimaryCharterDetails
				// filters. The restored collection can hold several rows, as that filter can
				// return.
				_pOSVesselPrimaryCharterDetails = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<POSVesselPrimaryCharterDetailEntity>)info.GetValue("_pOSVesselPrimaryCharterDetails", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<POSVesselPrimaryCharterDetailEntity>));
				// Holds the order type that GetRelationInfoPOSVoyageOrders filters. Its
				// consumption rows follow as a separate collection.
				_pOSVoyageOrders = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<POSVoyageOrderEntity>)info.GetValue("_pOSVoyageOrders", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<POSVoyageOrderEntity>));
				// Holds the consumption type that GetRelationInfoPOSVoyageOrderConsumptions
				// filters.
				_pOSVoyageOrderConsumptions = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<POSVoyageOrderConsumptionEntity>)info.GetValue("_pOSVoyageOrderConsumptions", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<POSVoyageOrderConsumptionEntity>));
				// Holds the WeeklyMinuteEntity type that GetRelationInfoWeeklyMinutes filters.
				_weeklyMinutes = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<WeeklyMinuteEntity>)info.GetValue("_weeklyMinutes", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<WeeklyMinuteEntity>));
				// Holds the audit event log type that GetRelationInfoWeeklyMinuteAuditEventLogs
				// filters by VesId. It is restored as its own collection and not nested under the
				// minutes.
				_weeklyMinuteAuditEventLogs = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<WeeklyMinuteAuditEventLogEntity>)info.GetValue("_weeklyMinuteAuditEventLogs", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<WeeklyMinuteAuditEventLogEntity>));
				// Holds the rank default hours type that GetRelationInfoWkrRankDefaultHours
				// filters.
				_wkrRankDefaultHours = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<WkrRankDefaultHourEntity>)info.GetValue("_wkrRankDefaultHours", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<WkrRankDefaultHourEntity>));
				// Holds the master list type that GetRelationInfoWorkAndRestMasterLists filters.
				_workAndRestMasterLists = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<WorkAndRestMasterListEntity>)info.GetValue("_workAndRestMasterLists", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<WorkAndRestMasterListEntity>));
				// The type here is WorkAndRestRegimeDatesEntity, with the same plural "Dates" as
				// the field class GetRelationInfoWorkAndRestRegimeDates uses.
				_workAndRestRegimeDates = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<WorkAndRestRegimeDatesEntity>)info.GetValue("_workAndRestRegimeDates", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<WorkAndRestRegimeDatesEntity>));
				// Holds the transaction type that GetRelationInfoWorkAndRestTransactions filters.
				// This is the last collection read before the single references.
				_workAndRestTransactions = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<WorkAndRestTransactionsEntity>)info.GetValue("_workAndRestTransactions", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<WorkAndRestTransactionsEntity>));
				// From here on the fields are single referenced entities rather than collections.
				// Any of them may come back null when the relation was not set, which is why each
				// one is checked before a handler is attached.
				_companyResponsible = (CompanyEntity)info.GetValue("_companyResponsible", typeof(CompanyEntity));
				// AfterSave is subscribed only when a related entity exists. Subscribing on null
				// would throw, and an unset relation has nothing to watch.
				if(_companyResponsible!=null)
				{
					// The handler lets this vessel react when the referenced company is saved.
					// Without it, a save of the related entity after deserialization would go
					// unnoticed here.
					_companyResponsible.AfterSave += new EventHandler(OnEntityAfterSave);
				}
				// The class society company is a separate CompanyEntity reference from the
				// responsible company, stored under its own key.
				_classSocietyCompany = (CompanyEntity)info.GetValue("_classSocietyCompany", typeof(CompanyEntity));
				// Each reference has its own null test, so a null class society reference does not
				// stop handlers from being attached to the references that follow.
				if(_classSocietyCompany!=null)
				{
					// The += creates a delegate bound to this vessel and stores it in the
					// referenced entity's event, so the referenced entity keeps a reference back
					// to this vessel for as long as the handler stays attached.
					_classSocietyCompany.AfterSave += new EventHandler(OnEntityAfterSave);
				}
				// The second class society is a third, independent CompanyEntity reference.
				_companySecondClassSociety = (CompanyEntity)info.GetValue("_companySecondClassSociety", typeof(CompanyEntity));
				// As with the fields above, a null value here only skips the subscription. The
				// field stays null.
				if(_companySecondClassSociety!=null)
				{
					// If this field and _classSocietyCompany hold the same instance, the handler
					// is added to that instance's AfterSave twice and runs twice for one save of
					// it.
					_companySecondClassSociety.AfterSave += new EventHandler(OnEntityAfterSave);
				}
				// This reference corresponds to the InsuranceCompany relation, which
				// GetRelationInfoInsuranceCompany builds a filter for by matching CmpId to
				// VesPiclub.
				_insuranceCompany = (CompanyEntity)info.GetValue("_insuranceCompany", typeof(CompanyEntity));
				// A null insurer reference leaves _insuranceCompany null and attaches nothing.
				if(_insuranceCompany!=null)
				{
					// Every referenced entity in this block gets the same OnEntityAfterSave
					// method. Only the sender passed with the event tells one call from another.
					_insuranceCompany.AfterSave += new EventHandler(OnEntityAfterSave);
				}
				// This is a fifth CompanyEntity reference, independent of the four above and read
				// under its own key.
				_ownerGroupCompany = (CompanyEntity)info.GetValue("_ownerGroupCompany", typeof(CompanyEntity));
				// The null test keeps the subscription below from running on an unset reference.
				if(_ownerGroupCompany!=null)
				{
					// Same handler, attached to the owner group company's AfterSave.
					_ownerGroupCompany.AfterSave += new EventHandler(OnEntityAfterSave);
				}
				// This is a sixth CompanyEntity reference, read under "_registerOwnerCompany".
				_registerOwnerCompany = (CompanyEntity)info.GetValue("_registerOwnerCompany", typeof(CompanyEntity));
				// It is checked for null like each reference before it.
				if(_registerOwnerCompany!=null)
				{
					// The registered owner company gets the shared handler.
					_registerOwnerCompany.AfterSave += new EventHandler(OnEntityAfterSave);
				}
				// This is the seventh and last CompanyEntity field read in this constructor.
				_yardBuiltCompany = (CompanyEntity)info.GetValue("_yardBuiltCompany", typeof(CompanyEntity));
				// A null yard reference is left as is.
				if(_yardBuiltCompany!=null)
				{
					// The shared handler is attached to the yard company's AfterSave.
					_yardBuiltCompany.AfterSave += new EventHandler(OnEntityAfterSave);
				}
				// CountryEntity is the first non-company type among the single references.
				_country = (CountryEntity)info.GetValue("_country", typeof(CountryEntity));
				// The null test mirrors the one used for the company references.
				if(_country!=null)
				{
					// Saving the restored country raises its AfterSave, which now calls this
					// vessel's handler.
					_country.AfterSave += new EventHandler(OnEntityAfterSave);
				}
				// This is the first of two OilGradeTypeEntity references. It is read under the key
				// without a suffix.
				_oilGradeType = (OilGradeTypeEntity)info.GetValue("_oilGradeType", typeof(OilGradeTypeEntity));
				// Each of the two oil grade references is tested on its own.
				if(_oilGradeType!=null)
				{
					// The handler is attached to the first oil grade reference only inside this
					// check.
					_oilGradeType.AfterSave += new EventHandler(OnEntityAfterSave);
				}
				// This second OilGradeTypeEntity reference is a distinct relation from
				// _oilGradeType and has its own key and handler.
				_oilGradeType1 = (OilGradeTypeEntity)info.GetValue("_oilGradeType1", typeof(OilGradeTypeEntity));
				// A null second oil grade does not affect the first.
				if(_oilGradeType1!=null)
				{
					// If both oil grade fields hold the same instance, this adds a second
					// subscription to the same event.
					_oilGradeType1.AfterSave += new EventHandler(OnEntityAfterSave);
				}
				// _purchasingContact is a UserDetailEntity, the only user reference read here.
				_purchasingContact = (UserDetailEntity)info.GetValue("_purchasingContact", typeof(UserDetailEntity));
				// The contact may be absent, so it is checked before subscribing.
				if(_purchasingContact!=null)
				{
					// The user entity gets the same handler as the others.
					_purchasingContact.AfterSave += new EventHandler(OnEntityAfterSave);
				}
				// The port reference is a single PortEntity, not a collection.
				_port = (PortEntity)info.GetValue("_port", typeof(PortEntity));
				// A null port leaves _port null.
				if(_port!=null)
				{
					// The port's AfterSave now notifies this vessel.
					_port.AfterSave += new EventHandler(OnEntityAfterSave);
				}
				// The field "_veshulltype" and its key are lower case after "ves", as the type
				// VeshulltypeEntity is.
				_veshulltype = (VeshulltypeEntity)info.GetValue("_veshulltype", typeof(VeshulltypeEntity));
				// The null test guards the subscription below.
				if(_veshulltype!=null)
				{
					// The hull type reference gets the shared handler.
					_veshulltype.AfterSave += new EventHandler(OnEntityAfterSave);
				}
				// The key "_vesmetype" matches the casing of VesmetypeEntity after its first
				// letter.
				_vesmetype = (VesmetypeEntity)info.GetValue("_vesmetype", typeof(VesmetypeEntity));
				// It is checked for null like the others.
				if(_vesmetype!=null)
				{
					// The handler is attached to this reference's AfterSave.
					_vesmetype.AfterSave += new EventHandler(OnEntityAfterSave);
				}
				// The office group is a single VesselOfficeGroupEntity reference.
				_vesselOfficeGroup = (VesselOfficeGroupEntity)info.GetValue("_vesselOfficeGroup", typeof(VesselOfficeGroupEntity));
				// A null office group skips the subscription.
				if(_vesselOfficeGroup!=null)
				{
					// The shared handler is attached to the office group.
					_vesselOfficeGroup.AfterSave += new EventHandler(OnEntityAfterSave);
				}
				// The dimension group reference is read under "_vesselTypeDimensionGroup".
				_vesselTypeDimensionGroup = (VesselTypeDimensionGroupEntity)info.GetValue("_vesselTypeDimensionGroup", typeof(VesselTypeDimensionGroupEntity));
				// The null test applies here as for every reference.
				if(_vesselTypeDimensionGroup!=null)
				{
					// The dimension group's AfterSave now calls this vessel's handler.
					_vesselTypeDimensionGroup.AfterSave += new EventHandler(OnEntityAfterSave);
				}
				// The key "_vesstatu" lacks a final s, while the type is VesstatusEntity. A key
				// written as "_vesstatus" would not be found.
				_vesstatu = (VesstatusEntity)info.GetValue("_vesstatu", typeof(VesstatusEntity));
				// A null status leaves _vesstatu null.
				if(_vesstatu!=null)
				{
					// The status reference gets the shared handler.
					_vesstatu.AfterSave += new EventHandler(OnEntityAfterSave);
				}
				// The type reference is a single VestypeEntity.
				_vestype = (VestypeEntity)info.GetValue("_vestype", typeof(VestypeEntity));
				// It is checked for null before subscribing.
				if(_vestype!=null)
				{
					// The handler is attached to the vessel type reference.
					_vestype.AfterSave += new EventHandler(OnEntityAfterSave);
				}
				// Despite its plural name, this field holds a single PpmjobEntity, not a
				// collection.
				_ppmjobs = (PpmjobEntity)info.GetValue("_ppmjobs", typeof(PpmjobEntity));
				// The null test applies to this single job reference as to the rest.
				if(_ppmjobs!=null)
				{
					// The shared handler is attached to the job entity.
					_ppmjobs.AfterSave += new EventHandler(OnEntityAfterSave);
				}
				// The finding action and inspection finding on the next read are single
				// references, unlike the _inspections collection above.
				_findingAction = (FindingActionEntity)info.GetValue("_findingAction", typeof(FindingActionEntity));
				// A null finding action skips the subscription.
				if(_findingAction!=null)
				{
					// The finding action gets the shared handler.
					_findingAction.AfterSave += new EventHandler(OnEntityAfterSave);
				}
				// The inspection finding is read under "_inspectionFinding".
				_inspectionFinding = (InspectionFindingEntity)info.GetValue("_inspectionFinding", typeof(InspectionFindingEntity));
				// It is checked for null like the finding action.
				if(_inspectionFinding!=null)
				{
					// The handler is attached to the inspection finding.
					_inspectionFinding.AfterSave += new EventHandler(OnEntityAfterSave);
				}
				// The upload log is a single reference read under its exact key.
				_ocimfUploadLog = (OcimfUploadLogEntity)info.GetValue("_ocimfUploadLog", typeof(OcimfUploadLogEntity));
				// A null log skips the subscription.
				if(_ocimfUploadLog!=null)
				{
					// The upload log's AfterSave now calls this vessel's handler.
					_ocimfUploadLog.AfterSave += new EventHandler(OnEntityAfterSave);
				}
				// The certificate summary is a single entity, apart from the certificate
				// collections above.
				_vesselCertificateSummary = (VesselCertificateSummaryEntity)info.GetValue("_vesselCertificateSummary", typeof(VesselCertificateSummaryEntity));
				// The summary may be absent, so it is checked first.
				if(_vesselCertificateSummary!=null)
				{
					// The shared handler is attached to the summary.
					_vesselCertificateSummary.AfterSave += new EventHandler(OnEntityAfterSave);
				}
				// The field is singular, "_vesselCharacteristic", while the type is
				// VesselCharacteristicsEntity. The key follows the field.
				_vesselCharacteristic = (VesselCharacteristicsEntity)info.GetValue("_vesselCharacteristic", typeof(VesselCharacteristicsEntity));
				// A null value here skips the subscription.
				if(_vesselCharacteristic!=null)
				{
					// The characteristics entity gets the shared handler.
					_vesselCharacteristic.AfterSave += new EventHandler(OnEntityAfterSave);
				}
				// The extra info reference is the last single entity read before the fixup call.
				_vesselExtraInfo = (VesselExtraInfoEntity)info.GetValue("_vesselExtraInfo", typeof(VesselExtraInfoEntity));
				// A null extra info reference is left unset.
				if(_vesselExtraInfo!=null)
				{
					// This is the last subscription. Every non-null reference now carries the
					// handler before FixupDeserialization runs.
					_vesselExtraInfo.AfterSave += new EventHandler(OnEntityAfterSave);
				}

				// This call must come last, after every collection and referenced entity above has
				// been assigned, so that the fixup sees the full restored graph. It runs only in
				// the non-Fast branch, together with the reads it depends on.
				FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}
		#endregion
	}
}
