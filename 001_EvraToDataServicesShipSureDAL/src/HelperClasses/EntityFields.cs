using System.Data.SqlTypes;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;
namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity BudgetBackgroundSchedulerFields.</summary>
	public class BudgetBackgroundSchedulerFields
	{
		/// <summary>Creates a new BudgetBackgroundSchedulerFields.BscCreatedBy field instance</summary>
		public static EntityField2 BscCreatedBy
		{
			// Each access builds a new field object through EntityFieldFactory, so changing one
			// returned field (alias, expression, aggregate) affects only that query and never the
			// next caller.
			get { return (EntityField2)EntityFieldFactory.Create(BudgetBackgroundSchedulerFieldIndex.BscCreatedBy);}
		}
		/// <summary>Creates a new BudgetBackgroundSchedulerFields.BscCreatedOn field instance</summary>
		public static EntityField2 BscCreatedOn
		{
			// The cast to EntityField2 matches the adapter-style factory; the field index picks
			// the column, so the index and property names must stay aligned when regenerated.
			get { return (EntityField2)EntityFieldFactory.Create(BudgetBackgroundSchedulerFieldIndex.BscCreatedOn);}
		}
		/// <summary>Creates a new BudgetBackgroundSchedulerFields.BscDuration field instance</summary>
		public static EntityField2 BscDuration
		{
			get { return (EntityField2)EntityFieldFactory.Create(BudgetBackgroundSchedulerFieldIndex.BscDuration);}
		}
		/// <summary>Creates a new BudgetBackgroundSchedulerFields.BscExecutionStatus field instance</summary>
		public static EntityField2 BscExecutionStatus
		{
			get { return (EntityField2)EntityFieldFactory.Create(BudgetBackgroundSchedulerFieldIndex.BscExecutionStatus);}
		}
		/// <summary>Creates a new BudgetBackgroundSchedulerFields.BscId field instance</summary>
		public static EntityField2 BscId
		{
			// Use this field to join or filter against BudgetBackgroundSchedulersLogFields.BscId,
			// which carries the same column name in the log entity.
			get { return (EntityField2)EntityFieldFactory.Create(BudgetBackgroundSchedulerFieldIndex.BscId);}
		}
		/// <summary>Creates a new BudgetBackgroundSchedulerFields.BscIsActive field instance</summary>
		public static EntityField2 BscIsActive
		{
			// Read each property once into a local when the same field instance must be reused,
			// such as for both a predicate and a sort in one query.
			get { return (EntityField2)EntityFieldFactory.Create(BudgetBackgroundSchedulerFieldIndex.BscIsActive);}
		}
		/// <summary>Creates a new BudgetBackgroundSchedulerFields.BscLastExecution field instance</summary>
		public static EntityField2 BscLastExecution
		{
			get { return (EntityField2)EntityFieldFactory.Create(BudgetBackgroundSchedulerFieldIndex.BscLastExecution);}
		}
		/// <summary>Creates a new BudgetBackgroundSchedulerFields.BscScheduleName field instance</summary>
		public static EntityField2 BscScheduleName
		{
			get { return (EntityField2)EntityFieldFactory.Create(BudgetBackgroundSchedulerFieldIndex.BscScheduleName);}
		}
		/// <summary>Creates a new BudgetBackgroundSchedulerFields.BscUpdatedBy field instance</summary>
		public static EntityField2 BscUpdatedBy
		{
			get { return (EntityField2)EntityFieldFactory.Create(BudgetBackgroundSchedulerFieldIndex.BscUpdatedBy);}
		}
		/// <summary>Creates a new BudgetBackgroundSchedulerFields.BscUpdatedOn field instance</summary>
		public static EntityField2 BscUpdatedOn
		{
			get { return (EntityField2)EntityFieldFactory.Create(BudgetBackgroundSchedulerFieldIndex.BscUpdatedOn);}
		}
		/// <summary>Creates a new BudgetBackgroundSchedulerFields.Rowguid field instance</summary>
		public static EntityField2 Rowguid
		{
			// Rowguid appears on both entities; when both take part in one query, the fields may
			// need aliases to keep them apart.
			get { return (EntityField2)EntityFieldFactory.Create(BudgetBackgroundSchedulerFieldIndex.Rowguid);}
		}
	}

	/// <summary>Field Creation Class for entity BudgetBackgroundSchedulersLogFields.</summary>
	public class BudgetBackgroundSchedulersLogFields
	{
		/// <summary>Creates a new BudgetBackgroundSchedulersLogFields.BscId field instance</summary>
		public static EntityField2 BscId
		{
			// BscId here ties each log row to a schedule row by the scheduler's BscId; it is
			// created from the log entity's own field index, not the scheduler's.
			get { return (EntityField2)EntityFieldFactory.Create(BudgetBackgroundSchedulersLogFieldIndex.BscId);}
		}
		/// <summary>Creates a new BudgetBackgroundSchedulersLogFields.BslCreatedBy field instance</summary>
		public static EntityField2 BslCreatedBy
		{
			get { return (EntityField2)EntityFieldFactory.Create(BudgetBackgroundSchedulersLogFieldIndex.BslCreatedBy);}
		}
		/// <summary>Creates a new BudgetBackgroundSchedulersLogFields.BslCreatedOn field instance</summary>
		public static EntityField2 BslCreatedOn
		{
			get { return (EntityField2)EntityFieldFactory.Create(BudgetBackgroundSchedulersLogFieldIndex.BslCreatedOn);}
		}
		/// <summary>Creates a new BudgetBackgroundSchedulersLogFields.BslId field instance</summary>
		public static EntityField2 BslId
		{
			// BslId is a separate column from BscId; filtering by schedule should use BscId, not
			// this field.
			get { return (EntityField2)EntityFieldFactory.Create(BudgetBackgroundSchedulersLogFieldIndex.BslId);}
		}
		/// <summary>Creates a new BudgetBackgroundSchedulersLogFields.BslIsManual field instance</summary>
		public static EntityField2 BslIsManual
		{
			// BslIsManual sits beside the schedule link, so runs of one schedule can be split into
			// manual and other runs by filtering on it.
			get { return (EntityField2)EntityFieldFactory.Create(BudgetBackgroundSchedulersLogFieldIndex.BslIsManual);}
		}
		/// <summary>Creates a new BudgetBackgroundSchedulersLogFields.BslLastExecutionTime field instance</summary>
		public static EntityField2 BslLastExecutionTime
		{
			// BslLastExecutionTime is a log column, separate from
			// BudgetBackgroundSchedulerFields.BscLastExecution on the schedule row; queries must
			// name the one they mean.
			get { return (EntityField2)EntityFieldFactory.Create(BudgetBackgroundSchedulersLogFieldIndex.BslLastExecutionTime);}
		}
		/// <summary>Creates a new BudgetBackgroundSchedulersLogFields.BslStatus field instance</summary>
		public static EntityField2 BslStatus
		{
			get { return (EntityField2)EntityFieldFactory.Create(BudgetBackgroundSchedulersLogFieldIndex.BslStatus);}
		}
		/// <summary>Creates a new BudgetBackgroundSchedulersLogFields.BslUpdatedBy field instance</summary>
		public static EntityField2 BslUpdatedBy
		{
			get { return (EntityField2)EntityFieldFactory.Create(BudgetBackgroundSchedulersLogFieldIndex.BslUpdatedBy);}
		}
		/// <summary>Creates a new BudgetBackgroundSchedulersLogFields.BslUpdatedOn field instance</summary>
		public static EntityField2 BslUpdatedOn
		{
			get { return (EntityField2)EntityFieldFactory.Create(BudgetBackgroundSchedulersLogFieldIndex.BslUpdatedOn);}
		}
		/// <summary>Creates a new BudgetBackgroundSchedulersLogFields.Rowguid field instance</summary>
		public static EntityField2 Rowguid
		{
			get { return (EntityField2)EntityFieldFactory.Create(BudgetBackgroundSchedulersLogFieldIndex.Rowguid);}
		}
	}
}
