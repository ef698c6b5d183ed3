namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity ProcSsftpCrwgetRequirementBerthFromCrewIdResultEntity</summary>
	public partial class ProcSsftpCrwgetRequirementBerthFromCrewIdResultFields
	{
		/// <summary>Creates a new ProcSsftpCrwgetRequirementBerthFromCrewIdResultEntity.ReqId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ReqId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpCrwgetRequirementBerthFromCrewIdResultFieldIndex.ReqId); } }
		/// <summary>Creates a new ProcSsftpCrwgetRequirementBerthFromCrewIdResultEntity.SvlId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SvlId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpCrwgetRequirementBerthFromCrewIdResultFieldIndex.SvlId); } }
		/// <summary>Creates a new ProcSsftpCrwgetRequirementBerthFromCrewIdResultEntity.VesId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VesId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpCrwgetRequirementBerthFromCrewIdResultFieldIndex.VesId); } }
		/// <summary>Creates a new ProcSsftpCrwgetRequirementBerthFromCrewIdResultEntity.VesName field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VesName { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpCrwgetRequirementBerthFromCrewIdResultFieldIndex.VesName); } }
		/// <summary>Creates a new ProcSsftpCrwgetRequirementBerthFromCrewIdResultEntity.RnkId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RnkId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpCrwgetRequirementBerthFromCrewIdResultFieldIndex.RnkId); } }
		/// <summary>Creates a new ProcSsftpCrwgetRequirementBerthFromCrewIdResultEntity.RnkDescription field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RnkDescription { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpCrwgetRequirementBerthFromCrewIdResultFieldIndex.RnkDescription); } }
		/// <summary>Creates a new ProcSsftpCrwgetRequirementBerthFromCrewIdResultEntity.RnkShortCode field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RnkShortCode { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpCrwgetRequirementBerthFromCrewIdResultFieldIndex.RnkShortCode); } }
		/// <summary>Creates a new ProcSsftpCrwgetRequirementBerthFromCrewIdResultEntity.ReqStatus field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ReqStatus { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpCrwgetRequirementBerthFromCrewIdResultFieldIndex.ReqStatus); } }
		/// <summary>Creates a new ProcSsftpCrwgetRequirementBerthFromCrewIdResultEntity.ReqStatusDescription field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ReqStatusDescription { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpCrwgetRequirementBerthFromCrewIdResultFieldIndex.ReqStatusDescription); } }
		/// <summary>Creates a new ProcSsftpCrwgetRequirementBerthFromCrewIdResultEntity.ReqContractLengthValue field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ReqContractLengthValue { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpCrwgetRequirementBerthFromCrewIdResultFieldIndex.ReqContractLengthValue); } }
		/// <summary>Creates a new ProcSsftpCrwgetRequirementBerthFromCrewIdResultEntity.ReqContractLengthUnit field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ReqContractLengthUnit { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpCrwgetRequirementBerthFromCrewIdResultFieldIndex.ReqContractLengthUnit); } }
		/// <summary>Creates a new ProcSsftpCrwgetRequirementBerthFromCrewIdResultEntity.ReqDateReceived field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ReqDateReceived { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpCrwgetRequirementBerthFromCrewIdResultFieldIndex.ReqDateReceived); } }
		/// <summary>Creates a new ProcSsftpCrwgetRequirementBerthFromCrewIdResultEntity.AssignedRecruiterName field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AssignedRecruiterName { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpCrwgetRequirementBerthFromCrewIdResultFieldIndex.AssignedRecruiterName); } }
		/// <summary>Creates a new ProcSsftpCrwgetRequirementBerthFromCrewIdResultEntity.JoiningDate field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 JoiningDate { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpCrwgetRequirementBerthFromCrewIdResultFieldIndex.JoiningDate); } }
		/// <summary>Creates a new ProcSsftpCrwgetRequirementBerthFromCrewIdResultEntity.ReqCriticalRequirement field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ReqCriticalRequirement { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpCrwgetRequirementBerthFromCrewIdResultFieldIndex.ReqCriticalRequirement); } }
		/// <summary>Creates a new ProcSsftpCrwgetRequirementBerthFromCrewIdResultEntity.Nationalities field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Nationalities { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpCrwgetRequirementBerthFromCrewIdResultFieldIndex.Nationalities); } }
	}
}
