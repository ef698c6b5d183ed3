namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity InspectionTypeQuestionMappingEntity</summary>
	public class InspectionTypeQuestionMappingFields
	{
		/// <summary>Creates a new InspectionTypeQuestionMappingEntity.IalIdAnswerType field instance</summary>		
        public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IalIdAnswerType { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.InspectionTypeQuestionMappingFieldIndex.IalIdAnswerType); }}
		/// <summary>Creates a new InspectionTypeQuestionMappingEntity.IqmCreatedBy field instance</summary>		
        public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IqmCreatedBy { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.InspectionTypeQuestionMappingFieldIndex.IqmCreatedBy); }}
		/// <summary>Creates a new InspectionTypeQuestionMappingEntity.IqmCreatedOn field instance</summary>		
        public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IqmCreatedOn { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.InspectionTypeQuestionMappingFieldIndex.IqmCreatedOn); }}
		/// <summary>Creates a new InspectionTypeQuestionMappingEntity.IqmDescription field instance</summary>		
        public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IqmDescription { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.InspectionTypeQuestionMappingFieldIndex.IqmDescription); }}
		/// <summary>Creates a new InspectionTypeQuestionMappingEntity.IqmId field instance</summary>		
        public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IqmId { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.InspectionTypeQuestionMappingFieldIndex.IqmId); }}
		/// <summary>Creates a new InspectionTypeQuestionMappingEntity.IqmIsCommentRequired field instance</summary>		
        public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IqmIsCommentRequired { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.InspectionTypeQuestionMappingFieldIndex.IqmIsCommentRequired); }}
		/// <summary>Creates a new InspectionTypeQuestionMappingEntity.IqmIsDeleted field instance</summary>		
        public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IqmIsDeleted { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.InspectionTypeQuestionMappingFieldIndex.IqmIsDeleted); }}
		/// <summary>Creates a new InspectionTypeQuestionMappingEntity.IqmIsRequired field instance</summary>		
        public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IqmIsRequired { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.InspectionTypeQuestionMappingFieldIndex.IqmIsRequired); }}
		/// <summary>Creates a new InspectionTypeQuestionMappingEntity.IqmSequence field instance</summary>		
        public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IqmSequence { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.InspectionTypeQuestionMappingFieldIndex.IqmSequence); }}
		/// <summary>Creates a new InspectionTypeQuestionMappingEntity.IqmUpdatedBy field instance</summary>		
        public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IqmUpdatedBy { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.InspectionTypeQuestionMappingFieldIndex.IqmUpdatedBy); }}
		/// <summary>Creates a new InspectionTypeQuestionMappingEntity.IqmUpdatedOn field instance</summary>		
        public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IqmUpdatedOn { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.InspectionTypeQuestionMappingFieldIndex.IqmUpdatedOn); }}
		/// <summary>Creates a new InspectionTypeQuestionMappingEntity.QudId field instance</summary>		
        public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 QudId { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.InspectionTypeQuestionMappingFieldIndex.QudId); }}
		/// <summary>Creates a new InspectionTypeQuestionMappingEntity.Rowguid field instance</summary>		
        public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.InspectionTypeQuestionMappingFieldIndex.Rowguid); }}
		/// <summary>Creates a new InspectionTypeQuestionMappingEntity.VrpId field instance</summary>		
        public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VrpId { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.InspectionTypeQuestionMappingFieldIndex.VrpId); }}
	}
}
