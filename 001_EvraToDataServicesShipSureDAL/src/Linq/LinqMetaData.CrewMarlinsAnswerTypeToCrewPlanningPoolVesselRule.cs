using SD.LLBLGen.Pro.LinqSupportClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.EntityClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;

namespace EvraTo.DataServices.ShipSure.DAL.Linq
{
	/// <summary>Meta-data class for the construction of Linq queries which are to be executed through LLBLGen Pro.</summary>
	public partial class LinqMetaData: ILinqMetaData
	{
		/// <summary>Returns a new DataSource which is typed on entity CrewMarlinsAnswerTypeEntity, which represents the target of the Linq query.</summary>
		public DataSource2<CrewMarlinsAnswerTypeEntity> CrewMarlinsAnswerType { get { return new DataSource2<CrewMarlinsAnswerTypeEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); } }
		/// <summary>Returns a new DataSource which is typed on entity CrewMarlinsInterviewerEntity, which represents the target of the Linq query.</summary>
		public DataSource2<CrewMarlinsInterviewerEntity> CrewMarlinsInterviewer { get { return new DataSource2<CrewMarlinsInterviewerEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); } }
		/// <summary>Returns a new DataSource which is typed on entity CrewMarlinsSpokenResultEntity, which represents the target of the Linq query.</summary>
		public DataSource2<CrewMarlinsSpokenResultEntity> CrewMarlinsSpokenResult { get { return new DataSource2<CrewMarlinsSpokenResultEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); } }
		/// <summary>Returns a new DataSource which is typed on entity CrewMarlinsTestEntity, which represents the target of the Linq query.</summary>
		public DataSource2<CrewMarlinsTestEntity> CrewMarlinsTest { get { return new DataSource2<CrewMarlinsTestEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); } }
		/// <summary>Returns a new DataSource which is typed on entity CrewMasterDataEntity, which represents the target of the Linq query.</summary>
		public DataSource2<CrewMasterDataEntity> CrewMasterData { get { return new DataSource2<CrewMasterDataEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); } }
		/// <summary>Returns a new DataSource which is typed on entity CrewMedicalHistoryEntity, which represents the target of the Linq query.</summary>
		public DataSource2<CrewMedicalHistoryEntity> CrewMedicalHistory { get { return new DataSource2<CrewMedicalHistoryEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); } }
		/// <summary>Returns a new DataSource which is typed on entity CrewMedicalTypeEntity, which represents the target of the Linq query.</summary>
		public DataSource2<CrewMedicalTypeEntity> CrewMedicalType { get { return new DataSource2<CrewMedicalTypeEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); } }
		/// <summary>Returns a new DataSource which is typed on entity CrewMemoEntity, which represents the target of the Linq query.</summary>
		public DataSource2<CrewMemoEntity> CrewMemo { get { return new DataSource2<CrewMemoEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); } }
		/// <summary>Returns a new DataSource which is typed on entity CrewMisconductEntity, which represents the target of the Linq query.</summary>
		public DataSource2<CrewMisconductEntity> CrewMisconduct { get { return new DataSource2<CrewMisconductEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); } }
		/// <summary>Returns a new DataSource which is typed on entity CrewMobCheckListAnswerDetailEntity, which represents the target of the Linq query.</summary>
		public DataSource2<CrewMobCheckListAnswerDetailEntity> CrewMobCheckListAnswerDetail { get { return new DataSource2<CrewMobCheckListAnswerDetailEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); } }
		/// <summary>Returns a new DataSource which is typed on entity CrewMobCheckListHeaderTemplateMappingEntity, which represents the target of the Linq query.</summary>
		public DataSource2<CrewMobCheckListHeaderTemplateMappingEntity> CrewMobCheckListHeaderTemplateMapping { get { return new DataSource2<CrewMobCheckListHeaderTemplateMappingEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); } }
		/// <summary>Returns a new DataSource which is typed on entity CrewMobChecklistQuestionEntity, which represents the target of the Linq query.</summary>
		public DataSource2<CrewMobChecklistQuestionEntity> CrewMobChecklistQuestion { get { return new DataSource2<CrewMobChecklistQuestionEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); } }
		/// <summary>Returns a new DataSource which is typed on entity CrewMobChecklistTemplateEntity, which represents the target of the Linq query.</summary>
		public DataSource2<CrewMobChecklistTemplateEntity> CrewMobChecklistTemplate { get { return new DataSource2<CrewMobChecklistTemplateEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); } }
		/// <summary>Returns a new DataSource which is typed on entity CrewMobChecklistTemplateNatMapEntity, which represents the target of the Linq query.</summary>
		public DataSource2<CrewMobChecklistTemplateNatMapEntity> CrewMobChecklistTemplateNatMap { get { return new DataSource2<CrewMobChecklistTemplateNatMapEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); } }
		/// <summary>Returns a new DataSource which is typed on entity CrewMobChecklistTemplateQuestionEntity, which represents the target of the Linq query.</summary>
		public DataSource2<CrewMobChecklistTemplateQuestionEntity> CrewMobChecklistTemplateQuestion { get { return new DataSource2<CrewMobChecklistTemplateQuestionEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); } }
		/// <summary>Returns a new DataSource which is typed on entity CrewMobCheckListVesselTemplateMappingEntity, which represents the target of the Linq query.</summary>
		public DataSource2<CrewMobCheckListVesselTemplateMappingEntity> CrewMobCheckListVesselTemplateMapping { get { return new DataSource2<CrewMobCheckListVesselTemplateMappingEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); } }
		/// <summary>Returns a new DataSource which is typed on entity CrewMobilisationCheckListHeaderEntity, which represents the target of the Linq query.</summary>
		public DataSource2<CrewMobilisationCheckListHeaderEntity> CrewMobilisationCheckListHeader { get { return new DataSource2<CrewMobilisationCheckListHeaderEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); } }
		/// <summary>Returns a new DataSource which is typed on entity CrewMobilisationCheckListSnapshotEntity, which represents the target of the Linq query.</summary>
		public DataSource2<CrewMobilisationCheckListSnapshotEntity> CrewMobilisationCheckListSnapshot { get { return new DataSource2<CrewMobilisationCheckListSnapshotEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); } }
		/// <summary>Returns a new DataSource which is typed on entity CrewMobilisationCheckListTypeEntity, which represents the target of the Linq query.</summary>
		public DataSource2<CrewMobilisationCheckListTypeEntity> CrewMobilisationCheckListType { get { return new DataSource2<CrewMobilisationCheckListTypeEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); } }
		/// <summary>Returns a new DataSource which is typed on entity CrewMovementSubTypeEntity, which represents the target of the Linq query.</summary>
		public DataSource2<CrewMovementSubTypeEntity> CrewMovementSubType { get { return new DataSource2<CrewMovementSubTypeEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); } }
		/// <summary>Returns a new DataSource which is typed on entity CrewMovementTypeEntity, which represents the target of the Linq query.</summary>
		public DataSource2<CrewMovementTypeEntity> CrewMovementType { get { return new DataSource2<CrewMovementTypeEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); } }
		/// <summary>Returns a new DataSource which is typed on entity CrewNextOfKinEntity, which represents the target of the Linq query.</summary>
		public DataSource2<CrewNextOfKinEntity> CrewNextOfKin { get { return new DataSource2<CrewNextOfKinEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); } }
		/// <summary>Returns a new DataSource which is typed on entity CrewOBCrewChangeLogEntity, which represents the target of the Linq query.</summary>
		public DataSource2<CrewOBCrewChangeLogEntity> CrewOBCrewChangeLog { get { return new DataSource2<CrewOBCrewChangeLogEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); } }
		/// <summary>Returns a new DataSource which is typed on entity CrewOilMajorMinimumRequirementEntity, which represents the target of the Linq query.</summary>
		public DataSource2<CrewOilMajorMinimumRequirementEntity> CrewOilMajorMinimumRequirement { get { return new DataSource2<CrewOilMajorMinimumRequirementEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); } }
		/// <summary>Returns a new DataSource which is typed on entity CrewOilMajorRequirementEntity, which represents the target of the Linq query.</summary>
		public DataSource2<CrewOilMajorRequirementEntity> CrewOilMajorRequirement { get { return new DataSource2<CrewOilMajorRequirementEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); } }
		/// <summary>Returns a new DataSource which is typed on entity CrewOptimiserLockedObjectEntity, which represents the target of the Linq query.</summary>
		public DataSource2<CrewOptimiserLockedObjectEntity> CrewOptimiserLockedObject { get { return new DataSource2<CrewOptimiserLockedObjectEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); } }
		/// <summary>Returns a new DataSource which is typed on entity CrewOptimiserRequestEntity, which represents the target of the Linq query.</summary>
		public DataSource2<CrewOptimiserRequestEntity> CrewOptimiserRequest { get { return new DataSource2<CrewOptimiserRequestEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); } }
		/// <summary>Returns a new DataSource which is typed on entity CrewOptimiserRequestLogEntity, which represents the target of the Linq query.</summary>
		public DataSource2<CrewOptimiserRequestLogEntity> CrewOptimiserRequestLog { get { return new DataSource2<CrewOptimiserRequestLogEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); } }
		/// <summary>Returns a new DataSource which is typed on entity CrewOptimiserRequestStatusEntity, which represents the target of the Linq query.</summary>
		public DataSource2<CrewOptimiserRequestStatusEntity> CrewOptimiserRequestStatus { get { return new DataSource2<CrewOptimiserRequestStatusEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); } }
		/// <summary>Returns a new DataSource which is typed on entity CrewOptimiserResponseEntity, which represents the target of the Linq query.</summary>
		public DataSource2<CrewOptimiserResponseEntity> CrewOptimiserResponse { get { return new DataSource2<CrewOptimiserResponseEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); } }
		/// <summary>Returns a new DataSource which is typed on entity CrewOptimiserResponseBerthEntity, which represents the target of the Linq query.</summary>
		public DataSource2<CrewOptimiserResponseBerthEntity> CrewOptimiserResponseBerth { get { return new DataSource2<CrewOptimiserResponseBerthEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); } }
		/// <summary>Returns a new DataSource which is typed on entity CrewOptimiserRunDefaultValueDetailEntity, which represents the target of the Linq query.</summary>
		public DataSource2<CrewOptimiserRunDefaultValueDetailEntity> CrewOptimiserRunDefaultValueDetail { get { return new DataSource2<CrewOptimiserRunDefaultValueDetailEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); } }
		/// <summary>Returns a new DataSource which is typed on entity CrewOptimiserRunDefaultValueHeaderEntity, which represents the target of the Linq query.</summary>
		public DataSource2<CrewOptimiserRunDefaultValueHeaderEntity> CrewOptimiserRunDefaultValueHeader { get { return new DataSource2<CrewOptimiserRunDefaultValueHeaderEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); } }
		/// <summary>Returns a new DataSource which is typed on entity CrewOwnerPoolEntity, which represents the target of the Linq query.</summary>
		public DataSource2<CrewOwnerPoolEntity> CrewOwnerPool { get { return new DataSource2<CrewOwnerPoolEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); } }
		/// <summary>Returns a new DataSource which is typed on entity CrewPayAllotments2Entity, which represents the target of the Linq query.</summary>
		public DataSource2<CrewPayAllotments2Entity> CrewPayAllotments2 { get { return new DataSource2<CrewPayAllotments2Entity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); } }
		/// <summary>Returns a new DataSource which is typed on entity CrewPayAllotmentTypeEntity, which represents the target of the Linq query.</summary>
		public DataSource2<CrewPayAllotmentTypeEntity> CrewPayAllotmentType { get { return new DataSource2<CrewPayAllotmentTypeEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); } }
		/// <summary>Returns a new DataSource which is typed on entity CrewPayrollCardEntity, which represents the target of the Linq query.</summary>
		public DataSource2<CrewPayrollCardEntity> CrewPayrollCard { get { return new DataSource2<CrewPayrollCardEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); } }
		/// <summary>Returns a new DataSource which is typed on entity CrewPayScaleItemNameEntity, which represents the target of the Linq query.</summary>
		public DataSource2<CrewPayScaleItemNameEntity> CrewPayScaleItemName { get { return new DataSource2<CrewPayScaleItemNameEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); } }
		/// <summary>Returns a new DataSource which is typed on entity CrewPersonalDetailEntity, which represents the target of the Linq query.</summary>
		public DataSource2<CrewPersonalDetailEntity> CrewPersonalDetail { get { return new DataSource2<CrewPersonalDetailEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); } }
		/// <summary>Returns a new DataSource which is typed on entity CrewPersonalDetailsExtentionEntity, which represents the target of the Linq query.</summary>
		public DataSource2<CrewPersonalDetailsExtentionEntity> CrewPersonalDetailsExtention { get { return new DataSource2<CrewPersonalDetailsExtentionEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); } }
		/// <summary>Returns a new DataSource which is typed on entity CrewPersonalEducationDetailEntity, which represents the target of the Linq query.</summary>
		public DataSource2<CrewPersonalEducationDetailEntity> CrewPersonalEducationDetail { get { return new DataSource2<CrewPersonalEducationDetailEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); } }
		/// <summary>Returns a new DataSource which is typed on entity CrewPersonalNoteEntity, which represents the target of the Linq query.</summary>
		public DataSource2<CrewPersonalNoteEntity> CrewPersonalNote { get { return new DataSource2<CrewPersonalNoteEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); } }
		/// <summary>Returns a new DataSource which is typed on entity CrewPlanningDataEntity, which represents the target of the Linq query.</summary>
		public DataSource2<CrewPlanningDataEntity> CrewPlanningData { get { return new DataSource2<CrewPlanningDataEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); } }
		/// <summary>Returns a new DataSource which is typed on entity CrewPlanningHistoryEntity, which represents the target of the Linq query.</summary>
		public DataSource2<CrewPlanningHistoryEntity> CrewPlanningHistory { get { return new DataSource2<CrewPlanningHistoryEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); } }
		/// <summary>Returns a new DataSource which is typed on entity CrewPlanningPoolEntity, which represents the target of the Linq query.</summary>
		public DataSource2<CrewPlanningPoolEntity> CrewPlanningPool { get { return new DataSource2<CrewPlanningPoolEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); } }
		/// <summary>Returns a new DataSource which is typed on entity CrewPlanningPoolVesselApprovalEntity, which represents the target of the Linq query.</summary>
		public DataSource2<CrewPlanningPoolVesselApprovalEntity> CrewPlanningPoolVesselApproval { get { return new DataSource2<CrewPlanningPoolVesselApprovalEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); } }
		/// <summary>Returns a new DataSource which is typed on entity CrewPlanningPoolVesselApprovalTypeEntity, which represents the target of the Linq query.</summary>
		public DataSource2<CrewPlanningPoolVesselApprovalTypeEntity> CrewPlanningPoolVesselApprovalType { get { return new DataSource2<CrewPlanningPoolVesselApprovalTypeEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); } }
		/// <summary>Returns a new DataSource which is typed on entity CrewPlanningPoolVesselRuleEntity, which represents the target of the Linq query.</summary>
		public DataSource2<CrewPlanningPoolVesselRuleEntity> CrewPlanningPoolVesselRule { get { return new DataSource2<CrewPlanningPoolVesselRuleEntity>(_adapterToUse, new EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElementCreator(), _customFunctionMappings, _contextToUse); } }
	}
}
