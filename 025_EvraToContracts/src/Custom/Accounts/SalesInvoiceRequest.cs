/*
 * Carries the filters for a sales invoice query: accounting company and customer ids, a status,
 * optional invoice-date and due-date ranges, and flags that ask for related data to be included.
 */
using System;
using System.Runtime.Serialization;
using EvraTo.DataServices.Shared.Enumerations.Accounts;

namespace EvraTo.Contracts.Custom.Accounts
{
    [DataContract]
    public class SalesInvoiceRequest
    {
        [DataMember]
        public string AccountingCompanyId
        {
            get;set;
        }
        [DataMember]
        public string CustomerId
        {
            get;set;
        }
        /// <summary>
        /// An enum from the shared enumerations; if the sender leaves it unset, it arrives as the
        /// enum's zero value.
        /// </summary>
        [DataMember]
        public SalesInvoiceStatus Status
        {
            get;set;
        }
        /// <summary>
        /// Each bound of both ranges is nullable on its own; nothing here requires both ends or
        /// checks that From comes before To.
        /// </summary>
        [DataMember]
        public DateTime? FromInvoiceDate
        {
            get;set;
        }
        [DataMember]
        public DateTime? ToInvoiceDate
        {
            get;set;
        }
        [DataMember]
        public DateTime? FromDueDate
        {
            get;set;
        }
        [DataMember]
        public DateTime? ToDueDate
        {
            get;set;
        }
        /// <summary>
        /// The Fetch flags are plain bools, so any flag the sender omits arrives as false.
        /// </summary>
        [DataMember]
        public bool FetchManagementType
        {
            get; set;
        }
        [DataMember]
        public bool FetchOwner
        {
            get; set;
        }
        [DataMember]
        public bool FetchResponsibleOffice
        {
            get; set;
        }
        [DataMember]
        public bool FetchVessel
        {
            get; set;
        }
        [DataMember]
        public bool FetchNotes
        {
            get; set;
        }
        [DataMember]
        public bool FetchIsMultiFlag
        {
            get; set;
        }
        /// <summary>
        /// GetCreditNote and FetchReversedByCreditNote are nullable, which gives them a third,
        /// unset state that the plain bool Fetch flags cannot express.
        /// </summary>
        [DataMember]
        public bool? GetCreditNote
        {
            get; set;
        }
        [DataMember]
        public bool FetchEffectiveClient { get; set; }
        [DataMember]
        public bool? FetchReversedByCreditNote
        {
            get; set;
        }
    }
}
