using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary> Field Creation Class for entity FNHOBScheduleDetailEntity</summary>
	public class FNHOBScheduleDetailFields
	{
		/// <summary> Creates a new FNHOBScheduleDetailEntity.HbsCreatedBy field instance</summary>
		public  static EntityField2 HbsCreatedBy
		{
			// Every getter builds a new field object per call, so the instances used in one
			// predicate do not share aliases.
			get { return (EntityField2)EntityFieldFactory.Create(FNHOBScheduleDetailFieldIndex.HbsCreatedBy);; }
		}
		/// <summary> Creates a new FNHOBScheduleDetailEntity.HbsCreatedOn field instance</summary>
		public  static EntityField2 HbsCreatedOn
		{
			get { return (EntityField2)EntityFieldFactory.Create(FNHOBScheduleDetailFieldIndex.HbsCreatedOn);; }
		}
		/// <summary> Creates a new FNHOBScheduleDetailEntity.HbsCustomerCmpId field instance</summary>
		public  static EntityField2 HbsCustomerCmpId
		{
			// HbsCustomerCmpId and HbsCustomerCoyId are distinct columns, and a filter on one
			// leaves the other unconstrained.
			get { return (EntityField2)EntityFieldFactory.Create(FNHOBScheduleDetailFieldIndex.HbsCustomerCmpId);; }
		}
		/// <summary> Creates a new FNHOBScheduleDetailEntity.HbsCustomerCoyId field instance</summary>
		public  static EntityField2 HbsCustomerCoyId
		{
			get { return (EntityField2)EntityFieldFactory.Create(FNHOBScheduleDetailFieldIndex.HbsCustomerCoyId);; }
		}
		/// <summary> Creates a new FNHOBScheduleDetailEntity.HbsDate field instance</summary>
		public  static EntityField2 HbsDate
		{
			get { return (EntityField2)EntityFieldFactory.Create(FNHOBScheduleDetailFieldIndex.HbsDate);; }
		}
		/// <summary> Creates a new FNHOBScheduleDetailEntity.HbsId field instance</summary>
		public  static EntityField2 HbsId
		{
			// HbsId is the schedule key that the task batch request fields refer to through their
			// own HbsId.
			get { return (EntityField2)EntityFieldFactory.Create(FNHOBScheduleDetailFieldIndex.HbsId);; }
		}
		/// <summary> Creates a new FNHOBScheduleDetailEntity.HbsIsBatchCreated field instance</summary>
		public  static EntityField2 HbsIsBatchCreated
		{
			// HbsIsBatchCreated is a plain column, so callers that want only unbatched schedules
			// must filter on it explicitly.
			get { return (EntityField2)EntityFieldFactory.Create(FNHOBScheduleDetailFieldIndex.HbsIsBatchCreated);; }
		}
		/// <summary> Creates a new FNHOBScheduleDetailEntity.HbsStackTrace field instance</summary>
		public  static EntityField2 HbsStackTrace
		{
			// HbsStackTrace is exposed like any other field, so it can appear in projections and
			// filters.
			get { return (EntityField2)EntityFieldFactory.Create(FNHOBScheduleDetailFieldIndex.HbsStackTrace);; }
		}
		/// <summary> Creates a new FNHOBScheduleDetailEntity.HbsSupplierCoyId field instance</summary>
		public  static EntityField2 HbsSupplierCoyId
		{
			get { return (EntityField2)EntityFieldFactory.Create(FNHOBScheduleDetailFieldIndex.HbsSupplierCoyId);; }
		}
		/// <summary> Creates a new FNHOBScheduleDetailEntity.HbsUpdatedBy field instance</summary>
		public  static EntityField2 HbsUpdatedBy
		{
			get { return (EntityField2)EntityFieldFactory.Create(FNHOBScheduleDetailFieldIndex.HbsUpdatedBy);; }
		}
		/// <summary> Creates a new FNHOBScheduleDetailEntity.HbsUpdatedOn field instance</summary>
		public  static EntityField2 HbsUpdatedOn
		{
			get { return (EntityField2)EntityFieldFactory.Create(FNHOBScheduleDetailFieldIndex.HbsUpdatedOn);; }
		}
		/// <summary> Creates a new FNHOBScheduleDetailEntity.Rowguid field instance</summary>
		public  static EntityField2 Rowguid
		{
			get { return (EntityField2)EntityFieldFactory.Create(FNHOBScheduleDetailFieldIndex.Rowguid);; }
		}
	}
}
