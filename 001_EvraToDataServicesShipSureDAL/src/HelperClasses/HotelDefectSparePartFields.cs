namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity HotelDefectSparePartEntity</summary>
	public class HotelDefectSparePartFields
	{
		/// <summary>Creates a new HotelDefectSparePartEntity.HdwId field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 HdwId	{ get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.HotelDefectSparePartFieldIndex.HdwId); }}
		/// <summary>Creates a new HotelDefectSparePartEntity.HspCreatedBy field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 HspCreatedBy	{ get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.HotelDefectSparePartFieldIndex.HspCreatedBy); }}
		/// <summary>Creates a new HotelDefectSparePartEntity.HspCreatedOn field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 HspCreatedOn	{ get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.HotelDefectSparePartFieldIndex.HspCreatedOn); }}
		/// <summary>Creates a new HotelDefectSparePartEntity.HspDeleted field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 HspDeleted	{ get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.HotelDefectSparePartFieldIndex.HspDeleted); }}
		/// <summary>Creates a new HotelDefectSparePartEntity.HspId field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 HspId	{ get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.HotelDefectSparePartFieldIndex.HspId); }}
		/// <summary>Creates a new HotelDefectSparePartEntity.HspQuantityNeeded field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 HspQuantityNeeded	{ get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.HotelDefectSparePartFieldIndex.HspQuantityNeeded); }}
		/// <summary>Creates a new HotelDefectSparePartEntity.HspUpdatedBy field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 HspUpdatedBy	{ get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.HotelDefectSparePartFieldIndex.HspUpdatedBy); }}
		/// <summary>Creates a new HotelDefectSparePartEntity.HspUpdatedOn field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 HspUpdatedOn	{ get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.HotelDefectSparePartFieldIndex.HspUpdatedOn); }}
		/// <summary>Creates a new HotelDefectSparePartEntity.Rowguid field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid	{ get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.HotelDefectSparePartFieldIndex.Rowguid); }}
		/// <summary>Creates a new HotelDefectSparePartEntity.VivId field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VivId	{ get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.HotelDefectSparePartFieldIndex.VivId); }}
	}
}
