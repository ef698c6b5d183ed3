using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;


namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity PRLPeriodCrewAllowanceDetailEntity</summary>
	public class PRLPeriodCrewAllowanceDetailFields
	{
		/// <summary>Creates a new PRLPeriodCrewAllowanceDetailEntity.CrwId field instance</summary>
		public static EntityField2 CrwId { get { return (EntityField2)EntityFieldFactory.Create(PRLPeriodCrewAllowanceDetailFieldIndex.CrwId); }}
		/// <summary>Creates a new PRLPeriodCrewAllowanceDetailEntity.PalIdStatus field instance</summary>
		public static EntityField2 PalIdStatus { get { return (EntityField2)EntityFieldFactory.Create(PRLPeriodCrewAllowanceDetailFieldIndex.PalIdStatus); }}
		/// <summary>Creates a new PRLPeriodCrewAllowanceDetailEntity.PayId field instance</summary>
		public static EntityField2 PayId { get { return (EntityField2)EntityFieldFactory.Create(PRLPeriodCrewAllowanceDetailFieldIndex.PayId); }}
		/// <summary>Creates a new PRLPeriodCrewAllowanceDetailEntity.PcdAllowanceDays field instance</summary>
		public static EntityField2 PcdAllowanceDays { get { return (EntityField2)EntityFieldFactory.Create(PRLPeriodCrewAllowanceDetailFieldIndex.PcdAllowanceDays); }}
		/// <summary>Creates a new PRLPeriodCrewAllowanceDetailEntity.PcdCancelled field instance</summary>
		public static EntityField2 PcdCancelled { get { return (EntityField2)EntityFieldFactory.Create(PRLPeriodCrewAllowanceDetailFieldIndex.PcdCancelled); }}
		/// <summary>Creates a new PRLPeriodCrewAllowanceDetailEntity.PcdCreatedBy field instance</summary>
		public static EntityField2 PcdCreatedBy { get { return (EntityField2)EntityFieldFactory.Create(PRLPeriodCrewAllowanceDetailFieldIndex.PcdCreatedBy); }}
		/// <summary>Creates a new PRLPeriodCrewAllowanceDetailEntity.PcdCreatedOn field instance</summary>
		public static EntityField2 PcdCreatedOn { get { return (EntityField2)EntityFieldFactory.Create(PRLPeriodCrewAllowanceDetailFieldIndex.PcdCreatedOn); }}
		/// <summary>Creates a new PRLPeriodCrewAllowanceDetailEntity.PcdId field instance</summary>
		public static EntityField2 PcdId { get { return (EntityField2)EntityFieldFactory.Create(PRLPeriodCrewAllowanceDetailFieldIndex.PcdId); }}
		/// <summary>Creates a new PRLPeriodCrewAllowanceDetailEntity.PcdRemarks field instance</summary>
		public static EntityField2 PcdRemarks { get { return (EntityField2)EntityFieldFactory.Create(PRLPeriodCrewAllowanceDetailFieldIndex.PcdRemarks); }}
		/// <summary>Creates a new PRLPeriodCrewAllowanceDetailEntity.PcdUpdatedBy field instance</summary>
		public static EntityField2 PcdUpdatedBy { get { return (EntityField2)EntityFieldFactory.Create(PRLPeriodCrewAllowanceDetailFieldIndex.PcdUpdatedBy); }}
		/// <summary>Creates a new PRLPeriodCrewAllowanceDetailEntity.PcdUpdatedOn field instance</summary>
		public static EntityField2 PcdUpdatedOn { get { return (EntityField2)EntityFieldFactory.Create(PRLPeriodCrewAllowanceDetailFieldIndex.PcdUpdatedOn);}}
		/// <summary>Creates a new PRLPeriodCrewAllowanceDetailEntity.PpcId field instance</summary>
		public static EntityField2 PpcId { get { return (EntityField2)EntityFieldFactory.Create(PRLPeriodCrewAllowanceDetailFieldIndex.PpcId); }}
		/// <summary>Creates a new PRLPeriodCrewAllowanceDetailEntity.PtsId field instance</summary>
		public static EntityField2 PtsId { get { return (EntityField2)EntityFieldFactory.Create(PRLPeriodCrewAllowanceDetailFieldIndex.PtsId); }}
		/// <summary>Creates a new PRLPeriodCrewAllowanceDetailEntity.RnkId field instance</summary>
		public static EntityField2 RnkId { get { return (EntityField2)EntityFieldFactory.Create(PRLPeriodCrewAllowanceDetailFieldIndex.RnkId); }}
		/// <summary>Creates a new PRLPeriodCrewAllowanceDetailEntity.Rowguid field instance</summary>
		public static EntityField2 Rowguid { get { return (EntityField2)EntityFieldFactory.Create(PRLPeriodCrewAllowanceDetailFieldIndex.Rowguid); }}
		/// <summary>Creates a new PRLPeriodCrewAllowanceDetailEntity.SetId field instance</summary>
		public static EntityField2 SetId { get { return (EntityField2)EntityFieldFactory.Create(PRLPeriodCrewAllowanceDetailFieldIndex.SetId); }}
		/// <summary>Creates a new PRLPeriodCrewAllowanceDetailEntity.VesId field instance</summary>
		public static EntityField2 VesId { get { return (EntityField2)EntityFieldFactory.Create(PRLPeriodCrewAllowanceDetailFieldIndex.VesId); }}
	}
}
