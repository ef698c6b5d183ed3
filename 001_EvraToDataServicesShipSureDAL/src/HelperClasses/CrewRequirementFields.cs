namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity CrewRequirementEntity</summary>
	public class CrewRequirementFields
	{
		/// <summary>Creates a new CrewRequirementEntity.CcnId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CcnId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewRequirementFieldIndex.CcnId));}}
		/// <summary>Creates a new CrewRequirementEntity.ContractTypeId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ContractTypeId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewRequirementFieldIndex.ContractTypeId));}}
		/// <summary>Creates a new CrewRequirementEntity.CplId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CplId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewRequirementFieldIndex.CplId));}}
		/// <summary>Creates a new CrewRequirementEntity.JoiningDate field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 JoiningDate { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewRequirementFieldIndex.JoiningDate));}}
		/// <summary>Creates a new CrewRequirementEntity.NatId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 NatId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewRequirementFieldIndex.NatId));}}
		/// <summary>Creates a new CrewRequirementEntity.ReqAdditionalBenefits field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ReqAdditionalBenefits { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewRequirementFieldIndex.ReqAdditionalBenefits));}}
		/// <summary>Creates a new CrewRequirementEntity.ReqAdditionalLanguageReqs field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ReqAdditionalLanguageReqs { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewRequirementFieldIndex.ReqAdditionalLanguageReqs));}}
		/// <summary>Creates a new CrewRequirementEntity.ReqAssignedRecruiter field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ReqAssignedRecruiter { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewRequirementFieldIndex.ReqAssignedRecruiter));}}
		/// <summary>Creates a new CrewRequirementEntity.ReqCampaignTags field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ReqCampaignTags { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewRequirementFieldIndex.ReqCampaignTags));}}
		/// <summary>Creates a new CrewRequirementEntity.ReqCancelNotes field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ReqCancelNotes { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewRequirementFieldIndex.ReqCancelNotes));}}
		/// <summary>Creates a new CrewRequirementEntity.ReqCharter field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ReqCharter { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewRequirementFieldIndex.ReqCharter));}}
		/// <summary>Creates a new CrewRequirementEntity.ReqClientName field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ReqClientName { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewRequirementFieldIndex.ReqClientName));}}
		/// <summary>Creates a new CrewRequirementEntity.ReqContractLengthUnit field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ReqContractLengthUnit { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewRequirementFieldIndex.ReqContractLengthUnit));}}
		/// <summary>Creates a new CrewRequirementEntity.ReqContractLengthValue field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ReqContractLengthValue { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewRequirementFieldIndex.ReqContractLengthValue));}}
		/// <summary>Creates a new CrewRequirementEntity.ReqCplIdRecruitment field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ReqCplIdRecruitment { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewRequirementFieldIndex.ReqCplIdRecruitment));}}
		/// <summary>Creates a new CrewRequirementEntity.ReqCreatedBy field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ReqCreatedBy { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewRequirementFieldIndex.ReqCreatedBy));}}
		/// <summary>Creates a new CrewRequirementEntity.ReqCreatedOn field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ReqCreatedOn { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewRequirementFieldIndex.ReqCreatedOn));}}
		/// <summary>Creates a new CrewRequirementEntity.ReqCriticalRequirement field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ReqCriticalRequirement { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewRequirementFieldIndex.ReqCriticalRequirement));}}
		/// <summary>Creates a new CrewRequirementEntity.ReqDateReceived field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ReqDateReceived { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewRequirementFieldIndex.ReqDateReceived));}}
		/// <summary>Creates a new CrewRequirementEntity.ReqEngineMaker field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ReqEngineMaker { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewRequirementFieldIndex.ReqEngineMaker));}}
		/// <summary>Creates a new CrewRequirementEntity.ReqExactDateNeeded field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ReqExactDateNeeded { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewRequirementFieldIndex.ReqExactDateNeeded));}}
		/// <summary>Creates a new CrewRequirementEntity.ReqId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ReqId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewRequirementFieldIndex.ReqId));}}
		/// <summary>Creates a new CrewRequirementEntity.ReqNotes field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ReqNotes { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewRequirementFieldIndex.ReqNotes));}}
		/// <summary>Creates a new CrewRequirementEntity.ReqNumberOfBerths field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ReqNumberOfBerths { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewRequirementFieldIndex.ReqNumberOfBerths));}}
		/// <summary>Creates a new CrewRequirementEntity.ReqOperationArea field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ReqOperationArea { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewRequirementFieldIndex.ReqOperationArea));}}
		/// <summary>Creates a new CrewRequirementEntity.ReqPfComments field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ReqPfComments { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewRequirementFieldIndex.ReqPfComments));}}
		/// <summary>Creates a new CrewRequirementEntity.ReqRaisedByUserId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ReqRaisedByUserId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewRequirementFieldIndex.ReqRaisedByUserId));}}
		/// <summary>Creates a new CrewRequirementEntity.ReqReasonId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ReqReasonId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewRequirementFieldIndex.ReqReasonId));}}
		/// <summary>Creates a new CrewRequirementEntity.ReqSalary field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ReqSalary { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewRequirementFieldIndex.ReqSalary));}}
		/// <summary>Creates a new CrewRequirementEntity.ReqSrmUserId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ReqSrmUserId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewRequirementFieldIndex.ReqSrmUserId));}}
		/// <summary>Creates a new CrewRequirementEntity.ReqStatus field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ReqStatus { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewRequirementFieldIndex.ReqStatus));}}
		/// <summary>Creates a new CrewRequirementEntity.ReqSubStatus field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ReqSubStatus { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewRequirementFieldIndex.ReqSubStatus));}}
		/// <summary>Creates a new CrewRequirementEntity.ReqUpdatedBy field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ReqUpdatedBy { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewRequirementFieldIndex.ReqUpdatedBy));}}
		/// <summary>Creates a new CrewRequirementEntity.ReqUpdatedOn field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ReqUpdatedOn { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewRequirementFieldIndex.ReqUpdatedOn));}}
		/// <summary>Creates a new CrewRequirementEntity.ReqUsvisaRequired field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ReqUsvisaRequired { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewRequirementFieldIndex.ReqUsvisaRequired));}}
		/// <summary>Creates a new CrewRequirementEntity.ReqVesselBuiltYear field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ReqVesselBuiltYear { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewRequirementFieldIndex.ReqVesselBuiltYear));}}
		/// <summary>Creates a new CrewRequirementEntity.ReqVesselName field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ReqVesselName { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewRequirementFieldIndex.ReqVesselName));}}
		/// <summary>Creates a new CrewRequirementEntity.RnkId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RnkId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewRequirementFieldIndex.RnkId));}}
		/// <summary>Creates a new CrewRequirementEntity.Rowguid field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewRequirementFieldIndex.Rowguid));}}
		/// <summary>Creates a new CrewRequirementEntity.SetId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SetId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewRequirementFieldIndex.SetId));}}
		/// <summary>Creates a new CrewRequirementEntity.SitId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SitId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewRequirementFieldIndex.SitId));}}
		/// <summary>Creates a new CrewRequirementEntity.SvlId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SvlId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewRequirementFieldIndex.SvlId));}}
		/// <summary>Creates a new CrewRequirementEntity.VesDwt field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VesDwt { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewRequirementFieldIndex.VesDwt));}}
		/// <summary>Creates a new CrewRequirementEntity.VesFlag field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VesFlag { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewRequirementFieldIndex.VesFlag));}}
		/// <summary>Creates a new CrewRequirementEntity.VesGt field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VesGt { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewRequirementFieldIndex.VesGt));}}
		/// <summary>Creates a new CrewRequirementEntity.VesId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VesId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewRequirementFieldIndex.VesId));}}
		/// <summary>Creates a new CrewRequirementEntity.VtyId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VtyId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewRequirementFieldIndex.VtyId));}}
	}
}
