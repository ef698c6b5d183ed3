///////////////////////////////////////////////////////////////
// This is generated code. 
// Code is generated using LLBLGen Pro version: 3.5
///////////////////////////////////////////////////////////////
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity PpmScheduleTaskCbmThresholdValueEntity</summary>
	public class PpmScheduleTaskCbmThresholdValueFields
	{
		/// <summary>Creates a new PpmScheduleTaskCbmThresholdValueEntity.CjpId field instance</summary>
		public static EntityField2 CjpId
		{
			// Each read calls the factory again, so every access returns a new field object; keep
			// one in a local if the same instance must be reused across a predicate and a sort.
			get { return (EntityField2)EntityFieldFactory.Create(PpmScheduleTaskCbmThresholdValueFieldIndex.CjpId);}
		}
		/// <summary>Creates a new PpmScheduleTaskCbmThresholdValueEntity.PstId field instance</summary>
		public static EntityField2 PstId
		{
			// The index passed is what picks the column, so an entry pointing at the wrong enum
			// member compiles but queries the wrong field.
			get { return (EntityField2)EntityFieldFactory.Create(PpmScheduleTaskCbmThresholdValueFieldIndex.PstId);}
		}
		/// <summary>Creates a new PpmScheduleTaskCbmThresholdValueEntity.PttId field instance</summary>
		public static EntityField2 PttId
		{
			get { return (EntityField2)EntityFieldFactory.Create(PpmScheduleTaskCbmThresholdValueFieldIndex.PttId);}
		}
		/// <summary>Creates a new PpmScheduleTaskCbmThresholdValueEntity.Rowguid field instance</summary>
		public static EntityField2 Rowguid
		{
			// The cast to EntityField2 holds only as long as the factory returns that type for
			// this index.
			get { return (EntityField2)EntityFieldFactory.Create(PpmScheduleTaskCbmThresholdValueFieldIndex.Rowguid);}
		}
		/// <summary>Creates a new PpmScheduleTaskCbmThresholdValueEntity.StvDeleted field instance</summary>
		public static EntityField2 StvDeleted
		{
			// StvDeleted is an ordinary field here, so filtering out deleted rows is up to each
			// query that uses it.
			get { return (EntityField2)EntityFieldFactory.Create(PpmScheduleTaskCbmThresholdValueFieldIndex.StvDeleted);}
		}
		/// <summary>Creates a new PpmScheduleTaskCbmThresholdValueEntity.StvFromValue field instance</summary>
		public static EntityField2 StvFromValue
		{
			// StvFromValue and StvToValue are separate fields, and nothing here pairs or orders
			// them; a range filter must name both.
			get { return (EntityField2)EntityFieldFactory.Create(PpmScheduleTaskCbmThresholdValueFieldIndex.StvFromValue);}
		}
		/// <summary>Creates a new PpmScheduleTaskCbmThresholdValueEntity.StvId field instance</summary>
		public static EntityField2 StvId
		{
			get { return (EntityField2)EntityFieldFactory.Create(PpmScheduleTaskCbmThresholdValueFieldIndex.StvId);}
		}
		/// <summary>Creates a new PpmScheduleTaskCbmThresholdValueEntity.StvToValue field instance</summary>
		public static EntityField2 StvToValue
		{
			get { return (EntityField2)EntityFieldFactory.Create(PpmScheduleTaskCbmThresholdValueFieldIndex.StvToValue);}
		}
		/// <summary>Creates a new PpmScheduleTaskCbmThresholdValueEntity.StvUpdatedBy field instance</summary>
		public static EntityField2 StvUpdatedBy
		{
			get { return (EntityField2)EntityFieldFactory.Create(PpmScheduleTaskCbmThresholdValueFieldIndex.StvUpdatedBy);}
		}
		/// <summary>Creates a new PpmScheduleTaskCbmThresholdValueEntity.StvUpdatedOn field instance</summary>
		public static EntityField2 StvUpdatedOn
		{
			get { return (EntityField2)EntityFieldFactory.Create(PpmScheduleTaskCbmThresholdValueFieldIndex.StvUpdatedOn);}
		}
		/// <summary>Creates a new PpmScheduleTaskCbmThresholdValueEntity.TcmId field instance</summary>
		public static EntityField2 TcmId
		{
			get { return (EntityField2)EntityFieldFactory.Create(PpmScheduleTaskCbmThresholdValueFieldIndex.TcmId);}
		}
	}
}
