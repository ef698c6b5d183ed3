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
	/// <summary>Class for getting a typed view from the element stack ProcSsftp_fnGetSelectForPayInvoices</summary>
	[Serializable]
	public class ProcSsftpFnGetSelectForPayInvoicesResultRow
	{
		/// <summary>CTor</summary>
		public ProcSsftpFnGetSelectForPayInvoicesResultRow()
		{
		}

		/// <summary>Gets / sets value of field 'AccountCount'. </summary>
		public Nullable<System.Int32> AccountCount { get; set; }

		/// <summary>Gets / sets value of field 'AccountId'. </summary>
		public System.String AccountId { get; set; }

		/// <summary>Gets / sets value of field 'AirCoy'. </summary>
		public System.String AirCoy { get; set; }

		/// <summary>Gets / sets value of field 'Appriority'. </summary>
		public System.Decimal Appriority { get; set; }

		/// <summary>Gets / sets value of field 'AstdisableRollback'. </summary>
		public Nullable<System.Boolean> AstdisableRollback { get; set; }

		/// <summary>Gets / sets value of field 'AstId'. </summary>
		public System.String AstId { get; set; }

		/// <summary>Gets / sets value of field 'AstOrigin'. </summary>
		public System.String AstOrigin { get; set; }

		/// <summary>Gets / sets value of field 'Bspamount'. </summary>
		public Nullable<System.Decimal> Bspamount { get; set; }

		/// <summary>Gets / sets value of field 'Bspref'. </summary>
		public System.String Bspref { get; set; }

		/// <summary>Gets / sets value of field 'CmpId'. </summary>
		public System.String CmpId { get; set; }

		/// <summary>Gets / sets value of field 'CmpName'. </summary>
		public System.String CmpName { get; set; }

		/// <summary>Gets / sets value of field 'CopCreditDays'. </summary>
		public Nullable<System.Int32> CopCreditDays { get; set; }

		/// <summary>Gets / sets value of field 'CoyId'. </summary>
		public System.String CoyId { get; set; }

		/// <summary>Gets / sets value of field 'CurId'. </summary>
		public System.String CurId { get; set; }

		/// <summary>Gets / sets value of field 'InhDatePaid'. </summary>
		public Nullable<System.DateTime> InhDatePaid { get; set; }

		/// <summary>Gets / sets value of field 'InhDatePost'. </summary>
		public Nullable<System.DateTime> InhDatePost { get; set; }

		/// <summary>Gets / sets value of field 'InhDateRec'. </summary>
		public Nullable<System.DateTime> InhDateRec { get; set; }

		/// <summary>Gets / sets value of field 'InhDateSupInv'. </summary>
		public Nullable<System.DateTime> InhDateSupInv { get; set; }

		/// <summary>Gets / sets value of field 'InhDateSupPay'. </summary>
		public Nullable<System.DateTime> InhDateSupPay { get; set; }

		/// <summary>Gets / sets value of field 'InhId'. </summary>
		public System.String InhId { get; set; }

		/// <summary>Gets / sets value of field 'InhIndid'. </summary>
		public System.String InhIndid { get; set; }

		/// <summary>Gets / sets value of field 'InhJournalType'. </summary>
		public System.String InhJournalType { get; set; }

		/// <summary>Gets / sets value of field 'InhOrder'. </summary>
		public System.String InhOrder { get; set; }

		/// <summary>Gets / sets value of field 'InhOrigin'. </summary>
		public System.String InhOrigin { get; set; }

		/// <summary>Gets / sets value of field 'InhSupInv'. </summary>
		public System.String InhSupInv { get; set; }

		/// <summary>Gets / sets value of field 'InhTotalBase'. </summary>
		public Nullable<System.Decimal> InhTotalBase { get; set; }

		/// <summary>Gets / sets value of field 'InhTotalCurr'. </summary>
		public Nullable<System.Decimal> InhTotalCurr { get; set; }

		/// <summary>Gets / sets value of field 'InhVoucher'. </summary>
		public System.String InhVoucher { get; set; }

		/// <summary>Gets / sets value of field 'JrnShortDesc'. </summary>
		public System.String JrnShortDesc { get; set; }

		/// <summary>Gets / sets value of field 'ProtasInvNum'. </summary>
		public System.String ProtasInvNum { get; set; }

		/// <summary>Gets / sets value of field 'SubPayGroup'. </summary>
		public System.String SubPayGroup { get; set; }

		/// <summary>Gets / sets value of field 'SupplierTypeValue'. </summary>
		public Nullable<System.Int32> SupplierTypeValue { get; set; }

		/// <summary>Gets / sets value of field 'TotalCount'. </summary>
		public Nullable<System.Int32> TotalCount { get; set; }

		/// <summary>Gets / sets value of field 'TravelDate'. </summary>
		public Nullable<System.DateTime> TravelDate { get; set; }

		/// <summary>Gets / sets value of field 'UsrDisplayName'. </summary>
		public System.String UsrDisplayName { get; set; }
	}
}
// __LLBLGENPRO_USER_CODE_REGION_START CodeEnd
// __LLBLGENPRO_USER_CODE_REGION_END
