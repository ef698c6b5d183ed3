using SD.LLBLGen.Pro.ORMSupportClasses;

using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity EntCatalogHeaderEntity</summary>
	public class EntCatalogHeaderFields
	{
		/// <summary>Creates a new EntCatalogHeaderEntity.EchCatalogueUrl field instance</summary>
		public static EntityField2 EchCatalogueUrl { get { return (EntityField2)EntityFieldFactory.Create(EntCatalogHeaderFieldIndex.EchCatalogueUrl);}}
		/// <summary>Creates a new EntCatalogHeaderEntity.EchCreatedBy field instance</summary>
		public static EntityField2 EchCreatedBy { get { return (EntityField2)EntityFieldFactory.Create(EntCatalogHeaderFieldIndex.EchCreatedBy);}}
		/// <summary>Creates a new EntCatalogHeaderEntity.EchCreatedOn field instance</summary>
		public static EntityField2 EchCreatedOn { get { return (EntityField2)EntityFieldFactory.Create(EntCatalogHeaderFieldIndex.EchCreatedOn);}}
		/// <summary>Creates a new EntCatalogHeaderEntity.EchEquipmentName field instance</summary>
		public static EntityField2 EchEquipmentName { get { return (EntityField2)EntityFieldFactory.Create(EntCatalogHeaderFieldIndex.EchEquipmentName);}}
		/// <summary>Creates a new EntCatalogHeaderEntity.EchFromDate field instance</summary>
		public static EntityField2 EchFromDate { get { return (EntityField2)EntityFieldFactory.Create(EntCatalogHeaderFieldIndex.EchFromDate);}}
		/// <summary>Creates a new EntCatalogHeaderEntity.EchId field instance</summary>
		public static EntityField2 EchId { get { return (EntityField2)EntityFieldFactory.Create(EntCatalogHeaderFieldIndex.EchId);}}
		/// <summary>Creates a new EntCatalogHeaderEntity.EchIsActive field instance</summary>
		public static EntityField2 EchIsActive { get { return (EntityField2)EntityFieldFactory.Create(EntCatalogHeaderFieldIndex.EchIsActive);}}
		/// <summary>Creates a new EntCatalogHeaderEntity.EchMaker field instance</summary>
		public static EntityField2 EchMaker { get { return (EntityField2)EntityFieldFactory.Create(EntCatalogHeaderFieldIndex.EchMaker);}}
		/// <summary>Creates a new EntCatalogHeaderEntity.EchModel field instance</summary>
		public static EntityField2 EchModel { get { return (EntityField2)EntityFieldFactory.Create(EntCatalogHeaderFieldIndex.EchModel);}}
		/// <summary>Creates a new EntCatalogHeaderEntity.EchName field instance</summary>
		public static EntityField2 EchName { get { return (EntityField2)EntityFieldFactory.Create(EntCatalogHeaderFieldIndex.EchName);}}
		/// <summary>Creates a new EntCatalogHeaderEntity.EchRepToAllCoy field instance</summary>
		public static EntityField2 EchRepToAllCoy { get { return (EntityField2)EntityFieldFactory.Create(EntCatalogHeaderFieldIndex.EchRepToAllCoy);}}
		/// <summary>Creates a new EntCatalogHeaderEntity.EchSerial field instance</summary>
		public static EntityField2 EchSerial { get { return (EntityField2)EntityFieldFactory.Create(EntCatalogHeaderFieldIndex.EchSerial);}}
		/// <summary>Creates a new EntCatalogHeaderEntity.EchToDate field instance</summary>
		public static EntityField2 EchToDate { get { return (EntityField2)EntityFieldFactory.Create(EntCatalogHeaderFieldIndex.EchToDate);}}
		/// <summary>Creates a new EntCatalogHeaderEntity.EchType field instance</summary>
		public static EntityField2 EchType { get { return (EntityField2)EntityFieldFactory.Create(EntCatalogHeaderFieldIndex.EchType);}}
		/// <summary>Creates a new EntCatalogHeaderEntity.EchUpdatedBy field instance</summary>
		public static EntityField2 EchUpdatedBy { get { return (EntityField2)EntityFieldFactory.Create(EntCatalogHeaderFieldIndex.EchUpdatedBy);}}
		/// <summary>Creates a new EntCatalogHeaderEntity.EchUpdatedOn field instance</summary>
		public static EntityField2 EchUpdatedOn { get { return (EntityField2)EntityFieldFactory.Create(EntCatalogHeaderFieldIndex.EchUpdatedOn);}}
		/// <summary>Creates a new EntCatalogHeaderEntity.Rowguid field instance</summary>
		public static EntityField2 Rowguid { get { return (EntityField2)EntityFieldFactory.Create(EntCatalogHeaderFieldIndex.Rowguid);}}
	}
}
