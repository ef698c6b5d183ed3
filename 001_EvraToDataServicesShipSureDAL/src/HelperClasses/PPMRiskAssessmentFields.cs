namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity PPMRiskAssessmentEntity.</summary>
	public class PPMRiskAssessmentFields
	{
		/// <summary>Creates a new PPMRiskAssessmentEntity.MlaIdSource field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MlaIdSource { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PPMRiskAssessmentFieldIndex.MlaIdSource); }}
		/// <summary>Creates a new PPMRiskAssessmentEntity.RagId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RagId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PPMRiskAssessmentFieldIndex.RagId); }}
		/// <summary>Creates a new PPMRiskAssessmentEntity.Rowguid field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PPMRiskAssessmentFieldIndex.Rowguid); }}
		/// <summary>Creates a new PPMRiskAssessmentEntity.RraCreatedBy field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RraCreatedBy { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PPMRiskAssessmentFieldIndex.RraCreatedBy); }}
		/// <summary>Creates a new PPMRiskAssessmentEntity.RraCreatedOn field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RraCreatedOn { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PPMRiskAssessmentFieldIndex.RraCreatedOn); }}
		/// <summary>Creates a new PPMRiskAssessmentEntity.RraDeleted field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RraDeleted { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PPMRiskAssessmentFieldIndex.RraDeleted); }}
		/// <summary>Creates a new PPMRiskAssessmentEntity.RraId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RraId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PPMRiskAssessmentFieldIndex.RraId); }}
		/// <summary>Creates a new PPMRiskAssessmentEntity.RraInterval field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RraInterval { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PPMRiskAssessmentFieldIndex.RraInterval); }}
		/// <summary>Creates a new PPMRiskAssessmentEntity.RraOriginator field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RraOriginator { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PPMRiskAssessmentFieldIndex.RraOriginator); }}
		/// <summary>Creates a new PPMRiskAssessmentEntity.RraRefNo field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RraRefNo { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PPMRiskAssessmentFieldIndex.RraRefNo); }}
		/// <summary>Creates a new PPMRiskAssessmentEntity.RraSourceId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RraSourceId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PPMRiskAssessmentFieldIndex.RraSourceId); }}
		/// <summary>Creates a new PPMRiskAssessmentEntity.RraSystemAreaId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RraSystemAreaId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PPMRiskAssessmentFieldIndex.RraSystemAreaId); }}
		/// <summary>Creates a new PPMRiskAssessmentEntity.RraUpdatedBy field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RraUpdatedBy { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PPMRiskAssessmentFieldIndex.RraUpdatedBy); }}
		/// <summary>Creates a new PPMRiskAssessmentEntity.RraUpdatedOn field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RraUpdatedOn { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PPMRiskAssessmentFieldIndex.RraUpdatedOn); }}
		/// <summary>Creates a new PPMRiskAssessmentEntity.RraUpdatedSite field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RraUpdatedSite { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PPMRiskAssessmentFieldIndex.RraUpdatedSite); }}
		/// <summary>Creates a new PPMRiskAssessmentEntity.RraWorkActivityDescription field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RraWorkActivityDescription { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PPMRiskAssessmentFieldIndex.RraWorkActivityDescription); }}
		/// <summary>Creates a new PPMRiskAssessmentEntity.RraWorkActivityId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RraWorkActivityId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PPMRiskAssessmentFieldIndex.RraWorkActivityId); }}
		/// <summary>Creates a new PPMRiskAssessmentEntity.VesId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VesId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PPMRiskAssessmentFieldIndex.VesId); }}
	}
}
