/*
 * Flat snapshot of one supplier response tied to an order by CoyId and OrdOrderNo, with
 * Rsp-prefixed dates, flags and costs, local and converted money totals, and nested Company and
 * Port details. It holds no logic, so nothing here keeps totals consistent with their parts.
 */
using System;

using EvraTo.DataServices.Shared.Enumerations.Purchasing;
using EvraTo.Framework.Common.Model.Marine.CertificateManager;

namespace EvraTo.Framework.Common.Model.Purchasing
{
    public class SupplierOrderInfoDetail
    {
	
        #region Properties

        /// <summary>
        /// Non-nullable decimal, so an unset amount reads as 0, unlike the nullable Rsp cost fields
        /// further down.
        /// </summary>
        public decimal BaseAmount { get; set; }
        public string CmpId { get; set; }
        public string CoyId { get; set; }
        public string CurId { get; set; }
        public string ItsId { get; set; }
        public string CustomUserId { get; set; }
        public decimal LocalFreight { get; set; }
        public string OrdOrderNo { get; set; }
        public string PrtId { get; set; }
        public DateTime? RspAckNotesDate { get; set; }
        /// <summary>
        /// Stored as a byte rather than a bool; unset reads as 0. RspEnquired uses the same form,
        /// while RspIsLinked and RspIsPreferred are nullable bytes.
        /// </summary>
        public byte RspAuthorised { get; set; }
        public string RspAuthorisedBy { get; set; }
        public string RspComments { get; set; }
        /// <summary>
        /// These Rsp date fields are nullable, so null means no date was set.
        /// </summary>
        public DateTime? RspDateEnqReceived { get; set; }
        public DateTime? RspDateEnqResp { get; set; }
        public DateTime? RspDateEnqSent { get; set; }
        public DateTime? RspDateEnquiryChased { get; set; }
        public DateTime? RspDateFreightChased { get; set; }
        public DateTime? RspDateInvoiceChased { get; set; }
        public DateTime? RspDateOrderChased { get; set; }
        public DateTime? RspDateOrdered { get; set; }
        public decimal? RspDiscount { get; set; }
        public byte RspEnquired { get; set; }
        public int? RspExpired { get; set; }
        public int? RspExWorks { get; set; }
        public string RspExWorksCountry { get; set; }
        public string RspExWorksLoc { get; set; }
        /// <summary>
        /// Nullable, unlike LocalFreight and ConvertedFreight, so null here differs from a cost of
        /// zero.
        /// </summary>
        public decimal? RspFreightCost { get; set; }
        public int? RspFull { get; set; }
        public bool? RspHazard { get; set; }
        public string RspId { get; set; }
        public byte? RspIsLinked { get; set; }
        public byte? RspIsPreferred { get; set; }
        public bool? RspIsProformaRequested { get; set; }
        public bool? RspMarketPlace { get; set; }
        public string RspNotes { get; set; }
        public int? RspOrderDeleted { get; set; }
        public int? RspOrdered { get; set; }
        public string RspOrderedBy { get; set; }
        public DateTime? RspOrderValidTill { get; set; }
        public decimal? RspPackagingCost { get; set; }
        public string RspPreferredReason { get; set; }
        public string RspQuality { get; set; }
        public string RspReference { get; set; }
        public byte? RspSendMail { get; set; }
        public int? RspSolcount { get; set; }
        /// <summary>
        /// Nullable enum: null means no status was given, distinct from any PurchaseOrderStatus
        /// member.
        /// </summary>
        public PurchaseOrderStatus? RspStatus { get; set; }
        public decimal? RspTotalCost { get; set; }
        public string RspUpdatedBy { get; set; }
        /// <summary>
        /// Non-nullable, so an unset value reads as DateTime.MinValue rather than null.
        /// </summary>
        public DateTime RspUpdatedOn { get; set; }
        public string SptId { get; set; }
        public string SqtId { get; set; }
        /// <summary>
        /// VesselCurrency is a separate string from CurId above; the Converted fields sit alongside
        /// the Local ones without any code here linking them.
        /// </summary>
        public string VesselCurrency { get; set; }
        public decimal ConvertedFreight { get; set; }
        public decimal ConvertedPackaging { get; set; }
        public decimal LocalTotal { get; set; }
        public decimal LocalTotalWithDiscount { get; set; }
        public decimal ConvertedTotalWithDiscount { get; set; }
        /// <summary>
        /// Nested details, null unless the filler sets them.
        /// </summary>
        public CompanyInfoDetail Company { get; set; }
        public PortDetails Port { get; set; }

        #endregion

    }
}
