namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity JsaRiskAssessmentEntity</summary>
	public class JsaRiskAssessmentFields
	{
		/// <summary>Creates a new JsaRiskAssessmentEntity.JjdId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 JjdId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(JsaRiskAssessmentFieldIndex.JjdId); }}
		/// <summary>Creates a new JsaRiskAssessmentEntity.JraDeleted field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 JraDeleted { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(JsaRiskAssessmentFieldIndex.JraDeleted); }}
		/// <summary>Creates a new JsaRiskAssessmentEntity.JraId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 JraId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(JsaRiskAssessmentFieldIndex.JraId); }}
		/// <summary>Creates a new JsaRiskAssessmentEntity.JraInterval field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 JraInterval { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(JsaRiskAssessmentFieldIndex.JraInterval); }}
		/// <summary>Creates a new JsaRiskAssessmentEntity.JraLastAss field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 JraLastAss { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(JsaRiskAssessmentFieldIndex.JraLastAss); }}
		/// <summary>Creates a new JsaRiskAssessmentEntity.JraNextAss field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 JraNextAss { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(JsaRiskAssessmentFieldIndex.JraNextAss); }}
		/// <summary>Creates a new JsaRiskAssessmentEntity.JraOriginator field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 JraOriginator { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(JsaRiskAssessmentFieldIndex.JraOriginator); }}
		/// <summary>Creates a new JsaRiskAssessmentEntity.JraRefNo field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 JraRefNo { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(JsaRiskAssessmentFieldIndex.JraRefNo); }}
		/// <summary>Creates a new JsaRiskAssessmentEntity.JraSystemAreaId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 JraSystemAreaId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(JsaRiskAssessmentFieldIndex.JraSystemAreaId); }}
		/// <summary>Creates a new JsaRiskAssessmentEntity.JraUpdatedBy field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 JraUpdatedBy { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(JsaRiskAssessmentFieldIndex.JraUpdatedBy); }}
		/// <summary>Creates a new JsaRiskAssessmentEntity.JraUpdatedOn field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 JraUpdatedOn { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(JsaRiskAssessmentFieldIndex.JraUpdatedOn); }}
		/// <summary>Creates a new JsaRiskAssessmentEntity.JraUpdatedSite field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 JraUpdatedSite { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(JsaRiskAssessmentFieldIndex.JraUpdatedSite); }}
		/// <summary>Creates a new JsaRiskAssessmentEntity.JraWorkActivityDescription field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 JraWorkActivityDescription { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(JsaRiskAssessmentFieldIndex.JraWorkActivityDescription); }}
		/// <summary>Creates a new JsaRiskAssessmentEntity.JraWorkActivityId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 JraWorkActivityId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(JsaRiskAssessmentFieldIndex.JraWorkActivityId); }}
		/// <summary>Creates a new JsaRiskAssessmentEntity.RagId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RagId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(JsaRiskAssessmentFieldIndex.RagId); }}
		/// <summary>Creates a new JsaRiskAssessmentEntity.RavId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RavId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(JsaRiskAssessmentFieldIndex.RavId); }}
		/// <summary>Creates a new JsaRiskAssessmentEntity.Rowguid field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(JsaRiskAssessmentFieldIndex.Rowguid); }}
	}
}
