namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity HotelDefectReportWorkOrderSymptomEntity</summary>
	public class HotelDefectReportWorkOrderSymptomFields
	{
		/// <summary>Creates a new HotelDefectReportWorkOrderSymptomEntity.HrwId field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 HrwId	{ get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.HotelDefectReportWorkOrderSymptomFieldIndex.HrwId); }}
		/// <summary>Creates a new HotelDefectReportWorkOrderSymptomEntity.HwsComment field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 HwsComment	{ get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.HotelDefectReportWorkOrderSymptomFieldIndex.HwsComment); }}
		/// <summary>Creates a new HotelDefectReportWorkOrderSymptomEntity.HwsCreatedBy field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 HwsCreatedBy	{ get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.HotelDefectReportWorkOrderSymptomFieldIndex.HwsCreatedBy); }}
		/// <summary>Creates a new HotelDefectReportWorkOrderSymptomEntity.HwsCreatedOn field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 HwsCreatedOn	{ get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.HotelDefectReportWorkOrderSymptomFieldIndex.HwsCreatedOn); }}
		/// <summary>Creates a new HotelDefectReportWorkOrderSymptomEntity.HwsDeleted field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 HwsDeleted	{ get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.HotelDefectReportWorkOrderSymptomFieldIndex.HwsDeleted); }}
		/// <summary>Creates a new HotelDefectReportWorkOrderSymptomEntity.HwsId field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 HwsId	{ get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.HotelDefectReportWorkOrderSymptomFieldIndex.HwsId); }}
		/// <summary>Creates a new HotelDefectReportWorkOrderSymptomEntity.HwsUpdatedBy field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 HwsUpdatedBy	{ get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.HotelDefectReportWorkOrderSymptomFieldIndex.HwsUpdatedBy); }}
		/// <summary>Creates a new HotelDefectReportWorkOrderSymptomEntity.HwsUpdatedOn field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 HwsUpdatedOn	{ get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.HotelDefectReportWorkOrderSymptomFieldIndex.HwsUpdatedOn); }}
		/// <summary>Creates a new HotelDefectReportWorkOrderSymptomEntity.PwsId field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PwsId	{ get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.HotelDefectReportWorkOrderSymptomFieldIndex.PwsId); }}
		/// <summary>Creates a new HotelDefectReportWorkOrderSymptomEntity.Rowguid field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid	{ get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.HotelDefectReportWorkOrderSymptomFieldIndex.Rowguid); }}
	}
}
