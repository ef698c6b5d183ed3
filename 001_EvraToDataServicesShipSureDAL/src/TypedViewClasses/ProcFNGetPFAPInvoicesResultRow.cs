using System;

namespace EvraTo.DataServices.ShipSure.DAL.TypedViewClasses
{
	/// <summary>Plain object to hold a row returned from Stored procedure ProcFNGetPFAPInvoicesResult</summary>
	[Serializable]
	public class ProcFNGetPFAPInvoicesResultRow
	{
		/// <summary>CTOR</summary>
		public ProcFNGetPFAPInvoicesResultRow()
		{
		}
		
		/// <summary>Property for column AccId</summary>
		public string AccId { get; set; }
		
		/// <summary>Property for column AstOrigin</summary>
		public string AstOrigin { get; set; }
		
		/// <summary>Property for column CmpId</summary>
		public string CmpId { get; set; }
		
		/// <summary>Property for column CmpName</summary>
		public string CmpName { get; set; }
		
		/// <summary>Property for column CountAccId</summary>
		public Nullable<Int32> CountAccId { get; set; }
		
		/// <summary>Property for column CoyCurr</summary>
		public string CoyCurr { get; set; }
		
		/// <summary>Property for column CoyId</summary>
		public string CoyId { get; set; }
		
		/// <summary>Property for column CurId</summary>
		public string CurId { get; set; }
		
		/// <summary>Property for column GelErrDesc</summary>
		public string GelErrDesc { get; set; }
		
		/// <summary>Property for column InhDateRec</summary>
		public Nullable<DateTime> InhDateRec { get; set; }
		
		/// <summary>Property for column InhDloyVoucher</summary>
		public string InhDloyVoucher { get; set; }
		
		/// <summary>Property for column InhIndid</summary>
		public string InhIndid { get; set; }
		
		/// <summary>Property for column InhOrigin</summary>
		public string InhOrigin { get; set; }
		
		/// <summary>Property for column InhSupInv</summary>
		public string InhSupInv { get; set; }
		
		/// <summary>Property for column InhTotalBase</summary>
		public Nullable<Decimal> InhTotalBase { get; set; }
		
		/// <summary>Property for column InhTotalCurr</summary>
		public Nullable<Decimal> InhTotalCurr { get; set; }
		
		/// <summary>Property for column InhVoucher</summary>
		public string InhVoucher { get; set; }
		
		/// <summary>Property for column InhVoycode</summary>
		public string InhVoycode { get; set; }
		
		/// <summary>Property for column UsrDisplayName</summary>
		public string UsrDisplayName { get; set; }
		
		/// <summary>Property for column VesselName</summary>
		public string VesselName { get; set; }
	}
}
