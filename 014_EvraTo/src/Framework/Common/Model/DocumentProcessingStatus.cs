/*
 * Lists the processing states of a received document: receipt, OCR and RPA steps, validation
 * failures, review and outcomes. The values are explicit from 0 to 11, and each EnumValueData key
 * is that number written as a string.
 */
using EvraTo.DataServices.Shared.DataAttributes;
using EvraTo.Framework.Common.DataServices;

namespace EvraTo.Framework.Common.Model
{
    public enum DocumentProcessingStatus
    {
        [EnumValueData(Name = "Received", KeyValue = "0")]
        Received = 0,
        [EnumValueData(Name = "OCR Processed", KeyValue = "1")]
        OCRProcessed = 1,
        [EnumValueData(Name = "RPA Processed", KeyValue = "2")]
        RPAProcessed = 2,
        [EnumValueData(Name = "Failed B2B Validation", KeyValue = "3")]
        FailedB2BValidation = 3,
        [EnumValueData(Name = "Failed Invoice Validation", KeyValue = "4")]
        FailedInvoiceValidation = 4,
        [EnumValueData(Name = "Under Review", KeyValue = "5")]
        UnderReview = 5,
        [EnumValueData(Name = "Invoice Created", KeyValue = "6")]
        InvoiceCreated = 6,
        [EnumValueData(Name = "Rejected", KeyValue = "7")]
        Rejected = 7,
        [EnumValueData(Name = "Approved", KeyValue = "8")]
        Approved = 8,
        [EnumValueData(Name = "Duplicate", KeyValue = "9")]
        Duplicate = 9,
        /// <summary>
        /// AwaitingReview and OnHold take 10 and 11, so sorting by value places them after
        /// Duplicate rather than beside UnderReview.
        /// </summary>
        [EnumValueData(Name = "Awaiting Review", KeyValue = "10")]
        AwaitingReview = 10,
        [EnumValueData(Name = "On Hold", KeyValue = "11")]
        OnHold = 11
    }
}
