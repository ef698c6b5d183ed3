using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.EntityClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses

{
    /// <summary>Field Creation Class for entity PpmWorkOrderHistoryCbmValueEntity</summary>
	public partial class PpmWorkOrderHistoryCbmValueFields
	{
		/// <summary>Creates a new PpmWorkOrderHistoryCbmValueEntity.CtvId field instance</summary>
		public static EntityField2 CtvId { get { return (EntityField2)EntityFieldFactory.Create(PpmWorkOrderHistoryCbmValueFieldIndex.CtvId);}}
		/// <summary>Creates a new PpmWorkOrderHistoryCbmValueEntity.PhcDeleted field instance</summary>
		public static EntityField2 PhcDeleted { get { return (EntityField2)EntityFieldFactory.Create(PpmWorkOrderHistoryCbmValueFieldIndex.PhcDeleted);}}
		/// <summary>Creates a new PpmWorkOrderHistoryCbmValueEntity.PhcId field instance</summary>
		public static EntityField2 PhcId { get { return (EntityField2)EntityFieldFactory.Create(PpmWorkOrderHistoryCbmValueFieldIndex.PhcId);}}
		/// <summary>Creates a new PpmWorkOrderHistoryCbmValueEntity.PhcMaximumRange field instance</summary>
		public static EntityField2 PhcMaximumRange { get { return (EntityField2)EntityFieldFactory.Create(PpmWorkOrderHistoryCbmValueFieldIndex.PhcMaximumRange);}}
		/// <summary>Creates a new PpmWorkOrderHistoryCbmValueEntity.PhcMinimumRange field instance</summary>
		public static EntityField2 PhcMinimumRange { get { return (EntityField2)EntityFieldFactory.Create(PpmWorkOrderHistoryCbmValueFieldIndex.PhcMinimumRange);}}
		/// <summary>Creates a new PpmWorkOrderHistoryCbmValueEntity.PhcParameter field instance</summary>
		public static EntityField2 PhcParameter { get { return (EntityField2)EntityFieldFactory.Create(PpmWorkOrderHistoryCbmValueFieldIndex.PhcParameter);}}
		/// <summary>Creates a new PpmWorkOrderHistoryCbmValueEntity.PhcUnit field instance</summary>
		public static EntityField2 PhcUnit { get { return (EntityField2)EntityFieldFactory.Create(PpmWorkOrderHistoryCbmValueFieldIndex.PhcUnit);}}
		/// <summary>Creates a new PpmWorkOrderHistoryCbmValueEntity.PhcUpdatedBy field instance</summary>
		public static EntityField2 PhcUpdatedBy { get { return (EntityField2)EntityFieldFactory.Create(PpmWorkOrderHistoryCbmValueFieldIndex.PhcUpdatedBy);}}
		/// <summary>Creates a new PpmWorkOrderHistoryCbmValueEntity.PhcUpdatedOn field instance</summary>
		public static EntityField2 PhcUpdatedOn { get { return (EntityField2)EntityFieldFactory.Create(PpmWorkOrderHistoryCbmValueFieldIndex.PhcUpdatedOn);}}
		/// <summary>Creates a new PpmWorkOrderHistoryCbmValueEntity.PhcValue field instance</summary>
		public static EntityField2 PhcValue { get { return (EntityField2)EntityFieldFactory.Create(PpmWorkOrderHistoryCbmValueFieldIndex.PhcValue);}}
		/// <summary>Creates a new PpmWorkOrderHistoryCbmValueEntity.PwhId field instance</summary>
		public static EntityField2 PwhId { get { return (EntityField2)EntityFieldFactory.Create(PpmWorkOrderHistoryCbmValueFieldIndex.PwhId);}}
		/// <summary>Creates a new PpmWorkOrderHistoryCbmValueEntity.Rowguid field instance</summary>
		public static EntityField2 Rowguid { get { return (EntityField2)EntityFieldFactory.Create(PpmWorkOrderHistoryCbmValueFieldIndex.Rowguid);}}

	}
}
