using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity ApsVesselDataEntity</summary>
	public class ApsVesselDataFields
	{
		#region Class Property Declarations
		/// <summary>Gets a new instance of the EntityField2 object which will point to the ApsVesselData.AfoIdFundingOffice field</summary>
		public static EntityField2 AfoIdFundingOffice { get { return (EntityField2)EntityFieldFactory.Create(ApsVesselDataFieldIndex.AfoIdFundingOffice);}}
		/// <summary>Gets a new instance of the EntityField2 object which will point to the ApsVesselData.AvdActive field</summary>
		public static EntityField2 AvdActive { get { return (EntityField2)EntityFieldFactory.Create(ApsVesselDataFieldIndex.AvdActive);}}
		/// <summary>Gets a new instance of the EntityField2 object which will point to the ApsVesselData.AvdCancelled field</summary>
		public static EntityField2 AvdCancelled { get { return (EntityField2)EntityFieldFactory.Create(ApsVesselDataFieldIndex.AvdCancelled);}}
		/// <summary>Gets a new instance of the EntityField2 object which will point to the ApsVesselData.AvdCreatedBy field</summary>
		public static EntityField2 AvdCreatedBy { get { return (EntityField2)EntityFieldFactory.Create(ApsVesselDataFieldIndex.AvdCreatedBy);}}
		/// <summary>Gets a new instance of the EntityField2 object which will point to the ApsVesselData.AvdCreatedOn field</summary>
		public static EntityField2 AvdCreatedOn { get { return (EntityField2)EntityFieldFactory.Create(ApsVesselDataFieldIndex.AvdCreatedOn);}}
		/// <summary>Gets a new instance of the EntityField2 object which will point to the ApsVesselData.AvdCrewDeptEmail field</summary>
		public static EntityField2 AvdCrewDeptEmail { get { return (EntityField2)EntityFieldFactory.Create(ApsVesselDataFieldIndex.AvdCrewDeptEmail);}}
		/// <summary>Gets a new instance of the EntityField2 object which will point to the ApsVesselData.AvdDayOfMonthToEmailAllotmentList field</summary>
		public static EntityField2 AvdDayOfMonthToEmailAllotmentList { get { return (EntityField2)EntityFieldFactory.Create(ApsVesselDataFieldIndex.AvdDayOfMonthToEmailAllotmentList);}}
		/// <summary>Gets a new instance of the EntityField2 object which will point to the ApsVesselData.AvdDestinationEmailForAllotmentList field</summary>
		public static EntityField2 AvdDestinationEmailForAllotmentList { get { return (EntityField2)EntityFieldFactory.Create(ApsVesselDataFieldIndex.AvdDestinationEmailForAllotmentList);}}
		/// <summary>Gets a new instance of the EntityField2 object which will point to the ApsVesselData.AvdEmailForPayslip field</summary>
		public static EntityField2 AvdEmailForPayslip { get { return (EntityField2)EntityFieldFactory.Create(ApsVesselDataFieldIndex.AvdEmailForPayslip);}}
		/// <summary>Gets a new instance of the EntityField2 object which will point to the ApsVesselData.AvdFundsRequestEmailRequired field</summary>
		public static EntityField2 AvdFundsRequestEmailRequired { get { return (EntityField2)EntityFieldFactory.Create(ApsVesselDataFieldIndex.AvdFundsRequestEmailRequired);}}
		/// <summary>Gets a new instance of the EntityField2 object which will point to the ApsVesselData.AvdId field</summary>
		public static EntityField2 AvdId { get { return (EntityField2)EntityFieldFactory.Create(ApsVesselDataFieldIndex.AvdId);}}
		/// <summary>Gets a new instance of the EntityField2 object which will point to the ApsVesselData.AvdRefundBankFee field</summary>
		public static EntityField2 AvdRefundBankFee { get { return (EntityField2)EntityFieldFactory.Create(ApsVesselDataFieldIndex.AvdRefundBankFee);}}
		/// <summary>Gets a new instance of the EntityField2 object which will point to the ApsVesselData.AvdRegisterWithPayroll field</summary>
		public static EntityField2 AvdRegisterWithPayroll { get { return (EntityField2)EntityFieldFactory.Create(ApsVesselDataFieldIndex.AvdRegisterWithPayroll);}}
		/// <summary>Gets a new instance of the EntityField2 object which will point to the ApsVesselData.AvdUpdatedBy field</summary>
		public static EntityField2 AvdUpdatedBy { get { return (EntityField2)EntityFieldFactory.Create(ApsVesselDataFieldIndex.AvdUpdatedBy);}}
		/// <summary>Gets a new instance of the EntityField2 object which will point to the ApsVesselData.AvdUpdatedOn field</summary>
		public static EntityField2 AvdUpdatedOn { get { return (EntityField2)EntityFieldFactory.Create(ApsVesselDataFieldIndex.AvdUpdatedOn);}}
		/// <summary>Gets a new instance of the EntityField2 object which will point to the ApsVesselData.AvdVesselImo field</summary>
		public static EntityField2 AvdVesselImo { get { return (EntityField2)EntityFieldFactory.Create(ApsVesselDataFieldIndex.AvdVesselImo);}}
		/// <summary>Gets a new instance of the EntityField2 object which will point to the ApsVesselData.AvgIdVesselGroup field</summary>
		public static EntityField2 AvgIdVesselGroup { get { return (EntityField2)EntityFieldFactory.Create(ApsVesselDataFieldIndex.AvgIdVesselGroup);}}
		/// <summary>Gets a new instance of the EntityField2 object which will point to the ApsVesselData.CurIdWageCurrency field</summary>
		public static EntityField2 CurIdWageCurrency { get { return (EntityField2)EntityFieldFactory.Create(ApsVesselDataFieldIndex.CurIdWageCurrency);}}
		/// <summary>Gets a new instance of the EntityField2 object which will point to the ApsVesselData.rowguid field</summary>
		public static EntityField2 Rowguid { get { return (EntityField2)EntityFieldFactory.Create(ApsVesselDataFieldIndex.Rowguid);}}
		/// <summary>Gets a new instance of the EntityField2 object which will point to the ApsVesselData.VesIdVessel field</summary>
		public static EntityField2 VesIdVessel { get { return (EntityField2)EntityFieldFactory.Create(ApsVesselDataFieldIndex.VesIdVessel);}}
		#endregion
	}
}
