namespace EvraTo.DataServices.ShipSure.DAL
{
	/// <summary>
	/// Enumeration which defines the field indexes of the query: MTSFileTransactionHistory_Projection.
	/// </summary>
	public enum MTSFileTransactionHistoryProjectionFieldIndex
	{
		/// <summary>
		/// TotalRecord is at 0 here, not at the end as in other projections.
		/// </summary>
		TotalRecord = 0,
		PostingEntity = 1,
		InvoiceNo = 2,
		InhId = 3,
		AccId = 4,
		Currency = 5,
		GltAmountOrig = 6,
		GltAmountBaseUsd = 7,
		Ttype = 8,
		Treference = 9,
		InhApcoy = 10,
		GltRecNo = 11,
		/// <summary>
		/// Twelve columns at indexes 0 to 11, giving 12.
		/// </summary>
		AmountOfFields = 12
	}
}
