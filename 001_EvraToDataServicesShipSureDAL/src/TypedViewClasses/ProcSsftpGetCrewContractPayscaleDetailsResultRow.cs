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
	/// <summary>Class for getting a typed view from the element stack ProcSsftp_GetCrewContractPayscaleDetails</summary>
	[Serializable]
	public class ProcSsftpGetCrewContractPayscaleDetailsResultRow
	{
		/// <summary>CTor</summary>
		public ProcSsftpGetCrewContractPayscaleDetailsResultRow()
		{
		}

		/// <summary>Gets / sets value of field 'ColNo'. </summary>
		public System.String ColNo { get; set; }

		/// <summary>Gets / sets value of field 'PsnCode'. </summary>
		public System.String PsnCode { get; set; }

		/// <summary>Gets / sets value of field 'PsnId'. </summary>
		public System.String PsnId { get; set; }

		/// <summary>Gets / sets value of field 'PswId'. </summary>
		public System.String PswId { get; set; }

		/// <summary>Gets / sets value of field 'Value'. </summary>
		public Nullable<System.Decimal> Value { get; set; }

		/// <summary>Gets / sets value of field 'WageEndDate'. </summary>
		public Nullable<System.DateTime> WageEndDate { get; set; }

		/// <summary>Gets / sets value of field 'WageStartDate'. </summary>
		public Nullable<System.DateTime> WageStartDate { get; set; }
	}
}
// __LLBLGENPRO_USER_CODE_REGION_START CodeEnd
// __LLBLGENPRO_USER_CODE_REGION_END
