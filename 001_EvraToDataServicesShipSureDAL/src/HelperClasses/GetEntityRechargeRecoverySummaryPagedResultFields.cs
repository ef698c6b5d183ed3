using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Information Class for 'GetEntityRechargeRecoverySummaryPagedResult'. Used with Dynamic Querying as projections. </summary>
	public class GetEntityRechargeRecoverySummaryPagedResultFields
	{
		/// <summary>RechargeRecoveryVesselName . </summary>
		public static EntityField2 RechargeRecoveryVesselName { get { return (EntityField2)EntityFieldFactory.Create(GetEntityRechargeRecoverySummaryPagedResultFieldIndex.RechargeRecoveryVesselName);}}
		/// <summary>RechargeRecoveryCompanyId . </summary>
		public static EntityField2 RechargeRecoveryCompanyId { get { return (EntityField2)EntityFieldFactory.Create(GetEntityRechargeRecoverySummaryPagedResultFieldIndex.RechargeRecoveryCompanyId);}}
		/// <summary>RechargeRecoveryCmpName . </summary>
		public static EntityField2 RechargeRecoveryCmpName { get { return (EntityField2)EntityFieldFactory.Create(GetEntityRechargeRecoverySummaryPagedResultFieldIndex.RechargeRecoveryCmpName);}}
		/// <summary>RechargeRecoveryCoyId . </summary>
		public static EntityField2 RechargeRecoveryCoyId { get { return (EntityField2)EntityFieldFactory.Create(GetEntityRechargeRecoverySummaryPagedResultFieldIndex.RechargeRecoveryCoyId);}}
		/// <summary>RechargeRecoveryDateEntered . </summary>
		public static EntityField2 RechargeRecoveryDateEntered { get { return (EntityField2)EntityFieldFactory.Create(GetEntityRechargeRecoverySummaryPagedResultFieldIndex.RechargeRecoveryDateEntered);}}
		/// <summary>RechargeRecoveryTotal . </summary>
		public static EntityField2 RechargeRecoveryTotal { get { return (EntityField2)EntityFieldFactory.Create(GetEntityRechargeRecoverySummaryPagedResultFieldIndex.RechargeRecoveryTotal);}}
		/// <summary>LineCount . </summary>
		public static EntityField2 LineCount { get { return (EntityField2)EntityFieldFactory.Create(GetEntityRechargeRecoverySummaryPagedResultFieldIndex.LineCount);}}
	}
}
