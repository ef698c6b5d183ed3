using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.EntityClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses

{
    /// <summary>Field Creation Class for entity PPMWorkOrderBlockedInventoryDetailEntity</summary>
	public partial class PPMWorkOrderBlockedInventoryDetailFields
	{
		/// <summary>Creates a new PPMWorkOrderBlockedInventoryDetailEntity.MlaIdStatus field instance</summary>
		public static EntityField2 MlaIdStatus { get { return (EntityField2)EntityFieldFactory.Create(PPMWorkOrderBlockedInventoryDetailFieldIndex.MlaIdStatus);}}
		/// <summary>Creates a new PPMWorkOrderBlockedInventoryDetailEntity.Rowguid field instance</summary>
		public static EntityField2 Rowguid { get { return (EntityField2)EntityFieldFactory.Create(PPMWorkOrderBlockedInventoryDetailFieldIndex.Rowguid);}}
		/// <summary>Creates a new PPMWorkOrderBlockedInventoryDetailEntity.VesId field instance</summary>
		public static EntityField2 VesId { get { return (EntityField2)EntityFieldFactory.Create(PPMWorkOrderBlockedInventoryDetailFieldIndex.VesId);}}
		/// <summary>Creates a new PPMWorkOrderBlockedInventoryDetailEntity.VivId field instance</summary>
		public static EntityField2 VivId { get { return (EntityField2)EntityFieldFactory.Create(PPMWorkOrderBlockedInventoryDetailFieldIndex.VivId);}}
		/// <summary>Creates a new PPMWorkOrderBlockedInventoryDetailEntity.WbdId field instance</summary>
		public static EntityField2 WbdId { get { return (EntityField2)EntityFieldFactory.Create(PPMWorkOrderBlockedInventoryDetailFieldIndex.WbdId);}}
		/// <summary>Creates a new PPMWorkOrderBlockedInventoryDetailEntity.WidCreatedBy field instance</summary>
		public static EntityField2 WidCreatedBy { get { return (EntityField2)EntityFieldFactory.Create(PPMWorkOrderBlockedInventoryDetailFieldIndex.WidCreatedBy);}}
		/// <summary>Creates a new PPMWorkOrderBlockedInventoryDetailEntity.WidCreatedOn field instance</summary>
		public static EntityField2 WidCreatedOn { get { return (EntityField2)EntityFieldFactory.Create(PPMWorkOrderBlockedInventoryDetailFieldIndex.WidCreatedOn);}}
		/// <summary>Creates a new PPMWorkOrderBlockedInventoryDetailEntity.WidId field instance</summary>
		public static EntityField2 WidId { get { return (EntityField2)EntityFieldFactory.Create(PPMWorkOrderBlockedInventoryDetailFieldIndex.WidId);}}
		/// <summary>Creates a new PPMWorkOrderBlockedInventoryDetailEntity.WidQuantity field instance</summary>
		public static EntityField2 WidQuantity { get { return (EntityField2)EntityFieldFactory.Create(PPMWorkOrderBlockedInventoryDetailFieldIndex.WidQuantity);}}
		/// <summary>Creates a new PPMWorkOrderBlockedInventoryDetailEntity.WidUpdatedBy field instance</summary>
		public static EntityField2 WidUpdatedBy { get { return (EntityField2)EntityFieldFactory.Create(PPMWorkOrderBlockedInventoryDetailFieldIndex.WidUpdatedBy);}}
		/// <summary>Creates a new PPMWorkOrderBlockedInventoryDetailEntity.WidUpdatedOn field instance</summary>
		public static EntityField2 WidUpdatedOn { get { return (EntityField2)EntityFieldFactory.Create(PPMWorkOrderBlockedInventoryDetailFieldIndex.WidUpdatedOn);}}

	}
}
