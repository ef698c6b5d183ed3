namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity QuestionnaireLibraryEntity</summary>
	public class QuestionnaireLibraryFields
	{
		/// <summary>Creates a new QuestionnaireLibraryEntity.IalIdType field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IalIdType { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(QuestionnaireLibraryFieldIndex.IalIdType); }}
		/// <summary>Creates a new QuestionnaireLibraryEntity.MlaIdRiskFactor field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MlaIdRiskFactor { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(QuestionnaireLibraryFieldIndex.MlaIdRiskFactor); }}
		/// <summary>Creates a new QuestionnaireLibraryEntity.QalId field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 QalId { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(QuestionnaireLibraryFieldIndex.QalId); }}
		/// <summary>Creates a new QuestionnaireLibraryEntity.QudCreatedBy field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 QudCreatedBy { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(QuestionnaireLibraryFieldIndex.QudCreatedBy); }}
		/// <summary>Creates a new QuestionnaireLibraryEntity.QudCreatedOn field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 QudCreatedOn { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(QuestionnaireLibraryFieldIndex.QudCreatedOn); }}
		/// <summary>Creates a new QuestionnaireLibraryEntity.QudDeleted field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 QudDeleted { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(QuestionnaireLibraryFieldIndex.QudDeleted); }}
		/// <summary>Creates a new QuestionnaireLibraryEntity.QudDescription field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 QudDescription { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(QuestionnaireLibraryFieldIndex.QudDescription); }}
		/// <summary>Creates a new QuestionnaireLibraryEntity.QudHint field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 QudHint { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(QuestionnaireLibraryFieldIndex.QudHint); }}
		/// <summary>Creates a new QuestionnaireLibraryEntity.QudId field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 QudId { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(QuestionnaireLibraryFieldIndex.QudId); }}
		/// <summary>Creates a new QuestionnaireLibraryEntity.QudIsSystemGenerated field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 QudIsSystemGenerated { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(QuestionnaireLibraryFieldIndex.QudIsSystemGenerated); }}
		/// <summary>Creates a new QuestionnaireLibraryEntity.QudParam1 field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 QudParam1 { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(QuestionnaireLibraryFieldIndex.QudParam1); }}
		/// <summary>Creates a new QuestionnaireLibraryEntity.QudReferenceNo field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 QudReferenceNo { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(QuestionnaireLibraryFieldIndex.QudReferenceNo); }}
		/// <summary>Creates a new QuestionnaireLibraryEntity.QudRemarks field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 QudRemarks { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(QuestionnaireLibraryFieldIndex.QudRemarks); }}
		/// <summary>Creates a new QuestionnaireLibraryEntity.QudUpdatedBy field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 QudUpdatedBy { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(QuestionnaireLibraryFieldIndex.QudUpdatedBy); }}
		/// <summary>Creates a new QuestionnaireLibraryEntity.QudUpdatedOn field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 QudUpdatedOn { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(QuestionnaireLibraryFieldIndex.QudUpdatedOn); }}
		/// <summary>Creates a new QuestionnaireLibraryEntity.Rowguid field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(QuestionnaireLibraryFieldIndex.Rowguid); }}
		/// <summary>Creates a new QuestionnaireLibraryEntity.VlkIdSource field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VlkIdSource { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(QuestionnaireLibraryFieldIndex.VlkIdSource); }}
	}

}
