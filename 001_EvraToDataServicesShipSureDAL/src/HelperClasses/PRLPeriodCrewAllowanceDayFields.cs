using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;


namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity PRLPeriodCrewAllowanceDayEntity</summary>
	public class PRLPeriodCrewAllowanceDayFields
	{
		/// <summary>Creates a new PRLPeriodCrewAllowanceDayEntity.PadCancelled field instance</summary>
		public static EntityField2 PadCancelled { get { return (EntityField2)EntityFieldFactory.Create(PRLPeriodCrewAllowanceDayFieldIndex.PadCancelled); }}
		/// <summary>Creates a new PRLPeriodCrewAllowanceDayEntity.PadCreatedBy field instance</summary>
		public static EntityField2 PadCreatedBy { get { return (EntityField2)EntityFieldFactory.Create(PRLPeriodCrewAllowanceDayFieldIndex.PadCreatedBy); }}
		/// <summary>Creates a new PRLPeriodCrewAllowanceDayEntity.PadCreatedOn field instance</summary>
		public static EntityField2 PadCreatedOn { get { return (EntityField2)EntityFieldFactory.Create(PRLPeriodCrewAllowanceDayFieldIndex.PadCreatedOn); }}
		/// <summary>Creates a new PRLPeriodCrewAllowanceDayEntity.PadDays field instance</summary>
		public static EntityField2 PadDays { get { return (EntityField2)EntityFieldFactory.Create(PRLPeriodCrewAllowanceDayFieldIndex.PadDays); }}
		/// <summary>Creates a new PRLPeriodCrewAllowanceDayEntity.PadId field instance</summary>
		public static EntityField2 PadId { get { return (EntityField2)EntityFieldFactory.Create(PRLPeriodCrewAllowanceDayFieldIndex.PadId); }}
		/// <summary>Creates a new PRLPeriodCrewAllowanceDayEntity.PadUpdatedBy field instance</summary>
		public static EntityField2 PadUpdatedBy { get { return (EntityField2)EntityFieldFactory.Create(PRLPeriodCrewAllowanceDayFieldIndex.PadUpdatedBy); }}
		/// <summary>Creates a new PRLPeriodCrewAllowanceDayEntity.PadUpdatedOn field instance</summary>
		public static EntityField2 PadUpdatedOn { get { return (EntityField2)EntityFieldFactory.Create(PRLPeriodCrewAllowanceDayFieldIndex.PadUpdatedOn); }}
		/// <summary>Creates a new PRLPeriodCrewAllowanceDayEntity.PcdId field instance</summary>
		public static EntityField2 PcdId { get { return (EntityField2)EntityFieldFactory.Create(PRLPeriodCrewAllowanceDayFieldIndex.PcdId); }}
		/// <summary>Creates a new PRLPeriodCrewAllowanceDayEntity.PsnId field instance</summary>
		public static EntityField2 PsnId { get { return (EntityField2)EntityFieldFactory.Create(PRLPeriodCrewAllowanceDayFieldIndex.PsnId); }}
		/// <summary>Creates a new PRLPeriodCrewAllowanceDayEntity.Rowguid field instance</summary>
		public static EntityField2 Rowguid { get { return (EntityField2)EntityFieldFactory.Create(PRLPeriodCrewAllowanceDayFieldIndex.Rowguid); }}
	}
}
