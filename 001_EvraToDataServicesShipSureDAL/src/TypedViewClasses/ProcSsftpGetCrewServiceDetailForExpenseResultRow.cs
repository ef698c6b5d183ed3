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
	/// <summary>Class for getting a typed view from the element stack ProcSsftp_GetCrewServiceDetailForExpense</summary>
	[Serializable]
	public class ProcSsftpGetCrewServiceDetailForExpenseResultRow
	{
		/// <summary>CTor</summary>
		public ProcSsftpGetCrewServiceDetailForExpenseResultRow()
		{
		}

		/// <summary>Gets / sets value of field 'ContractCurrency'. </summary>
		public System.String ContractCurrency { get; set; }

		/// <summary>Gets / sets value of field 'CoyId'. </summary>
		public System.String CoyId { get; set; }

		/// <summary>Gets / sets value of field 'CrewServiceId'. </summary>
		public System.String CrewServiceId { get; set; }

		/// <summary>Gets / sets value of field 'MovementType'. </summary>
		public System.String MovementType { get; set; }

		/// <summary>Gets / sets value of field 'PCN'. </summary>
		public System.String Pcn { get; set; }

		/// <summary>Gets / sets value of field 'RankDescription'. </summary>
		public System.String RankDescription { get; set; }

		/// <summary>Gets / sets value of field 'RankId'. </summary>
		public System.String RankId { get; set; }

		/// <summary>Gets / sets value of field 'RankShortCode'. </summary>
		public System.String RankShortCode { get; set; }

		/// <summary>Gets / sets value of field 'ServiceEndDate'. </summary>
		public Nullable<System.DateTime> ServiceEndDate { get; set; }

		/// <summary>Gets / sets value of field 'ServiceStartDate'. </summary>
		public Nullable<System.DateTime> ServiceStartDate { get; set; }

		/// <summary>Gets / sets value of field 'ServiceType'. </summary>
		public Nullable<System.Int32> ServiceType { get; set; }

		/// <summary>Gets / sets value of field 'VesselId'. </summary>
		public System.String VesselId { get; set; }

		/// <summary>Gets / sets value of field 'VesselName'. </summary>
		public System.String VesselName { get; set; }
	}
}
// __LLBLGENPRO_USER_CODE_REGION_START CodeEnd
// __LLBLGENPRO_USER_CODE_REGION_END
