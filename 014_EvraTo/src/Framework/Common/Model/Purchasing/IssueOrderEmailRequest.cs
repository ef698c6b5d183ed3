/*
 * Request describing an order email: the order keys, CC recipients, content switches, the issuing
 * user, attachment document ids and a set of warehouse-receipt values. It only carries data and
 * sets no defaults, so its lists start as null and its flags start as false.
 */
using System;
using System.Collections.Generic;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.DataServices.Shared.Enumerations.Purchasing;
using EvraTo.DataServices.Shared.Enumerations.Common;


namespace EvraTo.Framework.Common.Model.Purchasing
{
	public partial class IssueOrderEmailRequest
	{
		public string AccountingCompanyId { get; set; }
		public string OrderNumber { get; set; }
		public List<string> CcRecipients { get; set; }
		public Boolean IncludeOrderNotes { get; set; }
		public Boolean IncludeSupplierOrderNotes { get; set; }
		public Boolean IsDispatchDirect { get; set; }
		public CompanyTypeEnum DeliverToCompanyType { get; set;}
		public CommunicationEmailSource CommunicationType { get; set;}

		public bool IsIncludePrice { get; set; }
		public bool IsFileDownload { get; set; }
		public string IssuedByUserEmail { get; set; }
        public string IssuedByUserName { get; set; }
		public List<string> AttachmentDocumentIds { get; set; }
		public bool IsIncludeAgentInEmail { get; set; }

		public bool IsWarehouseReceipt { get; set; }
		/// <summary>
		/// ReceivedDate, OrderWeight, OrderPieces and OrderCBM are nullable, so a value that is
		/// left out stays null rather than becoming zero.
		/// </summary>
		public DateTime? ReceivedDate { get; set; }
		public decimal? OrderWeight { get; set; }
		public int? OrderPieces { get; set; }
		public decimal? OrderCBM { get; set; }
		public string WarehouseId { get; set; }
		public PurchaseOrderStatus DeliveryType { get; set; }
		public List<string> PurchasingContacts { get; set; }
	}
}
