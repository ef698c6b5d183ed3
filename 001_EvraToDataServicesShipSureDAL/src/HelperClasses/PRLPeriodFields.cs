using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;


namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity PRLPeriodEntity</summary>
	public class PRLPeriodFields
	{
		/// <summary>Creates a new PRLPeriodEntity.AvpId field instance</summary>
		public static EntityField2 AvpId { get { return (EntityField2)EntityFieldFactory.Create(PRLPeriodFieldIndex.AvpId); }}
		/// <summary>Creates a new PRLPeriodEntity.CliId field instance</summary>
		public static EntityField2 CliId { get { return (EntityField2)EntityFieldFactory.Create(PRLPeriodFieldIndex.CliId); }}
		/// <summary>Creates a new PRLPeriodEntity.CurId field instance</summary>
		public static EntityField2 CurId { get { return (EntityField2)EntityFieldFactory.Create(PRLPeriodFieldIndex.CurId); }}
		/// <summary>Creates a new PRLPeriodEntity.PalIdStatus field instance</summary>
		public static EntityField2 PalIdStatus { get { return (EntityField2)EntityFieldFactory.Create(PRLPeriodFieldIndex.PalIdStatus); }}
		/// <summary>Creates a new PRLPeriodEntity.PayAllotmentCompletedOn field instance</summary>
		public static EntityField2 PayAllotmentCompletedOn { get { return (EntityField2)EntityFieldFactory.Create(PRLPeriodFieldIndex.PayAllotmentCompletedOn); }}
		/// <summary>Creates a new PRLPeriodEntity.PayCreatedBy field instance</summary>
		public static EntityField2 PayCreatedBy { get { return (EntityField2)EntityFieldFactory.Create(PRLPeriodFieldIndex.PayCreatedBy); }}
		/// <summary>Creates a new PRLPeriodEntity.PayCreatedOn field instance</summary>
		public static EntityField2 PayCreatedOn { get { return (EntityField2)EntityFieldFactory.Create(PRLPeriodFieldIndex.PayCreatedOn); }}
		/// <summary>Creates a new PRLPeriodEntity.PayCurrentDay field instance</summary>
		public static EntityField2 PayCurrentDay { get { return (EntityField2)EntityFieldFactory.Create(PRLPeriodFieldIndex.PayCurrentDay); }}
		/// <summary>Creates a new PRLPeriodEntity.PayCurrentMonth field instance</summary>
		public static EntityField2 PayCurrentMonth { get { return (EntityField2)EntityFieldFactory.Create(PRLPeriodFieldIndex.PayCurrentMonth); }}
		/// <summary>Creates a new PRLPeriodEntity.PayCurrentWeek field instance</summary>
		public static EntityField2 PayCurrentWeek { get { return (EntityField2)EntityFieldFactory.Create(PRLPeriodFieldIndex.PayCurrentWeek); }}
		/// <summary>Creates a new PRLPeriodEntity.PayCurrentYear field instance</summary>
		public static EntityField2 PayCurrentYear { get { return (EntityField2)EntityFieldFactory.Create(PRLPeriodFieldIndex.PayCurrentYear); }}
		/// <summary>Creates a new PRLPeriodEntity.PayDays field instance</summary>
		public static EntityField2 PayDays { get { return (EntityField2)EntityFieldFactory.Create(PRLPeriodFieldIndex.PayDays); }}
		/// <summary>Creates a new PRLPeriodEntity.PayId field instance</summary>
		public static EntityField2 PayId { get { return (EntityField2)EntityFieldFactory.Create(PRLPeriodFieldIndex.PayId); }}
		/// <summary>Creates a new PRLPeriodEntity.PayMasterId field instance</summary>
		public static EntityField2 PayMasterId { get { return (EntityField2)EntityFieldFactory.Create(PRLPeriodFieldIndex.PayMasterId); }}
		/// <summary>Creates a new PRLPeriodEntity.PayName field instance</summary>
		public static EntityField2 PayName { get { return (EntityField2)EntityFieldFactory.Create(PRLPeriodFieldIndex.PayName); }}
		/// <summary>Creates a new PRLPeriodEntity.PayPayDate field instance</summary>
		public static EntityField2 PayPayDate { get { return (EntityField2)EntityFieldFactory.Create(PRLPeriodFieldIndex.PayPayDate); }}
		/// <summary>Creates a new PRLPeriodEntity.PayPayslipPassword field instance</summary>
		public static EntityField2 PayPayslipPassword { get { return (EntityField2)EntityFieldFactory.Create(PRLPeriodFieldIndex.PayPayslipPassword); }}
		/// <summary>Creates a new PRLPeriodEntity.PayPeriodEndDate field instance</summary>
		public static EntityField2 PayPeriodEndDate { get { return (EntityField2)EntityFieldFactory.Create(PRLPeriodFieldIndex.PayPeriodEndDate); }}
		/// <summary>Creates a new PRLPeriodEntity.PayPeriodStartDate field instance</summary>
		public static EntityField2 PayPeriodStartDate { get { return (EntityField2)EntityFieldFactory.Create(PRLPeriodFieldIndex.PayPeriodStartDate); }}
		/// <summary>Creates a new PRLPeriodEntity.PayPortageSignedOn field instance</summary>
		public static EntityField2 PayPortageSignedOn { get { return (EntityField2)EntityFieldFactory.Create(PRLPeriodFieldIndex.PayPortageSignedOn); }}
		/// <summary>Creates a new PRLPeriodEntity.PayProcessStage field instance</summary>
		public static EntityField2 PayProcessStage { get { return (EntityField2)EntityFieldFactory.Create(PRLPeriodFieldIndex.PayProcessStage); }}
		/// <summary>Creates a new PRLPeriodEntity.PayUpdatedBy field instance</summary>
		public static EntityField2 PayUpdatedBy { get { return (EntityField2)EntityFieldFactory.Create(PRLPeriodFieldIndex.PayUpdatedBy); }}
		/// <summary>Creates a new PRLPeriodEntity.PayUpdatedOn field instance</summary>
		public static EntityField2 PayUpdatedOn { get { return (EntityField2)EntityFieldFactory.Create(PRLPeriodFieldIndex.PayUpdatedOn); }}
		/// <summary>Creates a new PRLPeriodEntity.PpqId field instance</summary>
		public static EntityField2 PpqId { get { return (EntityField2)EntityFieldFactory.Create(PRLPeriodFieldIndex.PpqId); }}
		/// <summary>Creates a new PRLPeriodEntity.PrsId field instance</summary>
		public static EntityField2 PrsId { get { return (EntityField2)EntityFieldFactory.Create(PRLPeriodFieldIndex.PrsId); }}
		/// <summary>Creates a new PRLPeriodEntity.Rowguid field instance</summary>
		public static EntityField2 Rowguid { get { return (EntityField2)EntityFieldFactory.Create(PRLPeriodFieldIndex.Rowguid); }}
	}
}
