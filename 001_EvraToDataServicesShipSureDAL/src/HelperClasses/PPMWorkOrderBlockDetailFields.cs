using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.EntityClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses

{
    /// <summary>Field Creation Class for entity PPMWorkOrderBlockDetailEntity</summary>
	public partial class PPMWorkOrderBlockDetailFields
	{
		/// <summary>Creates a new PPMWorkOrderBlockDetailEntity.MlaIdSource field instance</summary>
		public static EntityField2 MlaIdSource { get { return (EntityField2)EntityFieldFactory.Create(PPMWorkOrderBlockDetailFieldIndex.MlaIdSource);}}
		/// <summary>Creates a new PPMWorkOrderBlockDetailEntity.MlaIdStatus field instance</summary>
		public static EntityField2 MlaIdStatus { get { return (EntityField2)EntityFieldFactory.Create(PPMWorkOrderBlockDetailFieldIndex.MlaIdStatus);}}
		/// <summary>Creates a new PPMWorkOrderBlockDetailEntity.Rowguid field instance</summary>
		public static EntityField2 Rowguid { get { return (EntityField2)EntityFieldFactory.Create(PPMWorkOrderBlockDetailFieldIndex.Rowguid);}}
		/// <summary>Creates a new PPMWorkOrderBlockDetailEntity.VesId field instance</summary>
		public static EntityField2 VesId { get { return (EntityField2)EntityFieldFactory.Create(PPMWorkOrderBlockDetailFieldIndex.VesId);}}
		/// <summary>Creates a new PPMWorkOrderBlockDetailEntity.WbdCreatedBy field instance</summary>
		public static EntityField2 WbdCreatedBy { get { return (EntityField2)EntityFieldFactory.Create(PPMWorkOrderBlockDetailFieldIndex.WbdCreatedBy);}}
		/// <summary>Creates a new PPMWorkOrderBlockDetailEntity.WbdCreatedOn field instance</summary>
		public static EntityField2 WbdCreatedOn { get { return (EntityField2)EntityFieldFactory.Create(PPMWorkOrderBlockDetailFieldIndex.WbdCreatedOn);}}
		/// <summary>Creates a new PPMWorkOrderBlockDetailEntity.WbdId field instance</summary>
		public static EntityField2 WbdId { get { return (EntityField2)EntityFieldFactory.Create(PPMWorkOrderBlockDetailFieldIndex.WbdId);}}
		/// <summary>Creates a new PPMWorkOrderBlockDetailEntity.WbdRequestedBy field instance</summary>
		public static EntityField2 WbdRequestedBy { get { return (EntityField2)EntityFieldFactory.Create(PPMWorkOrderBlockDetailFieldIndex.WbdRequestedBy);}}
		/// <summary>Creates a new PPMWorkOrderBlockDetailEntity.WbdRequestedDate field instance</summary>
		public static EntityField2 WbdRequestedDate { get { return (EntityField2)EntityFieldFactory.Create(PPMWorkOrderBlockDetailFieldIndex.WbdRequestedDate);}}
		/// <summary>Creates a new PPMWorkOrderBlockDetailEntity.WbdSourceHistoryId field instance</summary>
		public static EntityField2 WbdSourceHistoryId { get { return (EntityField2)EntityFieldFactory.Create(PPMWorkOrderBlockDetailFieldIndex.WbdSourceHistoryId);}}
		/// <summary>Creates a new PPMWorkOrderBlockDetailEntity.WbdSourceId field instance</summary>
		public static EntityField2 WbdSourceId { get { return (EntityField2)EntityFieldFactory.Create(PPMWorkOrderBlockDetailFieldIndex.WbdSourceId);}}
		/// <summary>Creates a new PPMWorkOrderBlockDetailEntity.WbdUpdatedBy field instance</summary>
		public static EntityField2 WbdUpdatedBy { get { return (EntityField2)EntityFieldFactory.Create(PPMWorkOrderBlockDetailFieldIndex.WbdUpdatedBy);}}
		/// <summary>Creates a new PPMWorkOrderBlockDetailEntity.WbdUpdatedOn field instance</summary>
		public static EntityField2 WbdUpdatedOn { get { return (EntityField2)EntityFieldFactory.Create(PPMWorkOrderBlockDetailFieldIndex.WbdUpdatedOn);}}

	}
}
