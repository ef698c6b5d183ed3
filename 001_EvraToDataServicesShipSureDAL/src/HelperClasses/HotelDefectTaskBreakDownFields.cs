namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity HotelDefectTaskBreakDownEntity</summary>
	public class HotelDefectTaskBreakDownFields
	{
		/// <summary>Creates a new HotelDefectTaskBreakDownEntity.CrwId field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CrwId	{ get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.HotelDefectTaskBreakDownFieldIndex.CrwId); }}
		/// <summary>Creates a new HotelDefectTaskBreakDownEntity.CrwIdTp field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CrwIdTp	{ get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.HotelDefectTaskBreakDownFieldIndex.CrwIdTp); }}
		/// <summary>Creates a new HotelDefectTaskBreakDownEntity.HdtCompletionDateTime field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 HdtCompletionDateTime	{ get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.HotelDefectTaskBreakDownFieldIndex.HdtCompletionDateTime); }}
		/// <summary>Creates a new HotelDefectTaskBreakDownEntity.HdtCreatedBy field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 HdtCreatedBy	{ get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.HotelDefectTaskBreakDownFieldIndex.HdtCreatedBy); }}
		/// <summary>Creates a new HotelDefectTaskBreakDownEntity.HdtCreatedOn field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 HdtCreatedOn	{ get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.HotelDefectTaskBreakDownFieldIndex.HdtCreatedOn); }}
		/// <summary>Creates a new HotelDefectTaskBreakDownEntity.HdtDeleted field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 HdtDeleted	{ get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.HotelDefectTaskBreakDownFieldIndex.HdtDeleted); }}
		/// <summary>Creates a new HotelDefectTaskBreakDownEntity.HdtDescription field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 HdtDescription	{ get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.HotelDefectTaskBreakDownFieldIndex.HdtDescription); }}
		/// <summary>Creates a new HotelDefectTaskBreakDownEntity.HdtId field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 HdtId	{ get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.HotelDefectTaskBreakDownFieldIndex.HdtId); }}
		/// <summary>Creates a new HotelDefectTaskBreakDownEntity.HdtStep field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 HdtStep	{ get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.HotelDefectTaskBreakDownFieldIndex.HdtStep); }}
		/// <summary>Creates a new HotelDefectTaskBreakDownEntity.HdtUpdatedBy field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 HdtUpdatedBy	{ get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.HotelDefectTaskBreakDownFieldIndex.HdtUpdatedBy); }}
		/// <summary>Creates a new HotelDefectTaskBreakDownEntity.HdtUpdatedOn field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 HdtUpdatedOn	{ get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.HotelDefectTaskBreakDownFieldIndex.HdtUpdatedOn); }}
		/// <summary>Creates a new HotelDefectTaskBreakDownEntity.HdwId field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 HdwId	{ get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.HotelDefectTaskBreakDownFieldIndex.HdwId); }}
		/// <summary>Creates a new HotelDefectTaskBreakDownEntity.RnkId field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RnkId	{ get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.HotelDefectTaskBreakDownFieldIndex.RnkId); }}
		/// <summary>Creates a new HotelDefectTaskBreakDownEntity.Rowguid field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid	{ get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.HotelDefectTaskBreakDownFieldIndex.Rowguid); }}
	}
}
