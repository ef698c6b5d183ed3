using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity EntOrderDeliveryEntity</summary>
	public class EntOrderDeliveryFields
	{
		/// <summary>Creates a new EntOrderDeliveryEntity.CmtId field instance</summary>
		public static EntityField2 CmtId { get { return (EntityField2)EntityFieldFactory.Create(EntOrderDeliveryFieldIndex.CmtId);}}
		/// <summary>Creates a new EntOrderDeliveryEntity.CoyId field instance</summary>
		public static EntityField2 CoyId { get { return (EntityField2)EntityFieldFactory.Create(EntOrderDeliveryFieldIndex.CoyId);}}
		/// <summary>Creates a new EntOrderDeliveryEntity.DeaId field instance</summary>
		public static EntityField2 DeaId { get { return (EntityField2)EntityFieldFactory.Create(EntOrderDeliveryFieldIndex.DeaId);}}
		/// <summary>Creates a new EntOrderDeliveryEntity.EodCreatedBy field instance</summary>
		public static EntityField2 EodCreatedBy { get { return (EntityField2)EntityFieldFactory.Create(EntOrderDeliveryFieldIndex.EodCreatedBy);}}
		/// <summary>Creates a new EntOrderDeliveryEntity.EodCreatedOn field instance</summary>
		public static EntityField2 EodCreatedOn { get { return (EntityField2)EntityFieldFactory.Create(EntOrderDeliveryFieldIndex.EodCreatedOn);}}
		/// <summary>Creates a new EntOrderDeliveryEntity.EodDateExpected field instance</summary>
		public static EntityField2 EodDateExpected { get { return (EntityField2)EntityFieldFactory.Create(EntOrderDeliveryFieldIndex.EodDateExpected);}}
		/// <summary>Creates a new EntOrderDeliveryEntity.EodDateReceived field instance</summary>
		public static EntityField2 EodDateReceived { get { return (EntityField2)EntityFieldFactory.Create(EntOrderDeliveryFieldIndex.EodDateReceived);}}
		/// <summary>Creates a new EntOrderDeliveryEntity.EodDeleted field instance</summary>
		public static EntityField2 EodDeleted { get { return (EntityField2)EntityFieldFactory.Create(EntOrderDeliveryFieldIndex.EodDeleted);}}
		/// <summary>Creates a new EntOrderDeliveryEntity.EodId field instance</summary>
		public static EntityField2 EodId { get { return (EntityField2)EntityFieldFactory.Create(EntOrderDeliveryFieldIndex.EodId);}}
		/// <summary>Creates a new EntOrderDeliveryEntity.EodIsDeliveryFrom field instance</summary>
		public static EntityField2 EodIsDeliveryFrom { get { return (EntityField2)EntityFieldFactory.Create(EntOrderDeliveryFieldIndex.EodIsDeliveryFrom);}}
		/// <summary>Creates a new EntOrderDeliveryEntity.EodUpdatedBy field instance</summary>
		public static EntityField2 EodUpdatedBy { get { return (EntityField2)EntityFieldFactory.Create(EntOrderDeliveryFieldIndex.EodUpdatedBy);}}
		/// <summary>Creates a new EntOrderDeliveryEntity.EodUpdatedOn field instance</summary>
		public static EntityField2 EodUpdatedOn { get { return (EntityField2)EntityFieldFactory.Create(EntOrderDeliveryFieldIndex.EodUpdatedOn);}}
		/// <summary>Creates a new EntOrderDeliveryEntity.EpoOrderNo field instance</summary>
		public static EntityField2 EpoOrderNo { get { return (EntityField2)EntityFieldFactory.Create(EntOrderDeliveryFieldIndex.EpoOrderNo);}}
		/// <summary>Creates a new EntOrderDeliveryEntity.Rowguid field instance</summary>
		public static EntityField2 Rowguid { get { return (EntityField2)EntityFieldFactory.Create(EntOrderDeliveryFieldIndex.Rowguid);}}
		/// <summary>Creates a new EntOrderDeliveryEntity.TmdId field instance</summary>
		public static EntityField2 TmdId { get { return (EntityField2)EntityFieldFactory.Create(EntOrderDeliveryFieldIndex.TmdId);}}
	}
}
