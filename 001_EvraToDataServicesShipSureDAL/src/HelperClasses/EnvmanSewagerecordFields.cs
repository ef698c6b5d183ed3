using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	///<summary>
	/// defines the different globally available fields, available for each type defined. Use these during filter construction or with Prefetch paths
	///</summary>
	public class EnvmanSewagerecordFields {
		/// <summary>Gets an EntityField2 instance which represents the dbo_EnvMan_SewageRecord.CrwIdTp field.<br/><br/></summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CrwIdTp { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(EnvmanSewagerecordFieldIndex.CrwIdTp);}}
		/// <summary>Gets an EntityField2 instance which represents the dbo_EnvMan_SewageRecord.EalIdSewageType field.<br/><br/></summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EalIdSewageType { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(EnvmanSewagerecordFieldIndex.EalIdSewageType);}}
		/// <summary>Gets an EntityField2 instance which represents the dbo_EnvMan_SewageRecord.EalIdSpecialArea field.<br/><br/></summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EalIdSpecialArea { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(EnvmanSewagerecordFieldIndex.EalIdSpecialArea);}}
		/// <summary>Gets an EntityField2 instance which represents the dbo_EnvMan_SewageRecord.EalIdStatus field.<br/><br/></summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EalIdStatus { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(EnvmanSewagerecordFieldIndex.EalIdStatus);}}
		/// <summary>Gets an EntityField2 instance which represents the dbo_EnvMan_SewageRecord.ElrId field.<br/><br/></summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ElrId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(EnvmanSewagerecordFieldIndex.ElrId);}}
		/// <summary>Gets an EntityField2 instance which represents the dbo_EnvMan_SewageRecord.EnsBerthName field.<br/><br/></summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EnsBerthName { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(EnvmanSewagerecordFieldIndex.EnsBerthName);}}
		/// <summary>Gets an EntityField2 instance which represents the dbo_EnvMan_SewageRecord.EnsCalcedVolume field.<br/><br/></summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EnsCalcedVolume { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(EnvmanSewagerecordFieldIndex.EnsCalcedVolume);}}
		/// <summary>Gets an EntityField2 instance which represents the dbo_EnvMan_SewageRecord.EnsCertBy field.<br/><br/></summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EnsCertBy { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(EnvmanSewagerecordFieldIndex.EnsCertBy);}}
		/// <summary>Gets an EntityField2 instance which represents the dbo_EnvMan_SewageRecord.EnsCreatedOn field.<br/><br/></summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EnsCreatedOn { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(EnvmanSewagerecordFieldIndex.EnsCreatedOn);}}
		/// <summary>Gets an EntityField2 instance which represents the dbo_EnvMan_SewageRecord.EnsDate field.<br/><br/></summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EnsDate { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(EnvmanSewagerecordFieldIndex.EnsDate);}}
		/// <summary>Gets an EntityField2 instance which represents the dbo_EnvMan_SewageRecord.EnsDeleted field.<br/><br/></summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EnsDeleted { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(EnvmanSewagerecordFieldIndex.EnsDeleted);}}
		/// <summary>Gets an EntityField2 instance which represents the dbo_EnvMan_SewageRecord.EnsEndDt field.<br/><br/></summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EnsEndDt { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(EnvmanSewagerecordFieldIndex.EnsEndDt);}}
		/// <summary>Gets an EntityField2 instance which represents the dbo_EnvMan_SewageRecord.EnsEndLatDegree field.<br/><br/></summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EnsEndLatDegree { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(EnvmanSewagerecordFieldIndex.EnsEndLatDegree);}}
		/// <summary>Gets an EntityField2 instance which represents the dbo_EnvMan_SewageRecord.EnsEndLatIndicator field.<br/><br/></summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EnsEndLatIndicator { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(EnvmanSewagerecordFieldIndex.EnsEndLatIndicator);}}
		/// <summary>Gets an EntityField2 instance which represents the dbo_EnvMan_SewageRecord.EnsEndLatMin field.<br/><br/></summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EnsEndLatMin { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(EnvmanSewagerecordFieldIndex.EnsEndLatMin);}}
		/// <summary>Gets an EntityField2 instance which represents the dbo_EnvMan_SewageRecord.EnsEndLongDegree field.<br/><br/></summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EnsEndLongDegree { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(EnvmanSewagerecordFieldIndex.EnsEndLongDegree);}}
		/// <summary>Gets an EntityField2 instance which represents the dbo_EnvMan_SewageRecord.EnsEndLongIndicator field.<br/><br/></summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EnsEndLongIndicator { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(EnvmanSewagerecordFieldIndex.EnsEndLongIndicator);}}
		/// <summary>Gets an EntityField2 instance which represents the dbo_EnvMan_SewageRecord.EnsEndLongMin field.<br/><br/></summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EnsEndLongMin { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(EnvmanSewagerecordFieldIndex.EnsEndLongMin);}}
		/// <summary>Gets an EntityField2 instance which represents the dbo_EnvMan_SewageRecord.EnsId field.<br/><br/></summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EnsId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(EnvmanSewagerecordFieldIndex.EnsId);}}
		/// <summary>Gets an EntityField2 instance which represents the dbo_EnvMan_SewageRecord.EnsInitialVolume field.<br/><br/></summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EnsInitialVolume { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(EnvmanSewagerecordFieldIndex.EnsInitialVolume);}}
		/// <summary>Gets an EntityField2 instance which represents the dbo_EnvMan_SewageRecord.EnsIsApproveRateOfDischarge field.<br/><br/></summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EnsIsApproveRateOfDischarge { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(EnvmanSewagerecordFieldIndex.EnsIsApproveRateOfDischarge);}}
		/// <summary>Gets an EntityField2 instance which represents the dbo_EnvMan_SewageRecord.EnsMethod field.<br/><br/></summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EnsMethod { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(EnvmanSewagerecordFieldIndex.EnsMethod);}}
		/// <summary>Gets an EntityField2 instance which represents the dbo_EnvMan_SewageRecord.EnsNearestCoastDistance field.<br/><br/></summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EnsNearestCoastDistance { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(EnvmanSewagerecordFieldIndex.EnsNearestCoastDistance);}}
		/// <summary>Gets an EntityField2 instance which represents the dbo_EnvMan_SewageRecord.EnsOverboardMeth field.<br/><br/></summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EnsOverboardMeth { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(EnvmanSewagerecordFieldIndex.EnsOverboardMeth);}}
		/// <summary>Gets an EntityField2 instance which represents the dbo_EnvMan_SewageRecord.EnsPort field.<br/><br/></summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EnsPort { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(EnvmanSewagerecordFieldIndex.EnsPort);}}
		/// <summary>Gets an EntityField2 instance which represents the dbo_EnvMan_SewageRecord.EnsPortEndDate field.<br/><br/></summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EnsPortEndDate { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(EnvmanSewagerecordFieldIndex.EnsPortEndDate);}}
		/// <summary>Gets an EntityField2 instance which represents the dbo_EnvMan_SewageRecord.EnsReceiver field.<br/><br/></summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EnsReceiver { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(EnvmanSewagerecordFieldIndex.EnsReceiver);}}
		/// <summary>Gets an EntityField2 instance which represents the dbo_EnvMan_SewageRecord.EnsRemarks field.<br/><br/></summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EnsRemarks { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(EnvmanSewagerecordFieldIndex.EnsRemarks);}}
		/// <summary>Gets an EntityField2 instance which represents the dbo_EnvMan_SewageRecord.EnsReopenRemarks field.<br/><br/></summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EnsReopenRemarks { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(EnvmanSewagerecordFieldIndex.EnsReopenRemarks);}}
		/// <summary>Gets an EntityField2 instance which represents the dbo_EnvMan_SewageRecord.EnsShipSpeed field.<br/><br/></summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EnsShipSpeed { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(EnvmanSewagerecordFieldIndex.EnsShipSpeed);}}
		/// <summary>Gets an EntityField2 instance which represents the dbo_EnvMan_SewageRecord.EnsStartDt field.<br/><br/></summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EnsStartDt { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(EnvmanSewagerecordFieldIndex.EnsStartDt);}}
		/// <summary>Gets an EntityField2 instance which represents the dbo_EnvMan_SewageRecord.EnsStartLatDegree field.<br/><br/></summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EnsStartLatDegree { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(EnvmanSewagerecordFieldIndex.EnsStartLatDegree);}}
		/// <summary>Gets an EntityField2 instance which represents the dbo_EnvMan_SewageRecord.EnsStartLatIndicator field.<br/><br/></summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EnsStartLatIndicator { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(EnvmanSewagerecordFieldIndex.EnsStartLatIndicator);}}
		/// <summary>Gets an EntityField2 instance which represents the dbo_EnvMan_SewageRecord.EnsStartLatMin field.<br/><br/></summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EnsStartLatMin { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(EnvmanSewagerecordFieldIndex.EnsStartLatMin);}}
		/// <summary>Gets an EntityField2 instance which represents the dbo_EnvMan_SewageRecord.EnsStartLongDegree field.<br/><br/></summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EnsStartLongDegree { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(EnvmanSewagerecordFieldIndex.EnsStartLongDegree);}}
		/// <summary>Gets an EntityField2 instance which represents the dbo_EnvMan_SewageRecord.EnsStartLongIndicator field.<br/><br/></summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EnsStartLongIndicator { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(EnvmanSewagerecordFieldIndex.EnsStartLongIndicator);}}
		/// <summary>Gets an EntityField2 instance which represents the dbo_EnvMan_SewageRecord.EnsStartLongMin field.<br/><br/></summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EnsStartLongMin { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(EnvmanSewagerecordFieldIndex.EnsStartLongMin);}}
		/// <summary>Gets an EntityField2 instance which represents the dbo_EnvMan_SewageRecord.EnsType field.<br/><br/></summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EnsType { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(EnvmanSewagerecordFieldIndex.EnsType);}}
		/// <summary>Gets an EntityField2 instance which represents the dbo_EnvMan_SewageRecord.EnsUpdatedBy field.<br/><br/></summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EnsUpdatedBy { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(EnvmanSewagerecordFieldIndex.EnsUpdatedBy);}}
		/// <summary>Gets an EntityField2 instance which represents the dbo_EnvMan_SewageRecord.EnsUpdatedOn field.<br/><br/></summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EnsUpdatedOn { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(EnvmanSewagerecordFieldIndex.EnsUpdatedOn);}}
		/// <summary>Gets an EntityField2 instance which represents the dbo_EnvMan_SewageRecord.EnsValveNumber field.<br/><br/></summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EnsValveNumber { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(EnvmanSewagerecordFieldIndex.EnsValveNumber);}}
		/// <summary>Gets an EntityField2 instance which represents the dbo_EnvMan_SewageRecord.EnsVolume field.<br/><br/></summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EnsVolume { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(EnvmanSewagerecordFieldIndex.EnsVolume);}}
		/// <summary>Gets an EntityField2 instance which represents the dbo_EnvMan_SewageRecord.EntCode field.<br/><br/></summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EntCode { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(EnvmanSewagerecordFieldIndex.EntCode);}}
		/// <summary>Gets an EntityField2 instance which represents the dbo_EnvMan_SewageRecord.EntId field.<br/><br/></summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EntId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(EnvmanSewagerecordFieldIndex.EntId);}}
		/// <summary>Gets an EntityField2 instance which represents the dbo_EnvMan_SewageRecord.LsdId field.<br/><br/></summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 LsdId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(EnvmanSewagerecordFieldIndex.LsdId);}}
		/// <summary>Gets an EntityField2 instance which represents the dbo_EnvMan_SewageRecord.Rowguid field.<br/><br/></summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(EnvmanSewagerecordFieldIndex.Rowguid);}}
		/// <summary>Gets an EntityField2 instance which represents the dbo_EnvMan_SewageRecord.VesId field.<br/><br/></summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VesId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(EnvmanSewagerecordFieldIndex.VesId);}}
		/// <summary>Gets an EntityField2 instance which represents the dbo_EnvMan_SewageRecord.VoyId field.<br/><br/></summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VoyId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(EnvmanSewagerecordFieldIndex.VoyId);}}
	}
}
