using System;

namespace EvraTo.DataServices.ShipSure.DAL.TypedViewClasses
{
	/// <summary>Plain object to hold a row returned from Stored procedure ProcFNGetEntityLedgerAccountBalanceListPagedResult</summary>
	[Serializable]
	public class ProcFNGetEntityLedgerAccountBalanceListPagedResultRow
	{
		/// <summary>CTOR</summary>
		public ProcFNGetEntityLedgerAccountBalanceListPagedResultRow()
		{
		}
		
		/// <summary>Property for column AccId</summary>
		public string AccId { get; set; }
		
		/// <summary>Property for column Aux7</summary>
		public Nullable<Int32> Aux7 { get; set; }
		
		/// <summary>Property for column Aux8</summary>
		public Nullable<Int32> Aux8 { get; set; }
		
		/// <summary>Property for column Aux9</summary>
		public Nullable<Int32> Aux9 { get; set; }
		
		/// <summary>Property for column ChdCurrType</summary>
		public string ChdCurrType { get; set; }
		
		/// <summary>Property for column ChdDesc</summary>
		public string ChdDesc { get; set; }
		
		/// <summary>Property for column ChdSeq</summary>
		public Nullable<Int32> ChdSeq { get; set; }
		
		/// <summary>Property for column ChdType</summary>
		public string ChdType { get; set; }
		
		/// <summary>Property for column CmhAccid</summary>
		public string CmhAccid { get; set; }
		
		/// <summary>Property for column CurId</summary>
		public string CurId { get; set; }
		
		/// <summary>Property for column Department</summary>
		public Nullable<Int32> Department { get; set; }
		
		/// <summary>Property for column Employee</summary>
		public Nullable<Int32> Employee { get; set; }
		
		/// <summary>Property for column Expense</summary>
		public Nullable<Int32> Expense { get; set; }

		/// <summary>Property for column GltAmountBase</summary>
		public Nullable<Decimal> GltAmountBase { get; set; }
		
		/// <summary>Property for column GltAmountBaseUsd</summary>
		public Nullable<Decimal> GltAmountBaseUsd { get; set; }
		
		/// <summary>Property for column GltAmountLocal</summary>
		public Nullable<Decimal> GltAmountLocal { get; set; }
		
		/// <summary>Property for column GltAmountOrig</summary>
		public Nullable<Decimal> GltAmountOrig { get; set; }
		
		/// <summary>Property for column GroupAux</summary>
		public Nullable<Int32> GroupAux { get; set; }
		
		/// <summary>Property for column Hfmc1</summary>
		public Nullable<Int32> Hfmc1 { get; set; }
		
		/// <summary>Property for column Hfmc3</summary>
		public Nullable<Int32> Hfmc3 { get; set; }
		
		/// <summary>Property for column Project</summary>
		public Nullable<Int32> Project { get; set; }
		
		/// <summary>Property for column TotalCount</summary>
		public Nullable<Int32> TotalCount { get; set; }
		
		/// <summary>Property for column Vessel</summary>
		public Nullable<Int32> Vessel { get; set; }
	}
}
