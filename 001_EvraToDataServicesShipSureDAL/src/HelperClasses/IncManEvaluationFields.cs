namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity IncManEvaluationEntity</summary>
	public class IncManEvaluationFields
	{
		/// <summary>Creates a new EntityField2 instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IadId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(IncManEvaluationFieldIndex.IadId);}}
		/// <summary>Creates a new EntityField2 instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IaeActionPerfBy { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(IncManEvaluationFieldIndex.IaeActionPerfBy);}}
		/// <summary>Creates a new EntityField2 instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IaeActionPerfByName { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(IncManEvaluationFieldIndex.IaeActionPerfByName);}}
		/// <summary>Creates a new EntityField2 instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IaeActionTaken { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(IncManEvaluationFieldIndex.IaeActionTaken);}}
		/// <summary>Creates a new EntityField2 instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IaeActionTakenSpecify { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(IncManEvaluationFieldIndex.IaeActionTakenSpecify);}}
		/// <summary>Creates a new EntityField2 instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IaeActionToBeTaken { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(IncManEvaluationFieldIndex.IaeActionToBeTaken);}}
		/// <summary>Creates a new EntityField2 instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IaeAssignTo { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(IncManEvaluationFieldIndex.IaeAssignTo);}}
		/// <summary>Creates a new EntityField2 instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IaeAssignToName { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(IncManEvaluationFieldIndex.IaeAssignToName);}}
		/// <summary>Creates a new EntityField2 instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IaeClosedByCrewRankId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(IncManEvaluationFieldIndex.IaeClosedByCrewRankId);}}
		/// <summary>Creates a new EntityField2 instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IaeClosedByCrwIdTp { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(IncManEvaluationFieldIndex.IaeClosedByCrwIdTp);}}
		/// <summary>Creates a new EntityField2 instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IaeClosedByFirstName { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(IncManEvaluationFieldIndex.IaeClosedByFirstName);}}
		/// <summary>Creates a new EntityField2 instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IaeClosedByLastName { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(IncManEvaluationFieldIndex.IaeClosedByLastName);}}
		/// <summary>Creates a new EntityField2 instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IaeClosedByRoleId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(IncManEvaluationFieldIndex.IaeClosedByRoleId);}}
		/// <summary>Creates a new EntityField2 instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IaeClosedByThirdPartyPosition { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(IncManEvaluationFieldIndex.IaeClosedByThirdPartyPosition);}}
		/// <summary>Creates a new EntityField2 instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IaeClosedByUserId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(IncManEvaluationFieldIndex.IaeClosedByUserId);}}
		/// <summary>Creates a new EntityField2 instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IaeClosure { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(IncManEvaluationFieldIndex.IaeClosure);}}
		/// <summary>Creates a new EntityField2 instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IaeClosureDate { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(IncManEvaluationFieldIndex.IaeClosureDate);}}
		/// <summary>Creates a new EntityField2 instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IaeCorrActionDesc { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(IncManEvaluationFieldIndex.IaeCorrActionDesc);}}
		/// <summary>Creates a new EntityField2 instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IaeCreatedDate { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(IncManEvaluationFieldIndex.IaeCreatedDate);}}
		/// <summary>Creates a new EntityField2 instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IaeDate { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(IncManEvaluationFieldIndex.IaeDate);}}
		/// <summary>Creates a new EntityField2 instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IaeDeleted { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(IncManEvaluationFieldIndex.IaeDeleted);}}
		/// <summary>Creates a new EntityField2 instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IaeDueDate { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(IncManEvaluationFieldIndex.IaeDueDate);}}
		/// <summary>Creates a new EntityField2 instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IaeId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(IncManEvaluationFieldIndex.IaeId);}}
		/// <summary>Creates a new EntityField2 instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IaePreventative { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(IncManEvaluationFieldIndex.IaePreventative);}}
		/// <summary>Creates a new EntityField2 instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IaeRoleId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(IncManEvaluationFieldIndex.IaeRoleId);}}
		/// <summary>Creates a new EntityField2 instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IaeSpecify { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(IncManEvaluationFieldIndex.IaeSpecify);}}
		/// <summary>Creates a new EntityField2 instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IaeSystem { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(IncManEvaluationFieldIndex.IaeSystem);}}
		/// <summary>Creates a new EntityField2 instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IaeText { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(IncManEvaluationFieldIndex.IaeText);}}
		/// <summary>Creates a new EntityField2 instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IaeThirdPartyPosition { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(IncManEvaluationFieldIndex.IaeThirdPartyPosition);}}
		/// <summary>Creates a new EntityField2 instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IaeType { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(IncManEvaluationFieldIndex.IaeType);}}
		/// <summary>Creates a new EntityField2 instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IaeUpdatedBy { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(IncManEvaluationFieldIndex.IaeUpdatedBy);}}
		/// <summary>Creates a new EntityField2 instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IaeUpdatedOn { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(IncManEvaluationFieldIndex.IaeUpdatedOn);}}
		/// <summary>Creates a new EntityField2 instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ImrId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(IncManEvaluationFieldIndex.ImrId);}}
		/// <summary>Creates a new EntityField2 instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(IncManEvaluationFieldIndex.Rowguid);}}
		/// <summary>Creates a new EntityField2 instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VlkIdClosedByResponsibility { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(IncManEvaluationFieldIndex.VlkIdClosedByResponsibility);}}
		/// <summary>Creates a new EntityField2 instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VlkIdResponsibility { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(IncManEvaluationFieldIndex.VlkIdResponsibility);}}
	}
}
