using System;

namespace EvraTo.DataServices.ShipSure.DAL.TypedViewClasses
{
	/// <summary>Plain object to hold a row returned from Stored procedure ProcFNGetHFMFinancialDataPagedResult</summary>
	[Serializable]
	public class ProcFNGetHFMFinancialDataPagedResultRow
	{
		/// <summary>CTOR</summary>
		public ProcFNGetHFMFinancialDataPagedResultRow()
		{
		}
		
		/// <summary>Property for column Account</summary>
		public string Account { get; set; }
		
		/// <summary>Property for column Custom1</summary>
		public string Custom1 { get; set; }
		
		/// <summary>Property for column Custom3</summary>
		public string Custom3 { get; set; }
		
		/// <summary>Property for column DateAdded</summary>
		public Nullable<DateTime> DateAdded { get; set; }
		
		/// <summary>Property for column Entity</summary>
		public string Entity { get; set; }
		
		/// <summary>Property for column Id</summary>
		public Nullable<Int32> Id { get; set; }
		
		/// <summary>Property for column IpcPartner</summary>
		public string IpcPartner { get; set; }
		
		/// <summary>Property for column Period</summary>
		public string Period { get; set; }

		/// <summary>Property for column Scenario</summary>
		public string Scenario { get; set; }
		
		/// <summary>Property for column TotalCount</summary>
		public Nullable<Int32> TotalCount { get; set; }

		/// <summary>Property for column Value</summary>
		public Nullable<Decimal> Value { get; set; }

		/// <summary>Property for column Year</summary>
		public string Year { get; set; }
	}
}
