/*
 * Describes one onboard account transaction. It holds its own id and an interlinked counterpart,
 * vessel, dates, account and transaction type, and amounts in input and account currency with the
 * exchange rate between them. It also holds port, supplier, crew member and rank, status, and
 * attached document ids.
 */
using EvraTo.DataServices.Shared.Enumerations.Vessel;
using System;
using System.Collections.Generic;

namespace EvraTo.Contracts.Custom.CrewOnBoard
{
    public class OBTransaction
    {
        public string ObaId { get; set; }
        public string InterlinkedTransactionObaId { get; set; }
        public string OahId { get; set; }
        public string VesselId { get; set; }
        public DateTime? TransactionDate { get; set; }
        public DateTime? CashAdvanceRequiredDate { get; set; }
        /// <summary>
        /// StringEnumConverter makes AccountType, and LinkedAccountType below, serialize as enum
        /// member names instead of integers.
        /// </summary>
        [Newtonsoft.Json.JsonConverter(typeof(Newtonsoft.Json.Converters.StringEnumConverter))]
        public OBAccountType AccountType { get; set; }
        public string TransactionTypeId { get; set; }
        public string PsnId { get; set; }
        public bool PaidInCash { get; set; }
        public string Remarks { get; set; }
        public string InputCurId { get; set; }
        /// <summary>
        /// InputCurAmount is nullable but AccountCurAmount below is a plain decimal, so an absent
        /// account amount arrives as 0.
        /// </summary>
        public decimal? InputCurAmount { get; set; }
        public string AccountCurId { get; set; }
        public string DependentAccountCurId { get; set; }
        public decimal AccountCurAmount { get; set; }
        public string PortId { get; set; }
        public string PortName { get; set; }
        public string SupplierId { get; set; }
        public string SupplierName { get; set; }
        public string CrewId { get; set; }
        public string CrewFirstName { get; set; }
        public string CrewSurname { get; set; }
        public string CrewMiddleName { get; set; }
        /// <summary>
        /// Nothing here computes AccountCurAmount from InputCurAmount and this rate, so all three
        /// travel as independently set values.
        /// </summary>
        public decimal? ExchangeRateInputToAccount { get; set; }
        public string TransactionStatusId { get; set; }
        public int? RecordNumber { get; set; }
        public string CountryCode { get; set; }
        /// <summary>
        /// DocumentId and DocumentIdList are independent: setting one does not fill the other, and
        /// the list is null until assigned. The interlinked pair below works the same way.
        /// </summary>
        public string DocumentId { get; set; }
        public List<string> DocumentIdList { get; set; }
        public string SetId { get; set; }
        public string InterlinkedDocumentId { get; set; }
        public List<string> InterlinkedDocumentIdList { get; set; }
        public string RankId { get; set; }
        public string RankDescription { get; set; }
        public string RankShortCode { get; set; }
        [Newtonsoft.Json.JsonConverter(typeof(Newtonsoft.Json.Converters.StringEnumConverter))]
        public LinkedAccountTypes LinkedAccountType { get; set; }
        public string TransactionTypeName { get; set; }
    }
}
