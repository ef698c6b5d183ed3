using System;
using System.Linq;
using System.Linq.Expressions;
using SD.LLBLGen.Pro.ORMSupportClasses;
using SD.LLBLGen.Pro.QuerySpec;
using EvraTo.DataServices.ShipSure.DAL;
// __LLBLGENPRO_USER_CODE_REGION_START AdditionalNamespaces
		using EvraTo.DataServices.Shared;
// __LLBLGENPRO_USER_CODE_REGION_END

namespace EvraTo.DataServices.ShipSure.DAL.TypedViewClasses
{
	/// <summary>Class for getting a typed view from the element stack ProcSsftp_fnGetEntityRechargeRecoverySummaryPaged</summary>
	[Serializable]
	public class ProcSsftpFnGetEntityRechargeRecoverySummaryPagedResultRow
	{
		/// <summary>CTor</summary>
		public ProcSsftpFnGetEntityRechargeRecoverySummaryPagedResultRow()
		{
		}

		/// <summary>Gets / sets value of field 'LineCount'. </summary>
		public Nullable<System.Int32> LineCount { get; set; }

		/// <summary>Gets / sets value of field 'RechargeCode'. </summary>
		public System.String RechargeCode { get; set; }

		/// <summary>Gets / sets value of field 'RechargeRecoveryCmpName'. </summary>
		public System.String RechargeRecoveryCmpName { get; set; }

		/// <summary>Gets / sets value of field 'RechargeRecoveryCoyId'. </summary>
		public System.String RechargeRecoveryCoyId { get; set; }

		/// <summary>Gets / sets value of field 'RechargeRecoveryDateEntered'. </summary>
		public Nullable<System.DateTime> RechargeRecoveryDateEntered { get; set; }

		/// <summary>Gets / sets value of field 'RechargeRecoveryTotal'. </summary>
		public Nullable<decimal> RechargeRecoveryTotal { get; set; }

		/// <summary>Gets / sets value of field 'RechargeRecoveryVesselName'. </summary>
		public System.String RechargeRecoveryVesselName { get; set; }
	}
}
// __LLBLGENPRO_USER_CODE_REGION_START CodeEnd
// __LLBLGENPRO_USER_CODE_REGION_END
