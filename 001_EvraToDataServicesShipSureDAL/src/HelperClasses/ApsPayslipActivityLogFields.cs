using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity ApsPayslipActivityLogEntity</summary>
	public class ApsPayslipActivityLogFields
	{
		/// <summary>Creates a new ApsPayslipActivityLogEntity.AcaIdAllotment field instance</summary>
		public static EntityField2 AcaIdAllotment
		{
			// Fields here whose prefix differs from Apg, such as AcaIdAllotment, ApbIdBatch and
			// CrwId, are columns of this log that hold keys of other entities, so they are the
			// ones to join on.
			get { return (EntityField2)EntityFieldFactory.Create(ApsPayslipActivityLogFieldIndex.AcaIdAllotment); }
		}
		/// <summary>Creates a new ApsPayslipActivityLogEntity.AliIdPayslipActivity field instance</summary>
		public static EntityField2 AliIdPayslipActivity
		{
			// AliIdPayslipActivity and AliIdPayslipActivityStatus are separate columns; filtering
			// by status needs the second one, since the first holds the activity itself.
			get { return (EntityField2)EntityFieldFactory.Create(ApsPayslipActivityLogFieldIndex.AliIdPayslipActivity); }
		}
		/// <summary>Creates a new ApsPayslipActivityLogEntity.AliIdPayslipActivityStatus field instance</summary>
		public static EntityField2 AliIdPayslipActivityStatus
		{
			get { return (EntityField2)EntityFieldFactory.Create(ApsPayslipActivityLogFieldIndex.AliIdPayslipActivityStatus); }
		}
		/// <summary>Creates a new ApsPayslipActivityLogEntity.ApbIdBatch field instance</summary>
		public static EntityField2 ApbIdBatch
		{
			// ApbIdBatch matches ApsPayslipBatchFields.ApbId; joining the two means comparing the
			// fields returned by those two properties.
			get { return (EntityField2)EntityFieldFactory.Create(ApsPayslipActivityLogFieldIndex.ApbIdBatch); }
		}
		/// <summary>Creates a new ApsPayslipActivityLogEntity.ApgCreatedBy field instance</summary>
		public static EntityField2 ApgCreatedBy
		{
			get { return (EntityField2)EntityFieldFactory.Create(ApsPayslipActivityLogFieldIndex.ApgCreatedBy); }
		}
		/// <summary>Creates a new ApsPayslipActivityLogEntity.ApgCreatedOn field instance</summary>
		public static EntityField2 ApgCreatedOn
		{
			get { return (EntityField2)EntityFieldFactory.Create(ApsPayslipActivityLogFieldIndex.ApgCreatedOn); }
		}
		/// <summary>Creates a new ApsPayslipActivityLogEntity.ApgEmailId field instance</summary>
		public static EntityField2 ApgEmailId
		{
			// The factory builds only a field object; no database work happens until the field is
			// used in a query.
			get { return (EntityField2)EntityFieldFactory.Create(ApsPayslipActivityLogFieldIndex.ApgEmailId); }
		}
		/// <summary>Creates a new ApsPayslipActivityLogEntity.ApgErrorReason field instance</summary>
		public static EntityField2 ApgErrorReason
		{
			get { return (EntityField2)EntityFieldFactory.Create(ApsPayslipActivityLogFieldIndex.ApgErrorReason); }
		}
		/// <summary>Creates a new ApsPayslipActivityLogEntity.ApgId field instance</summary>
		public static EntityField2 ApgId
		{
			// ApgId is this entity's own id column; the other Id-named fields come from other
			// tables.
			get { return (EntityField2)EntityFieldFactory.Create(ApsPayslipActivityLogFieldIndex.ApgId); }
		}
		/// <summary>Creates a new ApsPayslipActivityLogEntity.ApgUpdatedBy field instance</summary>
		public static EntityField2 ApgUpdatedBy
		{
			get { return (EntityField2)EntityFieldFactory.Create(ApsPayslipActivityLogFieldIndex.ApgUpdatedBy); }
		}
		/// <summary>Creates a new ApsPayslipActivityLogEntity.ApgUpdatedOn field instance</summary>
		public static EntityField2 ApgUpdatedOn
		{
			get { return (EntityField2)EntityFieldFactory.Create(ApsPayslipActivityLogFieldIndex.ApgUpdatedOn); }
		}
		/// <summary>Creates a new ApsPayslipActivityLogEntity.AvpIdVesselPeriod field instance</summary>
		public static EntityField2 AvpIdVesselPeriod
		{
			// AvpIdVesselPeriod refers to a vessel period entity whose helper class is not in this
			// group of files.
			get { return (EntityField2)EntityFieldFactory.Create(ApsPayslipActivityLogFieldIndex.AvpIdVesselPeriod); }
		}
		/// <summary>Creates a new ApsPayslipActivityLogEntity.CrwId field instance</summary>
		public static EntityField2 CrwId
		{
			// The name CrwId carries no Apg prefix, so it is a key column from another table, like
			// ApbIdBatch.
			get { return (EntityField2)EntityFieldFactory.Create(ApsPayslipActivityLogFieldIndex.CrwId); }
		}
		/// <summary>Creates a new ApsPayslipActivityLogEntity.Rowguid field instance</summary>
		public static EntityField2 Rowguid
		{
			get { return (EntityField2)EntityFieldFactory.Create(ApsPayslipActivityLogFieldIndex.Rowguid); }
		}
	}
}
