using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.EntityClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses

{
    /// <summary>Field Creation Class for entity PpmworkOrderHistoryExtraInfoEntity</summary>
	public partial class PpmworkOrderHistoryExtraInfoFields
	{
		/// <summary>Creates a new PpmworkOrderHistoryExtraInfoEntity.CbtId field instance</summary>
		public static EntityField2 CbtId { get { return (EntityField2)EntityFieldFactory.Create(PpmworkOrderHistoryExtraInfoFieldIndex.CbtId);}}
		/// <summary>Creates a new PpmworkOrderHistoryExtraInfoEntity.CmpId field instance</summary>
		public static EntityField2 CmpId { get { return (EntityField2)EntityFieldFactory.Create(PpmworkOrderHistoryExtraInfoFieldIndex.CmpId);}}
		/// <summary>Creates a new PpmworkOrderHistoryExtraInfoEntity.GrdId field instance</summary>
		public static EntityField2 GrdId { get { return (EntityField2)EntityFieldFactory.Create(PpmworkOrderHistoryExtraInfoFieldIndex.GrdId);}}
		/// <summary>Creates a new PpmworkOrderHistoryExtraInfoEntity.HcdAcknowledgedBy field instance</summary>
		public static EntityField2 HcdAcknowledgedBy { get { return (EntityField2)EntityFieldFactory.Create(PpmworkOrderHistoryExtraInfoFieldIndex.HcdAcknowledgedBy);}}
		/// <summary>Creates a new PpmworkOrderHistoryExtraInfoEntity.HcdAcknowledgedOn field instance</summary>
		public static EntityField2 HcdAcknowledgedOn { get { return (EntityField2)EntityFieldFactory.Create(PpmworkOrderHistoryExtraInfoFieldIndex.HcdAcknowledgedOn);}}
		/// <summary>Creates a new PpmworkOrderHistoryExtraInfoEntity.HcdComments field instance</summary>
		public static EntityField2 HcdComments { get { return (EntityField2)EntityFieldFactory.Create(PpmworkOrderHistoryExtraInfoFieldIndex.HcdComments);}}
		/// <summary>Creates a new PpmworkOrderHistoryExtraInfoEntity.HcdCompletedFromControlOfWork field instance</summary>
		public static EntityField2 HcdCompletedFromControlOfWork { get { return (EntityField2)EntityFieldFactory.Create(PpmworkOrderHistoryExtraInfoFieldIndex.HcdCompletedFromControlOfWork);}}
		/// <summary>Creates a new PpmworkOrderHistoryExtraInfoEntity.HcdFrequency field instance</summary>
		public static EntityField2 HcdFrequency { get { return (EntityField2)EntityFieldFactory.Create(PpmworkOrderHistoryExtraInfoFieldIndex.HcdFrequency);}}
		/// <summary>Creates a new PpmworkOrderHistoryExtraInfoEntity.HcdId field instance</summary>
		public static EntityField2 HcdId { get { return (EntityField2)EntityFieldFactory.Create(PpmworkOrderHistoryExtraInfoFieldIndex.HcdId);}}
		/// <summary>Creates a new PpmworkOrderHistoryExtraInfoEntity.HcdIsAcknowledged field instance</summary>
		public static EntityField2 HcdIsAcknowledged { get { return (EntityField2)EntityFieldFactory.Create(PpmworkOrderHistoryExtraInfoFieldIndex.HcdIsAcknowledged);}}
		/// <summary>Creates a new PpmworkOrderHistoryExtraInfoEntity.HcdIsComponentActiveForRwd field instance</summary>
		public static EntityField2 HcdIsComponentActiveForRwd { get { return (EntityField2)EntityFieldFactory.Create(PpmworkOrderHistoryExtraInfoFieldIndex.HcdIsComponentActiveForRwd);}}
		/// <summary>Creates a new PpmworkOrderHistoryExtraInfoEntity.HcdReportReceivedDate field instance</summary>
		public static EntityField2 HcdReportReceivedDate { get { return (EntityField2)EntityFieldFactory.Create(PpmworkOrderHistoryExtraInfoFieldIndex.HcdReportReceivedDate);}}
		/// <summary>Creates a new PpmworkOrderHistoryExtraInfoEntity.HcdSamplingMethod field instance</summary>
		public static EntityField2 HcdSamplingMethod { get { return (EntityField2)EntityFieldFactory.Create(PpmworkOrderHistoryExtraInfoFieldIndex.HcdSamplingMethod);}}
		/// <summary>Creates a new PpmworkOrderHistoryExtraInfoEntity.HcdSamplingPoint field instance</summary>
		public static EntityField2 HcdSamplingPoint { get { return (EntityField2)EntityFieldFactory.Create(PpmworkOrderHistoryExtraInfoFieldIndex.HcdSamplingPoint);}}
		/// <summary>Creates a new PpmworkOrderHistoryExtraInfoEntity.HcdSpareCost field instance</summary>
		public static EntityField2 HcdSpareCost { get { return (EntityField2)EntityFieldFactory.Create(PpmworkOrderHistoryExtraInfoFieldIndex.HcdSpareCost);}}
		/// <summary>Creates a new PpmworkOrderHistoryExtraInfoEntity.HcdSpareCurId field instance</summary>
		public static EntityField2 HcdSpareCurId { get { return (EntityField2)EntityFieldFactory.Create(PpmworkOrderHistoryExtraInfoFieldIndex.HcdSpareCurId);}}
		/// <summary>Creates a new PpmworkOrderHistoryExtraInfoEntity.HcdUpdatedBy field instance</summary>
		public static EntityField2 HcdUpdatedBy { get { return (EntityField2)EntityFieldFactory.Create(PpmworkOrderHistoryExtraInfoFieldIndex.HcdUpdatedBy);}}
		/// <summary>Creates a new PpmworkOrderHistoryExtraInfoEntity.HcdUpdatedOn field instance</summary>
		public static EntityField2 HcdUpdatedOn { get { return (EntityField2)EntityFieldFactory.Create(PpmworkOrderHistoryExtraInfoFieldIndex.HcdUpdatedOn);}}
		/// <summary>Creates a new PpmworkOrderHistoryExtraInfoEntity.MaxRiskFactorRatId field instance</summary>
		public static EntityField2 MaxRiskFactorRatId { get { return (EntityField2)EntityFieldFactory.Create(PpmworkOrderHistoryExtraInfoFieldIndex.MaxRiskFactorRatId);}}
		/// <summary>Creates a new PpmworkOrderHistoryExtraInfoEntity.MigratedDataSrcReferenceId field instance</summary>
		public static EntityField2 MigratedDataSrcReferenceId { get { return (EntityField2)EntityFieldFactory.Create(PpmworkOrderHistoryExtraInfoFieldIndex.MigratedDataSrcReferenceId);}}
		/// <summary>Creates a new PpmworkOrderHistoryExtraInfoEntity.MlaIdAcknowledgementByType field instance</summary>
		public static EntityField2 MlaIdAcknowledgementByType { get { return (EntityField2)EntityFieldFactory.Create(PpmworkOrderHistoryExtraInfoFieldIndex.MlaIdAcknowledgementByType);}}
		/// <summary>Creates a new PpmworkOrderHistoryExtraInfoEntity.MlaIdSource field instance</summary>
		public static EntityField2 MlaIdSource { get { return (EntityField2)EntityFieldFactory.Create(PpmworkOrderHistoryExtraInfoFieldIndex.MlaIdSource);}}
		/// <summary>Creates a new PpmworkOrderHistoryExtraInfoEntity.PwhId field instance</summary>
		public static EntityField2 PwhId { get { return (EntityField2)EntityFieldFactory.Create(PpmworkOrderHistoryExtraInfoFieldIndex.PwhId);}}
		/// <summary>Creates a new PpmworkOrderHistoryExtraInfoEntity.Rowguid field instance</summary>
		public static EntityField2 Rowguid { get { return (EntityField2)EntityFieldFactory.Create(PpmworkOrderHistoryExtraInfoFieldIndex.Rowguid);}}
		/// <summary>Creates a new PpmworkOrderHistoryExtraInfoEntity.TcmId field instance</summary>
		public static EntityField2 TcmId { get { return (EntityField2)EntityFieldFactory.Create(PpmworkOrderHistoryExtraInfoFieldIndex.TcmId);}}
		/// <summary>Creates a new PpmworkOrderHistoryExtraInfoEntity.TtcId field instance</summary>
		public static EntityField2 TtcId { get { return (EntityField2)EntityFieldFactory.Create(PpmworkOrderHistoryExtraInfoFieldIndex.TtcId);}}

	}
}
