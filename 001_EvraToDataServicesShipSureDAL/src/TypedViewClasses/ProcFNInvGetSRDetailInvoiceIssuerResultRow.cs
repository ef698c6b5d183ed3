using System;

namespace EvraTo.DataServices.ShipSure.DAL.TypedViewClasses
{
	/// <summary>Plain object to hold a row returned from Stored procedure ProcFNInvGetSRDetailInvoiceIssuerResult</summary>
	[Serializable]
	public class ProcFNInvGetSRDetailInvoiceIssuerResultRow
	{
		/// <summary>CTOR</summary>
		public ProcFNInvGetSRDetailInvoiceIssuerResultRow()
		{
		}

		/// <summary>Property for column ApAccId</summary>
		public string ApAccId { get; set; }
		
		/// <summary>Property for column ArAccId</summary>
		public string ArAccId { get; set; }
		
		/// <summary>Property for column Attribute</summary>
		public Int32 Attribute { get; set; }
		
		/// <summary>Property for column CurId</summary>
		public string CurId { get; set; }
		
		/// <summary>Property for column IndRank</summary>
		public string IndRank { get; set; }
		
		/// <summary>Property for column IsrId</summary>
		public string IsrId { get; set; }
		
		/// <summary>Property for column LineItemRate</summary>
		public Decimal LineItemRate { get; set; }
		
		/// <summary>Property for column LineItemRateMx</summary>
		public Decimal LineItemRateMx { get; set; }
		
		/// <summary>Property for column LineItemUom</summary>
		public string LineItemUom { get; set; }
		
		/// <summary>Property for column RcAccId</summary>
		public string RcAccId { get; set; }
	}
}
