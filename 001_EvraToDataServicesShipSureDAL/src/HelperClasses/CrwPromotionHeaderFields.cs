using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity CrwPromotionHeaderEntity</summary>
	public class CrwPromotionHeaderFields
	{
		/// <summary>Creates a new CrwPromotionHeaderEntity.CprApprovalDate field instance</summary>
		public static EntityField2 CprApprovalDate { get { return (EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrwPromotionHeaderFieldIndex.CprApprovalDate); }}
		/// <summary>Creates a new CrwPromotionHeaderEntity.CprApprover field instance</summary>
		public static EntityField2 CprApprover { get { return (EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrwPromotionHeaderFieldIndex.CprApprover); }}
		/// <summary>Creates a new CrwPromotionHeaderEntity.CprAssessmentDate field instance</summary>
		public static EntityField2 CprAssessmentDate { get { return (EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrwPromotionHeaderFieldIndex.CprAssessmentDate); }}
		/// <summary>Creates a new CrwPromotionHeaderEntity.CprAssessmentStatus field instance</summary>
		public static EntityField2 CprAssessmentStatus { get { return (EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrwPromotionHeaderFieldIndex.CprAssessmentStatus); }}
		/// <summary>Creates a new CrwPromotionHeaderEntity.CprAssessor field instance</summary>
		public static EntityField2 CprAssessor { get { return (EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrwPromotionHeaderFieldIndex.CprAssessor); }}
		/// <summary>Creates a new CrwPromotionHeaderEntity.CprCancelled field instance</summary>
		public static EntityField2 CprCancelled { get { return (EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrwPromotionHeaderFieldIndex.CprCancelled); }}
		/// <summary>Creates a new CrwPromotionHeaderEntity.CprCreatedBy field instance</summary>
		public static EntityField2 CprCreatedBy { get { return (EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrwPromotionHeaderFieldIndex.CprCreatedBy); }}
		/// <summary>Creates a new CrwPromotionHeaderEntity.CprCreatedOn field instance</summary>
		public static EntityField2 CprCreatedOn { get { return (EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrwPromotionHeaderFieldIndex.CprCreatedOn); }}
		/// <summary>Creates a new CrwPromotionHeaderEntity.CprCrewExcluded field instance</summary>
		public static EntityField2 CprCrewExcluded { get { return (EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrwPromotionHeaderFieldIndex.CprCrewExcluded); }}
		/// <summary>Creates a new CrwPromotionHeaderEntity.CprEngineType field instance</summary>
		public static EntityField2 CprEngineType { get { return (EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrwPromotionHeaderFieldIndex.CprEngineType); }}
		/// <summary>Creates a new CrwPromotionHeaderEntity.CprEngineTypeExp field instance</summary>
		public static EntityField2 CprEngineTypeExp { get { return (EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrwPromotionHeaderFieldIndex.CprEngineTypeExp); }}
		/// <summary>Creates a new CrwPromotionHeaderEntity.CprExcludedRemarks field instance</summary>
		public static EntityField2 CprExcludedRemarks { get { return (EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrwPromotionHeaderFieldIndex.CprExcludedRemarks); }}
		/// <summary>Creates a new CrwPromotionHeaderEntity.CprId field instance</summary>
		public static EntityField2 CprId { get { return (EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrwPromotionHeaderFieldIndex.CprId); }}
		/// <summary>Creates a new CrwPromotionHeaderEntity.CprInitiatedBy field instance</summary>
		public static EntityField2 CprInitiatedBy { get { return (EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrwPromotionHeaderFieldIndex.CprInitiatedBy); }}
		/// <summary>Creates a new CrwPromotionHeaderEntity.CprInitiatedOn field instance</summary>
		public static EntityField2 CprInitiatedOn { get { return (EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrwPromotionHeaderFieldIndex.CprInitiatedOn); }}
		/// <summary>Creates a new CrwPromotionHeaderEntity.CprNextAssessmentDate field instance</summary>
		public static EntityField2 CprNextAssessmentDate { get { return (EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrwPromotionHeaderFieldIndex.CprNextAssessmentDate); }}
		/// <summary>Creates a new CrwPromotionHeaderEntity.CprPromotionRank field instance</summary>
		public static EntityField2 CprPromotionRank { get { return (EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrwPromotionHeaderFieldIndex.CprPromotionRank); }}
		/// <summary>Creates a new CrwPromotionHeaderEntity.CprRejectionReason field instance</summary>
		public static EntityField2 CprRejectionReason { get { return (EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrwPromotionHeaderFieldIndex.CprRejectionReason); }}
		/// <summary>Creates a new CrwPromotionHeaderEntity.CprRejectionReasonNotes field instance</summary>
		public static EntityField2 CprRejectionReasonNotes { get { return (EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrwPromotionHeaderFieldIndex.CprRejectionReasonNotes); }}
		/// <summary>Creates a new CrwPromotionHeaderEntity.CprReviewEnd field instance</summary>
		public static EntityField2 CprReviewEnd { get { return (EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrwPromotionHeaderFieldIndex.CprReviewEnd); }}
		/// <summary>Creates a new CrwPromotionHeaderEntity.CprReviewStart field instance</summary>
		public static EntityField2 CprReviewStart { get { return (EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrwPromotionHeaderFieldIndex.CprReviewStart); }}
		/// <summary>Creates a new CrwPromotionHeaderEntity.CprSeaTimeExp field instance</summary>
		public static EntityField2 CprSeaTimeExp { get { return (EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrwPromotionHeaderFieldIndex.CprSeaTimeExp); }}
		/// <summary>Creates a new CrwPromotionHeaderEntity.CprStatus field instance</summary>
		public static EntityField2 CprStatus { get { return (EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrwPromotionHeaderFieldIndex.CprStatus); }}
		/// <summary>Creates a new CrwPromotionHeaderEntity.CprStcwavailable field instance</summary>
		public static EntityField2 CprStcwavailable { get { return (EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrwPromotionHeaderFieldIndex.CprStcwavailable); }}
		/// <summary>Creates a new CrwPromotionHeaderEntity.CprUpdatedBy field instance</summary>
		public static EntityField2 CprUpdatedBy { get { return (EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrwPromotionHeaderFieldIndex.CprUpdatedBy); }}
		/// <summary>Creates a new CrwPromotionHeaderEntity.CprUpdatedOn field instance</summary>
		public static EntityField2 CprUpdatedOn { get { return (EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrwPromotionHeaderFieldIndex.CprUpdatedOn); }}
		/// <summary>Creates a new CrwPromotionHeaderEntity.CprVesselType field instance</summary>
		public static EntityField2 CprVesselType { get { return (EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrwPromotionHeaderFieldIndex.CprVesselType); }}
		/// <summary>Creates a new CrwPromotionHeaderEntity.CprVesselTypeExp field instance</summary>
		public static EntityField2 CprVesselTypeExp { get { return (EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrwPromotionHeaderFieldIndex.CprVesselTypeExp); }}
		/// <summary>Creates a new CrwPromotionHeaderEntity.CriId field instance</summary>
		public static EntityField2 CriId { get { return (EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrwPromotionHeaderFieldIndex.CriId); }}
		/// <summary>Creates a new CrwPromotionHeaderEntity.CrwId field instance</summary>
		public static EntityField2 CrwId { get { return (EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrwPromotionHeaderFieldIndex.CrwId); }}
		/// <summary>Creates a new CrwPromotionHeaderEntity.CrwRnkId field instance</summary>
		public static EntityField2 CrwRnkId { get { return (EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrwPromotionHeaderFieldIndex.CrwRnkId); }}
		/// <summary>Creates a new CrwPromotionHeaderEntity.Rowguid field instance</summary>
		public static EntityField2 Rowguid { get { return (EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrwPromotionHeaderFieldIndex.Rowguid); }}
	}
}
