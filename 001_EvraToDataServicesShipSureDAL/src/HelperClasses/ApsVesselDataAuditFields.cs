using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity ApsVesselDataAuditEntity</summary>
	public class ApsVesselDataAuditFields
	{
		#region Class Property Declarations
		/// <summary>Gets a new instance of the EntityField2 object which will point to the ApsVesselDataAudit.AfoIdFundingOffice field</summary>
		public static EntityField2 AfoIdFundingOffice { get { return (EntityField2)EntityFieldFactory.Create(ApsVesselDataAuditFieldIndex.AfoIdFundingOffice);}}
		/// <summary>Gets a new instance of the EntityField2 object which will point to the ApsVesselDataAudit.AvdActive field</summary>
		public static EntityField2 AvdActive { get { return (EntityField2)EntityFieldFactory.Create(ApsVesselDataAuditFieldIndex.AvdActive);}}
		/// <summary>Gets a new instance of the EntityField2 object which will point to the ApsVesselDataAudit.AvdCancelled field</summary>
		public static EntityField2 AvdCancelled { get { return (EntityField2)EntityFieldFactory.Create(ApsVesselDataAuditFieldIndex.AvdCancelled);}}
		/// <summary>Gets a new instance of the EntityField2 object which will point to the ApsVesselDataAudit.AvdCreatedBy field</summary>
		public static EntityField2 AvdCreatedBy { get { return (EntityField2)EntityFieldFactory.Create(ApsVesselDataAuditFieldIndex.AvdCreatedBy);}}
		/// <summary>Gets a new instance of the EntityField2 object which will point to the ApsVesselDataAudit.AvdCreatedOn field</summary>
		public static EntityField2 AvdCreatedOn { get { return (EntityField2)EntityFieldFactory.Create(ApsVesselDataAuditFieldIndex.AvdCreatedOn);}}
		/// <summary>Gets a new instance of the EntityField2 object which will point to the ApsVesselDataAudit.AvdCrewDeptEmail field</summary>
		public static EntityField2 AvdCrewDeptEmail { get { return (EntityField2)EntityFieldFactory.Create(ApsVesselDataAuditFieldIndex.AvdCrewDeptEmail);}}
		/// <summary>Gets a new instance of the EntityField2 object which will point to the ApsVesselDataAudit.AvdDayOfMonthToEmailAllotmentList field</summary>
		public static EntityField2 AvdDayOfMonthToEmailAllotmentList { get { return (EntityField2)EntityFieldFactory.Create(ApsVesselDataAuditFieldIndex.AvdDayOfMonthToEmailAllotmentList);}}
		/// <summary>Gets a new instance of the EntityField2 object which will point to the ApsVesselDataAudit.AvdDestinationEmailForAllotmentList field</summary>
		public static EntityField2 AvdDestinationEmailForAllotmentList { get { return (EntityField2)EntityFieldFactory.Create(ApsVesselDataAuditFieldIndex.AvdDestinationEmailForAllotmentList);}}
		/// <summary>Gets a new instance of the EntityField2 object which will point to the ApsVesselDataAudit.AvdEmailForPayslip field</summary>
		public static EntityField2 AvdEmailForPayslip { get { return (EntityField2)EntityFieldFactory.Create(ApsVesselDataAuditFieldIndex.AvdEmailForPayslip);}}
		/// <summary>Gets a new instance of the EntityField2 object which will point to the ApsVesselDataAudit.AvdFundsRequestEmailRequired field</summary>
		public static EntityField2 AvdFundsRequestEmailRequired { get { return (EntityField2)EntityFieldFactory.Create(ApsVesselDataAuditFieldIndex.AvdFundsRequestEmailRequired);}}
		/// <summary>Gets a new instance of the EntityField2 object which will point to the ApsVesselDataAudit.AvdId field</summary>
		public static EntityField2 AvdId { get { return (EntityField2)EntityFieldFactory.Create(ApsVesselDataAuditFieldIndex.AvdId);}}
		/// <summary>Gets a new instance of the EntityField2 object which will point to the ApsVesselDataAudit.AvdRefundBankFee field</summary>
		public static EntityField2 AvdRefundBankFee { get { return (EntityField2)EntityFieldFactory.Create(ApsVesselDataAuditFieldIndex.AvdRefundBankFee);}}
		/// <summary>Gets a new instance of the EntityField2 object which will point to the ApsVesselDataAudit.AvdUpdatedBy field</summary>
		public static EntityField2 AvdUpdatedBy { get { return (EntityField2)EntityFieldFactory.Create(ApsVesselDataAuditFieldIndex.AvdUpdatedBy);}}
		/// <summary>Gets a new instance of the EntityField2 object which will point to the ApsVesselDataAudit.AvdUpdatedOn field</summary>
		public static EntityField2 AvdUpdatedOn { get { return (EntityField2)EntityFieldFactory.Create(ApsVesselDataAuditFieldIndex.AvdUpdatedOn);}}
		/// <summary>Gets a new instance of the EntityField2 object which will point to the ApsVesselDataAudit.AvdVesselImo field</summary>
		public static EntityField2 AvdVesselImo { get { return (EntityField2)EntityFieldFactory.Create(ApsVesselDataAuditFieldIndex.AvdVesselImo);}}
		/// <summary>Gets a new instance of the EntityField2 object which will point to the ApsVesselDataAudit.AvgIdVesselGroup field</summary>
		public static EntityField2 AvgIdVesselGroup { get { return (EntityField2)EntityFieldFactory.Create(ApsVesselDataAuditFieldIndex.AvgIdVesselGroup);}}
		/// <summary>Gets a new instance of the EntityField2 object which will point to the ApsVesselDataAudit.CurIdWageCurrency field</summary>
		public static EntityField2 CurIdWageCurrency { get { return (EntityField2)EntityFieldFactory.Create(ApsVesselDataAuditFieldIndex.CurIdWageCurrency);}}
		/// <summary>Gets a new instance of the EntityField2 object which will point to the ApsVesselDataAudit.rowguid field</summary>
		public static EntityField2 Rowguid { get { return (EntityField2)EntityFieldFactory.Create(ApsVesselDataAuditFieldIndex.Rowguid);}}
		/// <summary>Gets a new instance of the EntityField2 object which will point to the ApsVesselDataAudit.UpdateType field</summary>
		public static EntityField2 UpdateType { get { return (EntityField2)EntityFieldFactory.Create(ApsVesselDataAuditFieldIndex.UpdateType);}}
		/// <summary>Gets a new instance of the EntityField2 object which will point to the ApsVesselDataAudit.UpdateUTCDate field</summary>
		public static EntityField2 UpdateUtcdate { get { return (EntityField2)EntityFieldFactory.Create(ApsVesselDataAuditFieldIndex.UpdateUtcdate);}}
		/// <summary>Gets a new instance of the EntityField2 object which will point to the ApsVesselDataAudit.VesIdVessel field</summary>
		public static EntityField2 VesIdVessel { get { return (EntityField2)EntityFieldFactory.Create(ApsVesselDataAuditFieldIndex.VesIdVessel);}}
		#endregion
	}
}
