namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity InspectionTemplateSectionEntity</summary>
	public class InspectionTemplateSectionFields
	{
		/// <summary>Creates a new InspectionTemplateSectionEntity.IalIdConductInspection field instance</summary>		
        public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IalIdConductInspection { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.InspectionTemplateSectionFieldIndex.IalIdConductInspection); }}
		/// <summary>Creates a new InspectionTemplateSectionEntity.IalIdProfile field instance</summary>		
        public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IalIdProfile { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.InspectionTemplateSectionFieldIndex.IalIdProfile); }}
		/// <summary>Creates a new InspectionTemplateSectionEntity.NtyId field instance</summary>		
        public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 NtyId { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.InspectionTemplateSectionFieldIndex.NtyId); }}
		/// <summary>Creates a new InspectionTemplateSectionEntity.PgrId field instance</summary>		
        public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PgrId { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.InspectionTemplateSectionFieldIndex.PgrId); }}
		/// <summary>Creates a new InspectionTemplateSectionEntity.Rowguid field instance</summary>		
        public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.InspectionTemplateSectionFieldIndex.Rowguid); }}
		/// <summary>Creates a new InspectionTemplateSectionEntity.SecCode field instance</summary>		
        public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SecCode { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.InspectionTemplateSectionFieldIndex.SecCode); }}
		/// <summary>Creates a new InspectionTemplateSectionEntity.SecCreatedBy field instance</summary>		
        public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SecCreatedBy { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.InspectionTemplateSectionFieldIndex.SecCreatedBy); }}
		/// <summary>Creates a new InspectionTemplateSectionEntity.SecCreatedOn field instance</summary>		
        public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SecCreatedOn { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.InspectionTemplateSectionFieldIndex.SecCreatedOn); }}
		/// <summary>Creates a new InspectionTemplateSectionEntity.SecDescription field instance</summary>		
        public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SecDescription { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.InspectionTemplateSectionFieldIndex.SecDescription); }}
		/// <summary>Creates a new InspectionTemplateSectionEntity.SecId field instance</summary>		
        public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SecId { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.InspectionTemplateSectionFieldIndex.SecId); }}
		/// <summary>Creates a new InspectionTemplateSectionEntity.SecIdParent field instance</summary>		
        public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SecIdParent { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.InspectionTemplateSectionFieldIndex.SecIdParent); }}
		/// <summary>Creates a new InspectionTemplateSectionEntity.SecInspectionInterval field instance</summary>		
        public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SecInspectionInterval { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.InspectionTemplateSectionFieldIndex.SecInspectionInterval); }}
		/// <summary>Creates a new InspectionTemplateSectionEntity.SecIschapterRefRequired field instance</summary>		
        public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SecIschapterRefRequired { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.InspectionTemplateSectionFieldIndex.SecIschapterRefRequired); }}
		/// <summary>Creates a new InspectionTemplateSectionEntity.SecIsDeleted field instance</summary>		
        public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SecIsDeleted { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.InspectionTemplateSectionFieldIndex.SecIsDeleted); }}
		/// <summary>Creates a new InspectionTemplateSectionEntity.SecName field instance</summary>		
        public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SecName { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.InspectionTemplateSectionFieldIndex.SecName); }}
		/// <summary>Creates a new InspectionTemplateSectionEntity.SecSequence field instance</summary>		
        public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SecSequence { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.InspectionTemplateSectionFieldIndex.SecSequence); }}
		/// <summary>Creates a new InspectionTemplateSectionEntity.SecStandardScale field instance</summary>		
        public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SecStandardScale { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.InspectionTemplateSectionFieldIndex.SecStandardScale); }}
		/// <summary>Creates a new InspectionTemplateSectionEntity.SecUpdatedBy field instance</summary>		
        public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SecUpdatedBy { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.InspectionTemplateSectionFieldIndex.SecUpdatedBy); }}
		/// <summary>Creates a new InspectionTemplateSectionEntity.SecUpdatedOn field instance</summary>		
        public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SecUpdatedOn { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.InspectionTemplateSectionFieldIndex.SecUpdatedOn); }}
		/// <summary>Creates a new InspectionTemplateSectionEntity.SecUserDefinedSubSection field instance</summary>		
        public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SecUserDefinedSubSection { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.InspectionTemplateSectionFieldIndex.SecUserDefinedSubSection); }}
		/// <summary>Creates a new InspectionTemplateSectionEntity.SyaId field instance</summary>		
        public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SyaId { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.InspectionTemplateSectionFieldIndex.SyaId); }}
		/// <summary>Creates a new InspectionTemplateSectionEntity.TplId field instance</summary>		
        public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 TplId { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.InspectionTemplateSectionFieldIndex.TplId); }}
	}
}
