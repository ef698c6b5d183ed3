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
	/// <summary>Class for getting a typed view from the element stack ProcSsftp_GetAvailablePayrollsByID</summary>
	[Serializable]
	public class ProcSsftpGetAvailablePayrollsByIdResultRow
	{
		/// <summary>CTor</summary>
		public ProcSsftpGetAvailablePayrollsByIdResultRow()
		{
		}

		/// <summary>Gets / sets value of field 'ClientName'. </summary>
		public System.String ClientName { get; set; }

		/// <summary>Gets / sets value of field 'Currency'. </summary>
		public System.String Currency { get; set; }

		/// <summary>Gets / sets value of field 'PayId'. </summary>
		public System.String PayId { get; set; }

		/// <summary>Gets / sets value of field 'PayName'. </summary>
		public System.String PayName { get; set; }

		/// <summary>Gets / sets value of field 'StatusDescription'. </summary>
		public System.String StatusDescription { get; set; }

		/// <summary>Gets / sets value of field 'StatusId'. </summary>
		public System.String StatusId { get; set; }
	}
}
// __LLBLGENPRO_USER_CODE_REGION_START CodeEnd
// __LLBLGENPRO_USER_CODE_REGION_END
