/*
 * Carries an invoice save in one call. It holds the temporary header and detail lines, the row
 * GUIDs of detail lines to delete, schedule data, a multi-part edit flag, a document-copy invoice
 * id and recharge recovery documents.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using EvraTo.Contracts.DtoClasses;

namespace EvraTo.Contracts.Custom.Accounts
{
    [DataContract]
    public class SalesInvoiceSaveRequest
    {
        [DataMember]
        public InvoiceHeaderTemporaryMain InvoiceTemporaryHeader
        {
            get;set;
        }
        [DataMember]
        public List<InvoiceDetailTemporaryMain> InvoiceTemporaryDetail
        {
            get;set;
        }
        /// <summary>
        /// Lines to remove are named by row GUID strings, kept apart from the lines in
        /// InvoiceTemporaryDetail; the list has no initializer, so it is null unless the sender
        /// fills it.
        /// </summary>
        [DataMember]
        public List<string> InvoiceDetailLinesRowGuidToDelete
        {
            get;set;
        }
        [DataMember]
        public CreateScheduleRequest InvoiceScheduleDetail
        {
            get;set;
        }
        [DataMember]
        public bool IsMultiPartInvoiceEdited
        {
            get;set;
        }
        [DataMember]
        public string InvoiceIdDocumentCopy
        {
            get;set;
        }
        [DataMember]
        public List<RechargeRecoveryDocumentResponse> RechargeRecoveryDocuments
        {
            get;
            set;
        }
    }
}
