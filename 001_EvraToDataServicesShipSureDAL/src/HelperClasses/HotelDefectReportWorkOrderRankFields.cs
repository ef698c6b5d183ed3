namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity HotelDefectReportWorkOrderRankEntity</summary>
	public class HotelDefectReportWorkOrderRankFields
	{
		/// <summary>Creates a new HotelDefectReportWorkOrderRankEntity.HrwId field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 HrwId	{ get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.HotelDefectReportWorkOrderRankFieldIndex.HrwId); }}
		/// <summary>Creates a new HotelDefectReportWorkOrderRankEntity.HwrCreatedBy field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 HwrCreatedBy	{ get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.HotelDefectReportWorkOrderRankFieldIndex.HwrCreatedBy); }}
		/// <summary>Creates a new HotelDefectReportWorkOrderRankEntity.HwrCreatedOn field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 HwrCreatedOn	{ get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.HotelDefectReportWorkOrderRankFieldIndex.HwrCreatedOn); }}
		/// <summary>Creates a new HotelDefectReportWorkOrderRankEntity.HwrHours field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 HwrHours	{ get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.HotelDefectReportWorkOrderRankFieldIndex.HwrHours); }}
		/// <summary>Creates a new HotelDefectReportWorkOrderRankEntity.HwrId field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 HwrId	{ get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.HotelDefectReportWorkOrderRankFieldIndex.HwrId); }}
		/// <summary>Creates a new HotelDefectReportWorkOrderRankEntity.HwrUpdatedBy field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 HwrUpdatedBy	{ get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.HotelDefectReportWorkOrderRankFieldIndex.HwrUpdatedBy); }}
		/// <summary>Creates a new HotelDefectReportWorkOrderRankEntity.HwrUpdatedOn field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 HwrUpdatedOn	{ get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.HotelDefectReportWorkOrderRankFieldIndex.HwrUpdatedOn); }}
		/// <summary>Creates a new HotelDefectReportWorkOrderRankEntity.RnkId field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RnkId	{ get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.HotelDefectReportWorkOrderRankFieldIndex.RnkId); }}
		/// <summary>Creates a new HotelDefectReportWorkOrderRankEntity.Rowguid field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid	{ get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.HotelDefectReportWorkOrderRankFieldIndex.Rowguid); }}
	}
}
