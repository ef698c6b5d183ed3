using System.Collections.Generic;
using System.ComponentModel;
using SD.LLBLGen.Pro.ORMSupportClasses;
using SECURITY = SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using EvraTo.DataServices.ShipSure.DAL.EntityClasses;


namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'CrewRank', mapped on table 'ShipSure_Proxy.dbo.CrewRank'.<br/><br/></summary>
	public partial class CrewRankEntity : CommonEntityBase
	{
		/// <summary>Gets all related data objects, by fetching them from the fieldname which matches that of the related data object, or by traversing the object hierarchy.</summary>
		/// <returns>A dictionary of fieldname-object value couples.</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			// Each key must equal the name of the matching navigation member, because related data
			// is looked up by field name. Both self-references appear: "CrewRank" (one up) and
			// "CrewRank_" (one down). The collection entries "CrewRanks" and "CrewRanks_" hold the
			// ranks pointing back at this one. A field that is not loaded is added with a null
			// value, so every key is always present.
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			// This entry holds the rank one step higher, which is reached through RnkIdOneUp.
			toReturn.Add("CrewRank", _crewRank);
			// This entry holds the rank one step lower, which is reached through RnkIdOneDown.
			toReturn.Add("CrewRank_", _crewRank_);
			toReturn.Add("CrewRankCategory", _crewRankCategory);
			toReturn.Add("CrewRanksSeagull", _crewRanksSeagull);
			toReturn.Add("Department", _department);
			toReturn.Add("FNHobBillingInputs", _fNHobBillingInputs);
			toReturn.Add("FnOcrRecoveries", _fnOcrRecoveries);
			toReturn.Add("InvSRDetails", _invSRDetails);
			toReturn.Add("BudgetCrwAssumpComplementDets", _budgetCrwAssumpComplementDets);
			toReturn.Add("BudgetCrwAssumpSeniorityDets", _budgetCrwAssumpSeniorityDets);
			toReturn.Add("BudgetCrwAssumpWageScaleDets", _budgetCrwAssumpWageScaleDets);
			toReturn.Add("BudgetCrwcomplements", _budgetCrwcomplements);
			toReturn.Add("CrewTrainingMatricesItem", _crewTrainingMatricesItem);
			toReturn.Add("CrewAppraisals", _crewAppraisals);
			toReturn.Add("CrewAppraisalTemplates", _crewAppraisalTemplates);
			toReturn.Add("CrewCombinedExperienceRankMaps", _crewCombinedExperienceRankMaps);
			toReturn.Add("CrewDocumentMarlins", _crewDocumentMarlins);
			toReturn.Add("CrewExpectedWages", _crewExpectedWages);
			toReturn.Add("CrewInterviewDetails", _crewInterviewDetails);
			toReturn.Add("CrewMisconducts", _crewMisconducts);
			toReturn.Add("CrewMisconducts1", _crewMisconducts1);
			toReturn.Add("CrewOilMajorMinimumRequirements", _crewOilMajorMinimumRequirements);
			toReturn.Add("CrewPersonalDetails", _crewPersonalDetails);
			toReturn.Add("CrewPersonalDetails1", _crewPersonalDetails1);
			toReturn.Add("CrewPersonalDetails2", _crewPersonalDetails2);
			toReturn.Add("CrewPersonalDetails_", _crewPersonalDetails_);
			toReturn.Add("CrwplanningDatas", _crwplanningDatas);
			toReturn.Add("CrewPlanningPoolVesselRules", _crewPlanningPoolVesselRules);
			toReturn.Add("CrewPreviousExperiences", _crewPreviousExperiences);
			toReturn.Add("CrewRanks", _crewRanks);
			toReturn.Add("CrewRanks_", _crewRanks_);
			toReturn.Add("CrewRankGroupRanks", _crewRankGroupRanks);
			toReturn.Add("CrewReliefRules", _crewReliefRules);
			toReturn.Add("CrewReliefRules1", _crewReliefRules1);
			toReturn.Add("CrewRequirements", _crewRequirements);
			toReturn.Add("CrewServiceDetails", _crewServiceDetails);
			toReturn.Add("CrewServiceDetailsBudgeted", _crewServiceDetailsBudgeted);
			toReturn.Add("CrewServiceEvent", _crewServiceEvent);
			toReturn.Add("CrewTrainingMatricesExcludeRankMapping", _crewTrainingMatricesExcludeRankMapping);
			toReturn.Add("CrewVesselList", _crewVesselList);
			toReturn.Add("CrwPromotionHeaders", _crwPromotionHeaders);
			toReturn.Add("CrwPromotionHeaders_", _crwPromotionHeaders_);
			toReturn.Add("CrwrankIndustryTypesMappings", _crwrankIndustryTypesMappings);
			toReturn.Add("CrewAppraisalAttributeLookups", _crewAppraisalAttributeLookups);
			toReturn.Add("CrewAppraisalItemRanks", _crewAppraisalItemRanks);
			toReturn.Add("CRWOBAppraisalCommentsDetails", _cRWOBAppraisalCommentsDetails);
			toReturn.Add("CRWOBJoiningBriefs", _cRWOBJoiningBriefs);
			toReturn.Add("DefectReportWorkOrderHseassessments", _defectReportWorkOrderHseassessments);
			toReturn.Add("DefectReportWorkOrderRanks", _defectReportWorkOrderRanks);
			toReturn.Add("DefectWorkOrders", _defectWorkOrders);
			toReturn.Add("VesDrillCampaignCrewLists", _vesDrillCampaignCrewLists);
			toReturn.Add("VesDrillCampaignDetails", _vesDrillCampaignDetails);
			toReturn.Add("VesDrillCampaignHistories", _vesDrillCampaignHistories);
			toReturn.Add("VesDrillCampaignMaintainers", _vesDrillCampaignMaintainers);
			toReturn.Add("ElbComponentTestDetails", _elbComponentTestDetails);
			toReturn.Add("HotelDefectCrewLists", _hotelDefectCrewLists);
			toReturn.Add("HotelDefectMappedRanks", _hotelDefectMappedRanks);
			toReturn.Add("HotelDefectReportWorkOrders", _hotelDefectReportWorkOrders);
			toReturn.Add("HotelDefectReportWorkOrders_", _hotelDefectReportWorkOrders_);
			toReturn.Add("HotelDefectReportWorkOrderRanks", _hotelDefectReportWorkOrderRanks);
			toReturn.Add("HotelDefectTaskBreakDowns", _hotelDefectTaskBreakDowns);
			toReturn.Add("HotelDefectWorkOrders_", _hotelDefectWorkOrders_);
			toReturn.Add("HotelDefectWorkOrders", _hotelDefectWorkOrders);
			toReturn.Add("HotelDefectWorkOrders__", _hotelDefectWorkOrders__);
			toReturn.Add("JsaCrewLists", _jsaCrewLists);
			toReturn.Add("JsaJobDetails", _jsaJobDetails);
			toReturn.Add("JsaJobDetailsWorkAuthority", _jsaJobDetailsWorkAuthority);
			toReturn.Add("JsaTaskBreakDowns", _jsaTaskBreakDowns);
			toReturn.Add("MocCrewLists", _mocCrewLists);
			toReturn.Add("MocTaskBreakDowns", _mocTaskBreakDowns);
			toReturn.Add("PayAllowanceDetails", _payAllowanceDetails);
			toReturn.Add("PayAllowanceVesRankMaps", _payAllowanceVesRankMaps);
			toReturn.Add("PrlPayscaleEquivalents", _prlPayscaleEquivalents);
			toReturn.Add("PrlPayscaleEquivalents1", _prlPayscaleEquivalents1);
			toReturn.Add("PRLPeriodCrewAllowanceDetails", _pRLPeriodCrewAllowanceDetails);
			toReturn.Add("PrlSeniorityRates", _prlSeniorityRates);
			toReturn.Add("MastRanks", _mastRanks);
			toReturn.Add("PpmHseVesTaskRisks", _ppmHseVesTaskRisks);
			toReturn.Add("PPMLandingFormDetails", _pPMLandingFormDetails);
			toReturn.Add("PpmTaskMappedRanks", _ppmTaskMappedRanks);
			toReturn.Add("PpmVesDepartments", _ppmVesDepartments);
			toReturn.Add("PpmWorkOrderHistoryRanks", _ppmWorkOrderHistoryRanks);
			toReturn.Add("ScheduleTasksApprover", _scheduleTasksApprover);
			toReturn.Add("ScheduleTasksResponsible", _scheduleTasksResponsible);
			toReturn.Add("WorkOrdersApprover", _workOrdersApprover);
			toReturn.Add("WorkOrdersResponsibleRank", _workOrdersResponsibleRank);
			toReturn.Add("PmslibraryScheduleTasksApproverRank", _pmslibraryScheduleTasksApproverRank);
			toReturn.Add("PmslibraryScheduleTasksResponsibleRank", _pmslibraryScheduleTasksResponsibleRank);
			toReturn.Add("PMSLibraryScheduleTaskMappedRanks", _pMSLibraryScheduleTaskMappedRanks);
			toReturn.Add("RiskAssessmentVesselChecklistCrews", _riskAssessmentVesselChecklistCrews);
			toReturn.Add("SecRoleCrwRankMappings", _secRoleCrwRankMappings);
			toReturn.Add("UserIdExts", _userIdExts);
			toReturn.Add("POSPortPlanningActivities", _pOSPortPlanningActivities);
			toReturn.Add("POSDigitalNoonVerificationResponses", _pOSDigitalNoonVerificationResponses);
			toReturn.Add("WkrRankDefaultHours", _wkrRankDefaultHours);
			toReturn.Add("WorkAndRestMasterLists", _workAndRestMasterLists);
			toReturn.Add("WorkAndRestTransactionsComments", _workAndRestTransactionsComments);
			// This is the PK-side single entity: a witness record that refers to this rank through
			// IcwRank.
			toReturn.Add("IncManDetIncReportWitness", _incManDetIncReportWitness);
			return toReturn;
		}

		#region Class Constructors

		/// <summary>Inits CrewRankEntity's local private data members, with defaults</summary>
		private void InitClassMembers()
		{
			// Injection happens first, so the completion hook below can rely on injected members
			// being present.
			PerformDependencyInjection();

			// __LLBLGENPRO_USER_CODE_REGION_START InitClassMembers
			// __LLBLGENPRO_USER_CODE_REGION_END			
			OnInitClassMembersComplete();
		}

		/// <summary>Initializes the hashtables for the entity type and entity field custom properties.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			// These are static dictionaries, shared by every CrewRankEntity instance. Calling this
			// method again replaces both of them for all instances.
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();

			// Every field gets its own empty dictionary, so a later lookup by field name finds an
			// entry instead of a missing key. The names must match the entity's field names
			// exactly.
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CcaId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CrsId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DepId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RnkActive", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RnkDescription", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RnkEquivalentRank", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RnkFamily", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			// RnkId is the key that the one-up, one-down and witness relations point at.
			_fieldsCustomProperties.Add("RnkId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			// RnkIdOneDown is the FK behind the CrewRank_ link.
			_fieldsCustomProperties.Add("RnkIdOneDown", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			// RnkIdOneUp is the FK behind the CrewRank link.
			_fieldsCustomProperties.Add("RnkIdOneUp", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RnkIsHod", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RnkNid", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RnkPromoteToRange", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RnkRecruitmentId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RnkSequenceNumber", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RnkShortCode", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RnkShortName", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RnkTrainee", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RnkUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RnkUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RnkValidApplicant", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RnkValidAppraiser", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RnkValidSupn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RnkWatchKeeping", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VggId", fieldHashtable);
		}

		#endregion


		#region Custom Entity code

		/// <summary>Removes the sync logic for member _crewRank</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will reset the FK fields pointing to the related entity</param>
		private void DesetupSyncCrewRank(bool signalRelatedEntity, bool resetFKFields)
		{
			// Links this rank to the rank one step higher through RnkIdOneUp. The reverse member
			// on the other rank is "CrewRanks", which is the rank's list of ranks that point up to
			// it. When resetFKFields is true, RnkIdOneUp is cleared, so the stored link is removed
			// and not just the in-memory reference.
			base.PerformDesetupSyncRelatedEntity(_crewRank, new PropertyChangedEventHandler( OnCrewRankPropertyChanged ), "CrewRank", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrewRankRelations.CrewRankEntityUsingRnkIdRnkIdOneUpStatic, true, signalRelatedEntity, "CrewRanks", resetFKFields, new int[] { (int)CrewRankFieldIndex.RnkIdOneUp } );
			// The reference is cleared after the library call, because that call still needs the
			// old instance to detach it.
			_crewRank = null;
		}

		/// <summary>setups the sync logic for member _crewRank</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncCrewRank(IEntityCore relatedEntity)
		{
			// The check is on reference identity. Assigning the instance that is already set does
			// nothing, so no handlers are re-attached and no FK fields are reset. A different
			// instance with the same key still goes through a full detach and attach.
			if(_crewRank!=relatedEntity)
			{
				// The old related entity is detached before the new one is stored. Its change
				// handler is removed, it is told to drop this rank, and the FK field is reset.
				// Without this step, the old entity would keep a stale back-reference and keep
				// raising events into this rank.
				DesetupSyncCrewRank(true, true);
				_crewRank = (CrewRankEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _crewRank, new PropertyChangedEventHandler( OnCrewRankPropertyChanged ), "CrewRank", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrewRankRelations.CrewRankEntityUsingRnkIdRnkIdOneUpStatic, true, new string[] {  } );
			}
		}

		/// <summary>Called by the related entity, because a property of the entity had its value changed. The event is propagated to notify users of the related entity.</summary>
		/// <param name="sender">Sender of the event</param>
		/// <param name="e">Event arguments which hold the property name.</param>
		private void OnCrewRankPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			string propertyName = e.PropertyName;

			// Changes on the higher rank are not passed on; every property name falls through to
			// the default branch.
			switch(propertyName)
			{
				default:
					// No action
					break;
			}
		}

		/// <summary>Removes the sync logic for member _crewRank_</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will reset the FK fields pointing to the related entity</param>
		private void DesetupSyncCrewRank_(bool signalRelatedEntity, bool resetFKFields)
		{
			// Mirrors the one-up link but goes through RnkIdOneDown, and the reverse member is
			// "CrewRanks_". The "_" suffixes keep the two self-references apart. Swapping either
			// the relation or the reverse name would wire "one down" to the "one up" collection.
			base.PerformDesetupSyncRelatedEntity(_crewRank_, new PropertyChangedEventHandler( OnCrewRank_PropertyChanged ), "CrewRank_", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrewRankRelations.CrewRankEntityUsingRnkIdRnkIdOneDownStatic, true, signalRelatedEntity, "CrewRanks_", resetFKFields, new int[] { (int)CrewRankFieldIndex.RnkIdOneDown } );
			// The reference is cleared only after the old lower rank has been detached.
			_crewRank_ = null;
		}

		/// <summary>setups the sync logic for member _crewRank_</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncCrewRank_(IEntityCore relatedEntity)
		{
			if(_crewRank_!=relatedEntity)
			{
				// The detach comes first for the same reason as the one-up link: the previous
				// lower rank must release this rank before the new one is stored.
				DesetupSyncCrewRank_(true, true);
				_crewRank_ = (CrewRankEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _crewRank_, new PropertyChangedEventHandler( OnCrewRank_PropertyChanged ), "CrewRank_", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrewRankRelations.CrewRankEntityUsingRnkIdRnkIdOneDownStatic, true, new string[] {  } );
			}
		}

		/// <summary>Called by the related entity, because a property of the entity had its value changed. The event is propagated to notify users of the related entity.</summary>
		/// <param name="sender">Sender of the event</param>
		/// <param name="e">Event arguments which hold the property name.</param>
		private void OnCrewRank_PropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			string propertyName = e.PropertyName;

			// Changes on the lower rank are not passed on either.
			switch(propertyName)
			{
				default:
					// No action
					break;
			}
		}

		/// <summary>Removes the sync logic for member _crewRankCategory</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will reset the FK fields pointing to the related entity</param>
		private void DesetupSyncCrewRankCategory(bool signalRelatedEntity, bool resetFKFields)
		{
			// When resetFKFields is true, CcaId is the field cleared. The reverse member on the
			// category is "CrewRanks".
			base.PerformDesetupSyncRelatedEntity(_crewRankCategory, new PropertyChangedEventHandler( OnCrewRankCategoryPropertyChanged ), "CrewRankCategory", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrewRankRelations.CrewRankCategoryEntityUsingCcaIdStatic, true, signalRelatedEntity, "CrewRanks", resetFKFields, new int[] { (int)CrewRankFieldIndex.CcaId } );
			_crewRankCategory = null;
		}

		/// <summary>setups the sync logic for member _crewRankCategory</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncCrewRankCategory(IEntityCore relatedEntity)
		{
			if(_crewRankCategory!=relatedEntity)
			{
				// The previous category is released, and CcaId is reset, before the new category
				// is attached.
				DesetupSyncCrewRankCategory(true, true);
				_crewRankCategory = (CrewRankCategoryEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _crewRankCategory, new PropertyChangedEventHandler( OnCrewRankCategoryPropertyChanged ), "CrewRankCategory", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrewRankRelations.CrewRankCategoryEntityUsingCcaIdStatic, true, new string[] {  } );
			}
		}

		/// <summary>Called by the related entity, because a property of the entity had its value changed. The event is propagated to notify users of the related entity.</summary>
		/// <param name="sender">Sender of the event</param>
		/// <param name="e">Event arguments which hold the property name.</param>
		private void OnCrewRankCategoryPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			string propertyName = e.PropertyName;

			// Category property changes have no effect on this rank.
			switch(propertyName)
			{
				default:
					// No action
					break;
			}
		}

		/// <summary>Removes the sync logic for member _crewRanksSeagull</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will reset the FK fields pointing to the related entity</param>
		private void DesetupSyncCrewRanksSeagull(bool signalRelatedEntity, bool resetFKFields)
		{
			// When resetFKFields is true, CrsId is the field cleared. The reverse member on
			// CrewRanksSeagull is "CrewRanks".
			base.PerformDesetupSyncRelatedEntity(_crewRanksSeagull, new PropertyChangedEventHandler( OnCrewRanksSeagullPropertyChanged ), "CrewRanksSeagull", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrewRankRelations.CrewRanksSeagullEntityUsingCrsIdStatic, true, signalRelatedEntity, "CrewRanks", resetFKFields, new int[] { (int)CrewRankFieldIndex.CrsId } );
			_crewRanksSeagull = null;
		}

		/// <summary>setups the sync logic for member _crewRanksSeagull</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncCrewRanksSeagull(IEntityCore relatedEntity)
		{
			if(_crewRanksSeagull!=relatedEntity)
			{
				// The previous CrewRanksSeagull is released, and CrsId is reset, before the new
				// one is attached.
				DesetupSyncCrewRanksSeagull(true, true);
				_crewRanksSeagull = (CrewRanksSeagullEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _crewRanksSeagull, new PropertyChangedEventHandler( OnCrewRanksSeagullPropertyChanged ), "CrewRanksSeagull", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrewRankRelations.CrewRanksSeagullEntityUsingCrsIdStatic, true, new string[] {  } );
			}
		}

		/// <summary>Called by the related entity, because a property of the entity had its value changed. The event is propagated to notify users of the related entity.</summary>
		/// <param name="sender">Sender of the event</param>
		/// <param name="e">Event arguments which hold the property name.</param>
		private void OnCrewRanksSeagullPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			string propertyName = e.PropertyName;

			// CrewRanksSeagull property changes have no effect on this rank.
			switch(propertyName)
			{
				default:
					// No action
					break;
			}
		}

		/// <summary>Removes the sync logic for member _department</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will reset the FK fields pointing to the related entity</param>
		private void DesetupSyncDepartment(bool signalRelatedEntity, bool resetFKFields)
		{
			// The reverse member name "CrewRank" must match the member on the department side,
			// because that side is signalled by this name. It differs in form from the "CrewRanks"
			// used for the category link.
			base.PerformDesetupSyncRelatedEntity(_department, new PropertyChangedEventHandler( OnDepartmentPropertyChanged ), "Department", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrewRankRelations.DepartmentEntityUsingDepIdStatic, true, signalRelatedEntity, "CrewRank", resetFKFields, new int[] { (int)CrewRankFieldIndex.DepId } );
			_department = null;
		}

		/// <summary>setups the sync logic for member _department</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncDepartment(IEntityCore relatedEntity)
		{
			if(_department!=relatedEntity)
			{
				// The previous department is released, and DepId is reset, before the new
				// department is attached.
				DesetupSyncDepartment(true, true);
				_department = (DepartmentEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _department, new PropertyChangedEventHandler( OnDepartmentPropertyChanged ), "Department", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrewRankRelations.DepartmentEntityUsingDepIdStatic, true, new string[] {  } );
			}
		}

		/// <summary>Called by the related entity, because a property of the entity had its value changed. The event is propagated to notify users of the related entity.</summary>
		/// <param name="sender">Sender of the event</param>
		/// <param name="e">Event arguments which hold the property name.</param>
		private void OnDepartmentPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			string propertyName = e.PropertyName;

			// Department property changes have no effect on this rank.
			switch(propertyName)
			{
				default:
					// No action
					break;
			}
		}

		/// <summary>Removes the sync logic for member _incManDetIncReportWitness</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will reset the FK fields pointing to the related entity</param>
		private void DesetupSyncIncManDetIncReportWitness(bool signalRelatedEntity, bool resetFKFields)
		{
			// The false flag marks this entity as the primary-key side of the relation, and the
			// field index is its own RnkId. A literal false is passed for resetting FK fields, so
			// the resetFKFields argument never clears this rank's key when the witness is
			// detached.
			base.PerformDesetupSyncRelatedEntity(_incManDetIncReportWitness, new PropertyChangedEventHandler( OnIncManDetIncReportWitnessPropertyChanged ), "IncManDetIncReportWitness", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrewRankRelations.IncManDetIncReportWitnessEntityUsingIcwRankStatic, false, signalRelatedEntity, "CrewRank", false, new int[] { (int)CrewRankFieldIndex.RnkId } );
			// The reference is cleared after detaching, and this entity's own RnkId is left
			// unchanged.
			_incManDetIncReportWitness = null;
		}

		/// <summary>setups the sync logic for member _incManDetIncReportWitness</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncIncManDetIncReportWitness(IEntityCore relatedEntity)
		{
			if(_incManDetIncReportWitness!=relatedEntity)
			{
				DesetupSyncIncManDetIncReportWitness(true, true);
				_incManDetIncReportWitness = (IncManDetIncReportWitnessEntity)relatedEntity;
				// The false flag again marks this entity as the PK side. Setting the witness does
				// not copy any value into this rank's fields.
				base.PerformSetupSyncRelatedEntity( _incManDetIncReportWitness, new PropertyChangedEventHandler( OnIncManDetIncReportWitnessPropertyChanged ), "IncManDetIncReportWitness", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrewRankRelations.IncManDetIncReportWitnessEntityUsingIcwRankStatic, false, new string[] {  } );
			}
		}

		/// <summary>Called by the related entity, because a property of the entity had its value changed. The event is propagated to notify users of the related entity.</summary>
		/// <param name="sender">Sender of the event</param>
		/// <param name="e">Event arguments which hold the property name.</param>
		private void OnIncManDetIncReportWitnessPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			string propertyName = e.PropertyName;

			// Witness property changes have no effect on this rank.
			switch(propertyName)
			{
				default:
					// No action
					break;
			}
		}

		/// <summary>Performs the entity initialization without making use of reflection. This method is called from the constructors</summary>
		/// <param name="validator">The validator object for this CrewRankEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			// This runs before Fields is assigned, so code hooked here must not read field values.
			OnInitializing();
			// __LLBLGENPRO_USER_CODE_REGION_START InitClassEmptyStart
			// __LLBLGENPRO_USER_CODE_REGION_END
			Fields = fields ?? CreateFields();

			// The validator is stored as given, and null is accepted here.
			Validator = validator;

			// This runs after Fields and Validator are set. Dependency injection and the
			// OnInitClassMembersComplete hook therefore see a fully populated field set.
			InitClassMembers();

			// __LLBLGENPRO_USER_CODE_REGION_START InitClassEmptyEnd
			// __LLBLGENPRO_USER_CODE_REGION_END

			OnInitialized();
		}

		#endregion
		

		#region Included Code

		#region Relations explorer

		/// <summary>Returns a new instance of the relations object associated with this entity type</summary>
		public static CrewRankRelations Relations
		{
			// Each access builds a new relations object, so callers may change the result without
			// affecting other callers.
			get	{ return new CrewRankRelations(); }
		}
		
		#endregion

		/// <summary>Gets the custom properties for this entity type.</summary>
		public static Dictionary<string, string> CustomProperties
		{
			// This returns the shared static dictionary itself, not a copy. Changes made through
			// it are seen by every instance.
			get { return _customProperties; }
		}

		/// <summary>Gets a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'FNHobBillingInputs' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathFNHobBillingInputs
		{
			// Index 0 takes the first relation that is registered for "FNHobBillingInputs". The 0
			// passed after the entity types places no limit on the number of rows fetched. Each
			// access returns a new element, so it can be extended with sub-paths without touching
			// other paths.
			get	{ return new PrefetchPathElement2(new EntityCollection<FNHobBillingInputEntity>(EntityFactoryCache2.GetEntityFactory(typeof(FNHobBillingInputEntityFactory))), (IEntityRelation)GetRelationsForField("FNHobBillingInputs")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewRankEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.FNHobBillingInputEntity, 0, null, null, null, null, "FNHobBillingInputs", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}

		/// <summary>Gets a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'FnOcrRecoveries' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathFnOcrRecoveries
		{
			// This follows the same pattern as the other prefetch paths: the first relation for
			// the field, no row limit, and a new element on every get.
			get	{ return new PrefetchPathElement2(new EntityCollection<FnOcrRecoveryEntity>(EntityFactoryCache2.GetEntityFactory(typeof(FnOcrRecoveryEntityFactory))), (IEntityRelation)GetRelationsForField("FnOcrRecoveries")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewRankEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.FnOcrRecoveryEntity, 0, null, null, null, null, "FnOcrRecoveries", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}

		/// <summary>Gets a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'InvSRDetails' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathInvSRDetails
		{
			// The field name string must match the name passed to GetRelationsForField. A mismatch
			// gives an empty relation list, and the [0] index then throws.
			get	{ return new PrefetchPathElement2(new EntityCollection<InvSRDetailEntity>(EntityFactoryCache2.GetEntityFactory(typeof(InvSRDetailEntityFactory))), (IEntityRelation)GetRelationsForField("InvSRDetails")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewRankEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.InvSRDetailEntity, 0, null, null, null, null, "InvSRDetails", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}

		/// <summary>Gets a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'BudgetCrwAssumpComplementDets' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathBudgetCrwAssumpComplementDets
		{
			// The string name appears twice, once for the relation lookup and once as the property
			// name of the element. Both must stay in step with the navigation member.
			get	{ return new PrefetchPathElement2(new EntityCollection<BudgetCrwAssumpComplementDetEntity>(EntityFactoryCache2.GetEntityFactory(typeof(BudgetCrwAssumpComplementDetEntityFactory))), (IEntityRelation)GetRelationsForField("BudgetCrwAssumpComplementDets")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewRankEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BudgetCrwAssumpComplementDetEntity, 0, null, null, null, null, "BudgetCrwAssumpComplementDets", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}

		/// <summary>Gets a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'BudgetCrwAssumpSeniorityDets' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathBudgetCrwAssumpSeniorityDets
		{
			// This is one-to-many: each seniority detail row refers to a single rank.
			get	{ return new PrefetchPathElement2(new EntityCollection<BudgetCrwAssumpSeniorityDetEntity>(EntityFactoryCache2.GetEntityFactory(typeof(BudgetCrwAssumpSeniorityDetEntityFactory))), (IEntityRelation)GetRelationsForField("BudgetCrwAssumpSeniorityDets")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewRankEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BudgetCrwAssumpSeniorityDetEntity, 0, null, null, null, null, "BudgetCrwAssumpSeniorityDets", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}

		/// <summary>Gets a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'BudgetCrwAssumpWageScaleDets' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathBudgetCrwAssumpWageScaleDets
		{
			// This is one-to-many: each wage-scale detail row refers to a single rank.
			get	{ return new PrefetchPathElement2(new EntityCollection<BudgetCrwAssumpWageScaleDetEntity>(EntityFactoryCache2.GetEntityFactory(typeof(BudgetCrwAssumpWageScaleDetEntityFactory))), (IEntityRelation)GetRelationsForField("BudgetCrwAssumpWageScaleDets")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewRankEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BudgetCrwAssumpWageScaleDetEntity, 0, null, null, null, null, "BudgetCrwAssumpWageScaleDets", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}

		#endregion
	}
}
