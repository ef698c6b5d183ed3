/*
 * Rebuilds a CrewServiceDetailEntity from serialized data and reacts when one of its foreign-key
 * fields changes. The serialization constructor lets the base class restore the entity, then
 * always rebuilds the validation rules. Only when the serialization optimization is not Fast does
 * it read back each related collection and each single related entity by name, reattach the
 * after-save handler to every single related entity that is present, and finish with the base
 * fixup call. PerformDesyncSetupFKFieldChange maps a changed field index to the matching
 * relation's Desetup method and passes any other index to the base class.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>
	/// Entity class which represents the entity 'CrewServiceDetail'.
	/// </summary>
	public partial class CrewServiceDetailEntity : CommonEntityBase
	{
		#region Class Constructors
		/// <summary>CTor</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected CrewServiceDetailEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// The rule dictionary is created fresh rather than read from info, so it exists before
			// CreateValidationRules is called on the next line. This runs in both serialization
			// modes, ahead of the Fast check.
			_validationRules=new Dictionary<string, Func<string>>();
			CreateValidationRules();

			// When the optimization is Fast, nothing in this block runs. No related collection or
			// entity is read from info, no AfterSave handler is attached, and FixupDeserialization
			// is not called from this constructor. The instance then holds only what the base
			// constructor restored, plus the rebuilt validation rules.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
                // Each related collection is looked up in info by a key string identical to its
                // field name and cast to the helper EntityCollection type. A key must match the
                // name written at serialization time exactly, including case.
                // SerializationInfo.GetValue throws SerializationException for a name it does not
                // hold, and the cast throws InvalidCastException if the stored object is another
                // type.
                _fnOcrRecoveries = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<FnOcrRecoveryEntity>)info.GetValue("_fnOcrRecoveries", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<FnOcrRecoveryEntity>));
				_cloudEntityScannedForCrews = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CloudEntityScannedForCrewEntity>)info.GetValue("_cloudEntityScannedForCrews", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CloudEntityScannedForCrewEntity>));
				_crewAppraisals = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewAppraisalEntity>)info.GetValue("_crewAppraisals", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewAppraisalEntity>));
				_crewApprovalMemos = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewApprovalMemoEntity>)info.GetValue("_crewApprovalMemos", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewApprovalMemoEntity>));
				_crewAssignments = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewAssignmentEntity>)info.GetValue("_crewAssignments", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewAssignmentEntity>));
				_crewAssignmentNotifications = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewAssignmentNotificationEntity>)info.GetValue("_crewAssignmentNotifications", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewAssignmentNotificationEntity>));
				_crewAttributeValues = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewAttributeValueEntity>)info.GetValue("_crewAttributeValues", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewAttributeValueEntity>));
				_crewCentralisedRequests = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewCentralisedRequestEntity>)info.GetValue("_crewCentralisedRequests", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewCentralisedRequestEntity>));
				_crewContractDetails = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewContractDetailEntity>)info.GetValue("_crewContractDetails", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewContractDetailEntity>));
				_crewContractServiceMaps = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewContractServiceMapEntity>)info.GetValue("_crewContractServiceMaps", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewContractServiceMapEntity>));
				_crewDebriefings = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewDebriefingEntity>)info.GetValue("_crewDebriefings", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewDebriefingEntity>));
				_crewMedicalHistories = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewMedicalHistoryEntity>)info.GetValue("_crewMedicalHistories", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewMedicalHistoryEntity>));
				_crewMisconducts = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewMisconductEntity>)info.GetValue("_crewMisconducts", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewMisconductEntity>));
				_crewMobilisationCheckListHeaders = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewMobilisationCheckListHeaderEntity>)info.GetValue("_crewMobilisationCheckListHeaders", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewMobilisationCheckListHeaderEntity>));
				// Mixed-case keys such as this one are kept exactly as the field is spelled.
				// Changing the case of a field name without changing its key string breaks reading
				// data that was serialized earlier.
				_crewOBCrewChangeLogs = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewOBCrewChangeLogEntity>)info.GetValue("_crewOBCrewChangeLogs", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewOBCrewChangeLogEntity>));
				_crewOptimiserResponseBerths = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewOptimiserResponseBerthEntity>)info.GetValue("_crewOptimiserResponseBerths", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewOptimiserResponseBerthEntity>));
				_crewPlanningHistories = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewPlanningHistoryEntity>)info.GetValue("_crewPlanningHistories", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewPlanningHistoryEntity>));
				_crewRequirements = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewRequirementEntity>)info.GetValue("_crewRequirements", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewRequirementEntity>));
				_crewServiceDetailExtensions = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewServiceDetailExtensionEntity>)info.GetValue("_crewServiceDetailExtensions", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewServiceDetailExtensionEntity>));
				_crewServiceEvents = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewServiceEventEntity>)info.GetValue("_crewServiceEvents", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewServiceEventEntity>));
				_crewServiceNotes = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewServiceNoteEntity>)info.GetValue("_crewServiceNotes", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewServiceNoteEntity>));
				_crewServiceTrackings = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewServiceTrackingEntity>)info.GetValue("_crewServiceTrackings", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewServiceTrackingEntity>));
				// _crewServiceTrackings, _crewServiceTrackings1 and _crewServiceTrackings2 share
				// the element type CrewServiceTrackingEntity and differ only by key suffix. Each
				// is read independently, so swapping two keys would silently swap their contents,
				// because the types still match.
				_crewServiceTrackings1 = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewServiceTrackingEntity>)info.GetValue("_crewServiceTrackings1", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewServiceTrackingEntity>));
				_crewServiceTrackings2 = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewServiceTrackingEntity>)info.GetValue("_crewServiceTrackings2", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewServiceTrackingEntity>));
				_crewTrainingNeeds = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewTrainingNeedEntity>)info.GetValue("_crewTrainingNeeds", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewTrainingNeedEntity>));
				_crewTravelMains = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewTravelMainEntity>)info.GetValue("_crewTravelMains", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewTravelMainEntity>));
				_crewTravelTrackers = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewTravelTrackerEntity>)info.GetValue("_crewTravelTrackers", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewTravelTrackerEntity>));
				_crewWorkingLists = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewWorkingListEntity>)info.GetValue("_crewWorkingLists", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewWorkingListEntity>));
				// The lower-case keys here and below are used as they stand; the key string and
				// the field name stay identical.
				_crwntbrreasons = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrwNTBRReasonEntity>)info.GetValue("_crwntbrreasons", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrwNTBRReasonEntity>));
				_crwrecruitmentTrackings = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrwrecruitmentTrackingEntity>)info.GetValue("_crwrecruitmentTrackings", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrwrecruitmentTrackingEntity>));
				_crwRequirementCandidates = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrwRequirementCandidateEntity>)info.GetValue("_crwRequirementCandidates", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrwRequirementCandidateEntity>));
				_crwwaivers = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrwwaiverEntity>)info.GetValue("_crwwaivers", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrwwaiverEntity>));
				_cRWOBTeamCrewDetails = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CRWOBTeamCrewDetailEntity>)info.GetValue("_cRWOBTeamCrewDetails", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CRWOBTeamCrewDetailEntity>));
				_jsaCrewLists = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<JsaCrewListEntity>)info.GetValue("_jsaCrewLists", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<JsaCrewListEntity>));
				_pRLLeaves = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PRLLeavesEntity>)info.GetValue("_pRLLeaves", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PRLLeavesEntity>));
				_pRLPeriodCrewAllowanceDetails = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PRLPeriodCrewAllowanceDetailEntity>)info.GetValue("_pRLPeriodCrewAllowanceDetails", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PRLPeriodCrewAllowanceDetailEntity>));
				_prlPeriodTimeSheets = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PrlPeriodTimeSheetEntity>)info.GetValue("_prlPeriodTimeSheets", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PrlPeriodTimeSheetEntity>));
				_pRLPeriodTranHeaders = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PRLPeriodTranHeaderEntity>)info.GetValue("_pRLPeriodTranHeaders", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PRLPeriodTranHeaderEntity>));
				_userTaskDetails = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<UserTaskDetailEntity>)info.GetValue("_userTaskDetails", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<UserTaskDetailEntity>));
				// Single related entities follow a second pattern. Each is read by name and, only
				// if it is non-null, OnEntityAfterSave is subscribed to its AfterSave event. A
				// null value means no related entity was stored, and the null check prevents a
				// NullReferenceException on the subscription.
				_acccompany = (AcccompanyEntity)info.GetValue("_acccompany", typeof(AcccompanyEntity));
				if(_acccompany!=null)
				{
					_acccompany.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				// _company and _companyCrewVesselClient (next) are both CompanyEntity under
				// separate keys. In the switch below, SetCrwCmpId maps to the first relation and
				// SetVesClient to the second.
				_company = (CompanyEntity)info.GetValue("_company", typeof(CompanyEntity));
				if(_company!=null)
				{
					_company.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_companyCrewVesselClient = (CompanyEntity)info.GetValue("_companyCrewVesselClient", typeof(CompanyEntity));
				if(_companyCrewVesselClient!=null)
				{
					_companyCrewVesselClient.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_crewContractDetail = (CrewContractDetailEntity)info.GetValue("_crewContractDetail", typeof(CrewContractDetailEntity));
				if(_crewContractDetail!=null)
				{
					_crewContractDetail.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				// Joiner and leaver are two CrewLineupEntity references under separate keys. They
				// match LnpIdJoiner and LnpIdLeaver in the switch below.
				_crewLineupJoiner = (CrewLineupEntity)info.GetValue("_crewLineupJoiner", typeof(CrewLineupEntity));
				if(_crewLineupJoiner!=null)
				{
					_crewLineupJoiner.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_crewLineupLeaver = (CrewLineupEntity)info.GetValue("_crewLineupLeaver", typeof(CrewLineupEntity));
				if(_crewLineupLeaver!=null)
				{
					_crewLineupLeaver.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_crewMovementType = (CrewMovementTypeEntity)info.GetValue("_crewMovementType", typeof(CrewMovementTypeEntity));
				if(_crewMovementType!=null)
				{
					_crewMovementType.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_crewPersonalDetail = (CrewPersonalDetailEntity)info.GetValue("_crewPersonalDetail", typeof(CrewPersonalDetailEntity));
				if(_crewPersonalDetail!=null)
				{
					_crewPersonalDetail.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				// A second CrewPersonalDetailEntity reference, separate from _crewPersonalDetail.
				// Its field index in the switch is SetRelieverId, while CrwId maps to
				// _crewPersonalDetail.
				_crewPersonalDetailReliever = (CrewPersonalDetailEntity)info.GetValue("_crewPersonalDetailReliever", typeof(CrewPersonalDetailEntity));
				if(_crewPersonalDetailReliever!=null)
				{
					_crewPersonalDetailReliever.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				// _crewRank and _crewRankBudgeted both hold CrewRankEntity. They correspond to
				// RnkId and RnkIdBudgeted respectively.
				_crewRank = (CrewRankEntity)info.GetValue("_crewRank", typeof(CrewRankEntity));
				if(_crewRank!=null)
				{
					_crewRank.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_crewRankBudgeted = (CrewRankEntity)info.GetValue("_crewRankBudgeted", typeof(CrewRankEntity));
				if(_crewRankBudgeted!=null)
				{
					_crewRankBudgeted.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_crewServiceContractType = (CrewServiceContractTypeEntity)info.GetValue("_crewServiceContractType", typeof(CrewServiceContractTypeEntity));
				if(_crewServiceContractType!=null)
				{
					_crewServiceContractType.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_crewSignOffType = (CrewSignOffTypeEntity)info.GetValue("_crewSignOffType", typeof(CrewSignOffTypeEntity));
				if(_crewSignOffType!=null)
				{
					_crewSignOffType.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_crewVesselList = (CrewVesselListEntity)info.GetValue("_crewVesselList", typeof(CrewVesselListEntity));
				if(_crewVesselList!=null)
				{
					_crewVesselList.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_crwsrvCompany = (CrwsrvCompanyEntity)info.GetValue("_crwsrvCompany", typeof(CrwsrvCompanyEntity));
				if(_crwsrvCompany!=null)
				{
					_crwsrvCompany.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				// The two PortEntity references are kept apart by key. SetDisportId maps to
				// _portDisport and SetLoadPortId maps to _portLoadPort.
				_portDisport = (PortEntity)info.GetValue("_portDisport", typeof(PortEntity));
				if(_portDisport!=null)
				{
					_portDisport.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_portLoadPort = (PortEntity)info.GetValue("_portLoadPort", typeof(PortEntity));
				if(_portLoadPort!=null)
				{
					_portLoadPort.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				// _vessel and _vessel1 are both VesselEntity. The switch ties VesId to the Vessel
				// relation and VesIdInvoice to Vessel1.
				_vessel = (VesselEntity)info.GetValue("_vessel", typeof(VesselEntity));
				if(_vessel!=null)
				{
					_vessel.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_vessel1 = (VesselEntity)info.GetValue("_vessel1", typeof(VesselEntity));
				if(_vessel1!=null)
				{
					_vessel1.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				// VesselManagementDetail is the relation that the WelnerenId field index maps to
				// in the switch below, whatever its name suggests.
				_vesselManagementDetail = (VesselManagementDetailEntity)info.GetValue("_vesselManagementDetail", typeof(VesselManagementDetailEntity));
				if(_vesselManagementDetail!=null)
				{
					_vesselManagementDetail.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_vesselManagementOfficeType = (VesselManagementOfficeTypeEntity)info.GetValue("_vesselManagementOfficeType", typeof(VesselManagementOfficeTypeEntity));
				if(_vesselManagementOfficeType!=null)
				{
					_vesselManagementOfficeType.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_vestype = (VestypeEntity)info.GetValue("_vestype", typeof(VestypeEntity));
				if(_vestype!=null)
				{
					_vestype.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				// The entity refers to other CrewServiceDetailEntity instances, so the same
				// handler is attached to objects of its own type. _crewServiceDetailTransit
				// corresponds to the SetIdTransit field index below.
				_crewServiceDetail = (CrewServiceDetailEntity)info.GetValue("_crewServiceDetail", typeof(CrewServiceDetailEntity));
				if(_crewServiceDetail!=null)
				{
					_crewServiceDetail.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_crewServiceDetailTransit = (CrewServiceDetailEntity)info.GetValue("_crewServiceDetailTransit", typeof(CrewServiceDetailEntity));
				if(_crewServiceDetailTransit!=null)
				{
					_crewServiceDetailTransit.AfterSave+=new EventHandler(OnEntityAfterSave);
				}

				// The fixup runs last, after every collection and single reference in this block
				// has been assigned, and it receives the shared field info provider instance.
				// Because the call sits inside the non-Fast branch, the constructor skips it in
				// Fast mode.
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}
		#endregion
		/// <summary>Desynchronizes the FK fields used by related entity objects as well as foreign key entity objects.</summary>
		/// <param name="fieldIndex">Index of the field.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			// The integer index is cast to CrewServiceDetailFieldIndex, and each listed
			// foreign-key field selects exactly one relation. For example, a change to
			// VesIdInvoice calls DesetupSyncVessel1 and leaves the Vessel relation alone, while a
			// change to VesId does the reverse. When adding a foreign key, add a case here, or its
			// index falls through to the base method.
			switch((CrewServiceDetailFieldIndex)fieldIndex)
			{
				// Every case passes the same argument pair (true, false) to its Desetup method. A
				// new case should keep that pair unless the Desetup method's signature says
				// otherwise.
				case CrewServiceDetailFieldIndex.CcdId:
					DesetupSyncCrewContractDetail(true, false);
					break;
				case CrewServiceDetailFieldIndex.CoyId:
					DesetupSyncAcccompany(true, false);
					break;
				case CrewServiceDetailFieldIndex.CrwId:
					DesetupSyncCrewPersonalDetail(true, false);
					break;
				case CrewServiceDetailFieldIndex.CsyId:
					DesetupSyncCrwsrvCompany(true, false);
					break;
				case CrewServiceDetailFieldIndex.LnpIdJoiner:
					DesetupSyncCrewLineupJoiner(true, false);
					break;
				case CrewServiceDetailFieldIndex.LnpIdLeaver:
					DesetupSyncCrewLineupLeaver(true, false);
					break;
				case CrewServiceDetailFieldIndex.RnkId:
					DesetupSyncCrewRank(true, false);
					break;
				case CrewServiceDetailFieldIndex.RnkIdBudgeted:
					DesetupSyncCrewRankBudgeted(true, false);
					break;
				// SetContractType maps to the contract type relation rather than to
				// CrewContractDetail, which CcdId handles above.
				case CrewServiceDetailFieldIndex.SetContractType:
					DesetupSyncCrewServiceContractType(true, false);
					break;
				// Two separate field indices lead to the two Company relations. SetCrwCmpId goes
				// to Company and SetVesClient, further down, goes to CompanyCrewVesselClient.
				case CrewServiceDetailFieldIndex.SetCrwCmpId:
					DesetupSyncCompany(true, false);
					break;
				case CrewServiceDetailFieldIndex.SetDisportId:
					DesetupSyncPortDisport(true, false);
					break;
				// SetIdTransit desynchronizes the self-referencing transit relation, which is one
				// of the CrewServiceDetailEntity references read in the constructor.
				case CrewServiceDetailFieldIndex.SetIdTransit:
					DesetupSyncCrewServiceDetailTransit(true, false);
					break;
				case CrewServiceDetailFieldIndex.SetLoadPortId:
					DesetupSyncPortLoadPort(true, false);
					break;
				case CrewServiceDetailFieldIndex.SetRelieverId:
					DesetupSyncCrewPersonalDetailReliever(true, false);
					break;
				case CrewServiceDetailFieldIndex.SetVesClient:
					DesetupSyncCompanyCrewVesselClient(true, false);
					break;
				case CrewServiceDetailFieldIndex.SgtId:
					DesetupSyncCrewSignOffType(true, false);
					break;
				case CrewServiceDetailFieldIndex.StsId:
					DesetupSyncCrewMovementType(true, false);
					break;
				case CrewServiceDetailFieldIndex.SvlId:
					DesetupSyncCrewVesselList(true, false);
					break;
				case CrewServiceDetailFieldIndex.VesId:
					DesetupSyncVessel(true, false);
					break;
				case CrewServiceDetailFieldIndex.VesIdInvoice:
					DesetupSyncVessel1(true, false);
					break;
				// WelnerenId is the index for the VesselManagementDetail relation; the mapping
				// goes by the code, not by the name.
				case CrewServiceDetailFieldIndex.WelnerenId:
					DesetupSyncVesselManagementDetail(true, false);
					break;
				case CrewServiceDetailFieldIndex.VmoId:
					DesetupSyncVesselManagementOfficeType(true, false);
					break;
				case CrewServiceDetailFieldIndex.VtyId:
					DesetupSyncVestype(true, false);
					break;
				// Indices with no case here, including every non-foreign-key field, go to the base
				// implementation unchanged. A field that reaches this point therefore gets
				// whatever the base class does for it, not a relation-specific desynchronization.
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}
	}
}
