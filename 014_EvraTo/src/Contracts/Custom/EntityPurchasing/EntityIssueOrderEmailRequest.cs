using Newtonsoft.Json;
using System.Collections.Generic;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Purchasing;

namespace EvraTo.Contracts.Custom.EntityPurchasing
{
    /// <summary>
    /// Request for Generating env-confirm-order/env-issue-order/env-issue-order-email/env-issue-rfq/env-issue-rfq-email Email 
    /// </summary>
    public class EntityIssueOrderEmailRequest
    {
        /// <summary>
        /// Accounting Company ID - Hdr to generate an Email.
        /// </summary>
        public string AccountingCompanyId { get; set; }

        /// <summary>
        /// Order To Issue
        /// </summary>
        public string OrderNumber { get; set; }

        /// <summary>
        /// Email Cc recipients 
        /// </summary>
        public List<string> CcRecipients { get; set; }

        /// <summary>
        /// Include order notes to be sent.
        /// </summary>
        public bool IncludeOrderNotes { get; set; }

        /// <summary>
        /// Include supplier order notes to be sent.
        /// </summary>
        public bool IncludeSupplierOrderNotes { get; set; }

        /// <summary>
        /// Company type the order is delivered to; a string id, carried as received.
        /// </summary>
        public string DeliverToCompanyTypeId { get; set; }

        /// <summary>
        /// Serialised by enum member name rather than by number, so renaming a
        /// CommunicationEmailSource member changes the JSON this request accepts and produces.
        /// </summary>
        [JsonConverter(typeof(Newtonsoft.Json.Converters.StringEnumConverter))]
        public CommunicationEmailSource CommunicationType { get; set; }

        /// <summary>
        /// Include price or no price to be sent.
        /// </summary>
        public bool IsIncludePrice { get; set; }

        // To make difference between email and download, by default its false, only set for download.
        public bool IsFileDownload { get; set; }

        /// <summary>
        /// Sender address recorded for the issued e-mail; plain string, no format check here.
        /// </summary>
        public string IssuedByUserEmail { get; set; }

        /// <summary>
        /// Display name of the issuing user that goes with IssuedByUserEmail.
        /// </summary>
        public string IssuedByUserName { get; set; }

        /// <summary>
        /// If SupplierDetails is passed (create order) this list should be ignored as SupplierDetails -> DocumentIds should be used.
        /// </summary>
        public List<string> AttachmentDocumentIds { get; set; }

        /// <summary>
        /// When true, the agent is included in the e-mail; false by default, like every bool here.
        /// </summary>
        public bool IsIncludeAgentInEmail { get; set; }
    }
}
