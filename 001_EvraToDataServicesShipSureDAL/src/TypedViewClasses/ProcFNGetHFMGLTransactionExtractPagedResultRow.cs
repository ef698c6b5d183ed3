using System;

namespace EvraTo.DataServices.ShipSure.DAL.TypedViewClasses
{
	/// <summary>Plain object to hold a row returned from Stored procedure ProcFNGetHFMGLTransactionExtractPagedResult</summary>
	[Serializable]
	public class ProcFNGetHFMGLTransactionExtractPagedResultRow
	{
		/// <summary>CTOR</summary>
		public ProcFNGetHFMGLTransactionExtractPagedResultRow()
		{
		}
		
		/// <summary>Property for column Account</summary>
		public string Account { get; set; }
		
		/// <summary>Property for column AccountDesc</summary>
		public string AccountDesc { get; set; }
		
		/// <summary>Property for column Aux7</summary>
		public string Aux7 { get; set; }
		
		/// <summary>Property for column Aux8</summary>
		public string Aux8 { get; set; }
		
		/// <summary>Property for column Aux9</summary>
		public string Aux9 { get; set; }
		
		/// <summary>Property for column BaseAmount</summary>
		public Nullable<Decimal> BaseAmount { get; set; }
		
		/// <summary>Property for column Company</summary>
		public string Company { get; set; }
		
		/// <summary>Property for column Currency</summary>
		public string Currency { get; set; }
		
		/// <summary>Property for column CurrencyAmount</summary>
		public Nullable<Decimal> CurrencyAmount { get; set; }
		
		/// <summary>Property for column Dept</summary>
		public string Dept { get; set; }
		
		/// <summary>Property for column Employee</summary>
		public string Employee { get; set; }
		
		/// <summary>Property for column Expense</summary>
		public string Expense { get; set; }
		
		/// <summary>Property for column GltText</summary>
		public string GltText { get; set; }
		
		/// <summary>Property for column GroupAux</summary>
		public string GroupAux { get; set; }
		
		/// <summary>Property for column HfmC1</summary>
		public string HfmC1 { get; set; }
		
		/// <summary>Property for column HfmC3</summary>
		public string HfmC3 { get; set; }
		
		/// <summary>Property for column JournalType</summary>
		public string JournalType { get; set; }
		
		/// <summary>Property for column Project</summary>
		public string Project { get; set; }
		
		/// <summary>Property for column TotalCount</summary>
		public Nullable<Int32> TotalCount { get; set; }

		/// <summary>Property for column TransDate</summary>
		public Nullable<DateTime> TransDate { get; set; }
		
		/// <summary>Property for column Vessel</summary>
		public string Vessel { get; set; }
		
		/// <summary>Property for column Voucher</summary>
		public string Voucher { get; set; }
	}
}
