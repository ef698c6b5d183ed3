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
	/// <summary>Class for getting a typed view from the element stack ProcSsftp_fnGetPFAgentsOutstandingBal</summary>
	[Serializable]
	public class ProcSsftpFnGetPfagentsOutstandingBalResultRow
	{
		/// <summary>CTor</summary>
		public ProcSsftpFnGetPfagentsOutstandingBalResultRow()
		{
		}

		/// <summary>Gets / sets value of field 'Agent'. </summary>
		public System.String Agent { get; set; }

		/// <summary>Gets / sets value of field 'Amount'. </summary>
		public Nullable<decimal> Amount { get; set; }

		/// <summary>Gets / sets value of field 'BaseAmount'. </summary>
		public Nullable<decimal> BaseAmount { get; set; }

		/// <summary>Gets / sets value of field 'CoyId'. </summary>
		public System.String CoyId { get; set; }

		/// <summary>Gets / sets value of field 'Currency'. </summary>
		public System.String Currency { get; set; }

		/// <summary>Gets / sets value of field 'ItemType'. </summary>
		public System.String ItemType { get; set; }

		/// <summary>Gets / sets value of field 'PostingDate'. </summary>
		public Nullable<System.DateTime> PostingDate { get; set; }

		/// <summary>Gets / sets value of field 'SupplierDate'. </summary>
		public Nullable<System.DateTime> SupplierDate { get; set; }

		/// <summary>Gets / sets value of field 'VesselName'. </summary>
		public System.String VesselName { get; set; }

		/// <summary>Gets / sets value of field 'VoucherNumber'. </summary>
		public System.String VoucherNumber { get; set; }

		/// <summary>Gets / sets value of field 'Voyage'. </summary>
		public System.String Voyage { get; set; }
	}
}
// __LLBLGENPRO_USER_CODE_REGION_START CodeEnd
// __LLBLGENPRO_USER_CODE_REGION_END
