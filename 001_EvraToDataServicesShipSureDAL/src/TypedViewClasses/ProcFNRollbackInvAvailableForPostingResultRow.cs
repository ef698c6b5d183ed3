using System;

namespace EvraTo.DataServices.ShipSure.DAL.TypedViewClasses
{
	/// <summary>Plain object to hold a row returned from Stored procedure ProcFNRollbackInvAvailableForPostingResult</summary>
	[Serializable]
	public class ProcFNRollbackInvAvailableForPostingResultRow
	{
		/// <summary>CTOR</summary>
		public ProcFNRollbackInvAvailableForPostingResultRow()
		{
		}
		
		/// <summary>Property for column ErrorCode</summary>
		public Nullable<Int32> ErrorCode { get; set; }
		
		/// <summary>Property for column ErrorMessage</summary>
		public string ErrorMessage { get; set; }
		
		/// <summary>Property for column InhSupInv</summary>
		public string InhSupInv { get; set; }
		
		/// <summary>Property for column InhVessel</summary>
		public string InhVessel { get; set; }
		
		/// <summary>Property for column IsInvoiceFound</summary>
		public Nullable<Boolean> IsInvoiceFound { get; set; }
		
		/// <summary>Property for column ReturnType</summary>
		public string ReturnType { get; set; }
		
		/// <summary>Property for column UsrEmail</summary>
		public string UsrEmail { get; set; }
	}
}
