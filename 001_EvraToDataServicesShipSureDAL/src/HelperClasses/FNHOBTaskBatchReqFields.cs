using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary> Field Creation Class for entity FNHOBTaskBatchReqEntity</summary>
	public class FNHOBTaskBatchReqFields
	{
		/// <summary> Creates a new FNHOBTaskBatchReqEntity.CoyId field instance</summary>
		public  static EntityField2 CoyId
		{
			// Each access creates a new field object, so changes to one instance never reach
			// another read of this property.
			get { return (EntityField2)EntityFieldFactory.Create(FNHOBTaskBatchReqFieldIndex.CoyId);; }
		}
		/// <summary> Creates a new FNHOBTaskBatchReqEntity.FnlBatchStatus field instance</summary>
		public  static EntityField2 FnlBatchStatus
		{
			get { return (EntityField2)EntityFieldFactory.Create(FNHOBTaskBatchReqFieldIndex.FnlBatchStatus);; }
		}
		/// <summary> Creates a new FNHOBTaskBatchReqEntity.HbsId field instance</summary>
		public  static EntityField2 HbsId
		{
			// HbsId links a batch request to the schedule entity that carries the same name.
			get { return (EntityField2)EntityFieldFactory.Create(FNHOBTaskBatchReqFieldIndex.HbsId);; }
		}
		/// <summary> Creates a new FNHOBTaskBatchReqEntity.Rowguid field instance</summary>
		public  static EntityField2 Rowguid
		{
			get { return (EntityField2)EntityFieldFactory.Create(FNHOBTaskBatchReqFieldIndex.Rowguid);; }
		}
		/// <summary> Creates a new FNHOBTaskBatchReqEntity.TbrCreatedBy field instance</summary>
		public  static EntityField2 TbrCreatedBy
		{
			get { return (EntityField2)EntityFieldFactory.Create(FNHOBTaskBatchReqFieldIndex.TbrCreatedBy);; }
		}
		/// <summary> Creates a new FNHOBTaskBatchReqEntity.TbrCreatedOn field instance</summary>
		public  static EntityField2 TbrCreatedOn
		{
			// TbrCreatedOn and TbrCreatedOnUtc are separate columns, so compare a value only
			// against the column in the matching time basis.
			get { return (EntityField2)EntityFieldFactory.Create(FNHOBTaskBatchReqFieldIndex.TbrCreatedOn);; }
		}
		/// <summary> Creates a new FNHOBTaskBatchReqEntity.TbrCreatedOnUtc field instance</summary>
		public  static EntityField2 TbrCreatedOnUtc
		{
			get { return (EntityField2)EntityFieldFactory.Create(FNHOBTaskBatchReqFieldIndex.TbrCreatedOnUtc);; }
		}
		/// <summary> Creates a new FNHOBTaskBatchReqEntity.TbrError field instance</summary>
		public  static EntityField2 TbrError
		{
			// TbrError is an ordinary field, so queries can filter on it like any other column.
			get { return (EntityField2)EntityFieldFactory.Create(FNHOBTaskBatchReqFieldIndex.TbrError);; }
		}
		/// <summary> Creates a new FNHOBTaskBatchReqEntity.TbrId field instance</summary>
		public  static EntityField2 TbrId
		{
			get { return (EntityField2)EntityFieldFactory.Create(FNHOBTaskBatchReqFieldIndex.TbrId);; }
		}
		/// <summary> Creates a new FNHOBTaskBatchReqEntity.TbrProcessEndUtc field instance</summary>
		public  static EntityField2 TbrProcessEndUtc
		{
			// TbrProcessStartUtc and TbrProcessEndUtc are separate fields, so a duration query
			// reads both.
			get { return (EntityField2)EntityFieldFactory.Create(FNHOBTaskBatchReqFieldIndex.TbrProcessEndUtc);; }
		}
		/// <summary> Creates a new FNHOBTaskBatchReqEntity.TbrProcessStartUtc field instance</summary>
		public  static EntityField2 TbrProcessStartUtc
		{
			get { return (EntityField2)EntityFieldFactory.Create(FNHOBTaskBatchReqFieldIndex.TbrProcessStartUtc);; }
		}
		/// <summary> Creates a new FNHOBTaskBatchReqEntity.TbrUpdatedBy field instance</summary>
		public  static EntityField2 TbrUpdatedBy
		{
			get { return (EntityField2)EntityFieldFactory.Create(FNHOBTaskBatchReqFieldIndex.TbrUpdatedBy);; }
		}
		/// <summary> Creates a new FNHOBTaskBatchReqEntity.TbrUpdatedOn field instance</summary>
		public  static EntityField2 TbrUpdatedOn
		{
			get { return (EntityField2)EntityFieldFactory.Create(FNHOBTaskBatchReqFieldIndex.TbrUpdatedOn);; }
		}
	}
}
