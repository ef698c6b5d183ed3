namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity InspectionTemplateSectionDetailEntity</summary>
	public class InspectionTemplateSectionDetailFields
	{
		/// <summary>Creates a new InspectionTemplateSectionDetailEntity.IalIdQuestionType field instance</summary>		
        public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IalIdQuestionType { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.InspectionTemplateSectionDetailFieldIndex.IalIdQuestionType); }}
		/// <summary>Creates a new InspectionTemplateSectionDetailEntity.IalIdType field instance</summary>		
        public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IalIdType { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.InspectionTemplateSectionDetailFieldIndex.IalIdType); }}
		/// <summary>Creates a new InspectionTemplateSectionDetailEntity.Rowguid field instance</summary>		
        public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.InspectionTemplateSectionDetailFieldIndex.Rowguid); }}
		/// <summary>Creates a new InspectionTemplateSectionDetailEntity.SdlDescription field instance</summary>		
        public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SdlDescription { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.InspectionTemplateSectionDetailFieldIndex.SdlDescription); }}
		/// <summary>Creates a new InspectionTemplateSectionDetailEntity.SdlId field instance</summary>		
        public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SdlId { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.InspectionTemplateSectionDetailFieldIndex.SdlId); }}
		/// <summary>Creates a new InspectionTemplateSectionDetailEntity.SdlIsCommentRequired field instance</summary>		
        public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SdlIsCommentRequired { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.InspectionTemplateSectionDetailFieldIndex.SdlIsCommentRequired); }}
		/// <summary>Creates a new InspectionTemplateSectionDetailEntity.SdlIsDeleted field instance</summary>		
        public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SdlIsDeleted { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.InspectionTemplateSectionDetailFieldIndex.SdlIsDeleted); }}
		/// <summary>Creates a new InspectionTemplateSectionDetailEntity.SdlIsRequired field instance</summary>		
        public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SdlIsRequired { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.InspectionTemplateSectionDetailFieldIndex.SdlIsRequired); }}
		/// <summary>Creates a new InspectionTemplateSectionDetailEntity.SdlRefKey field instance</summary>		
        public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SdlRefKey { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.InspectionTemplateSectionDetailFieldIndex.SdlRefKey); }}
		/// <summary>Creates a new InspectionTemplateSectionDetailEntity.SdlSequence field instance</summary>		
        public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SdlSequence { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.InspectionTemplateSectionDetailFieldIndex.SdlSequence); }}
		/// <summary>Creates a new InspectionTemplateSectionDetailEntity.SecCreatedBy field instance</summary>		
        public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SecCreatedBy { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.InspectionTemplateSectionDetailFieldIndex.SecCreatedBy); }}
		/// <summary>Creates a new InspectionTemplateSectionDetailEntity.SecCreatedOn field instance</summary>		
        public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SecCreatedOn { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.InspectionTemplateSectionDetailFieldIndex.SecCreatedOn); }}
		/// <summary>Creates a new InspectionTemplateSectionDetailEntity.SecId field instance</summary>		
        public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SecId { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.InspectionTemplateSectionDetailFieldIndex.SecId); }}
		/// <summary>Creates a new InspectionTemplateSectionDetailEntity.SecUpdatedBy field instance</summary>		
        public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SecUpdatedBy { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.InspectionTemplateSectionDetailFieldIndex.SecUpdatedBy); }}
		/// <summary>Creates a new InspectionTemplateSectionDetailEntity.SecUpdatedOn field instance</summary>		
        public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SecUpdatedOn { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.InspectionTemplateSectionDetailFieldIndex.SecUpdatedOn); }}
	}
}
