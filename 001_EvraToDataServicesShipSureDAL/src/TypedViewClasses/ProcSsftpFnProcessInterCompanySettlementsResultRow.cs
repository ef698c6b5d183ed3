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
	/// <summary>Class for getting a typed view from the element stack ProcSsftp_fnProcessInterCompanySettlements</summary>
	[Serializable]
	public class ProcSsftpFnProcessInterCompanySettlementsResultRow
	{
		/// <summary>CTor</summary>
		public ProcSsftpFnProcessInterCompanySettlementsResultRow()
		{
		}

		/// <summary>Gets / sets value of field 'AutoVoucherGltids'. </summary>
		public System.String AutoVoucherGltids { get; set; }

		/// <summary>Gets / sets value of field 'CmpId'. </summary>
		public System.String CmpId { get; set; }

		/// <summary>Gets / sets value of field 'CmpName'. </summary>
		public System.String CmpName { get; set; }

		/// <summary>Gets / sets value of field 'CoyId'. </summary>
		public System.String CoyId { get; set; }

		/// <summary>Gets / sets value of field 'ErrorMsg'. </summary>
		public System.String ErrorMsg { get; set; }
	}
}
// __LLBLGENPRO_USER_CODE_REGION_START CodeEnd
// __LLBLGENPRO_USER_CODE_REGION_END
