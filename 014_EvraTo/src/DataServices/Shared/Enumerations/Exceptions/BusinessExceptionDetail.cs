/*
 * Lists business-rule failures, each with a message text (Name) and a code (KeyValue) equal to its
 * member name. EnumsHelper.GetErrorMessageFromValue returns the Name, and GetKeyValue returns the
 * code. Members are numbered from zero in declaration order.
 */
using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.DataServices.Shared.Enumerations.Exceptions
{
    /// <summary>
    /// The Business Exception Detail.
    /// </summary>
    public enum BusinessExceptionDetail
    {
        /// <summary>
        /// OnlyOrderRequisitionCanBeRollback has the value 0, so default(BusinessExceptionDetail)
        /// is this member.
        /// </summary>
        [EnumValueData(Name = "Only Order Requisition Can Be Rollback", KeyValue = "OnlyOrderRequisitionCanBeRollback")]
        OnlyOrderRequisitionCanBeRollback,

        [EnumValueData(Name = "Entity Order Not Allow To Rollback", KeyValue = "EntityOrderNotAllowToRollback")]
        EntityOrderNotAllowToRollback,

        [EnumValueData(Name = "BE Account Updated For Po Rollback", KeyValue = "BEAccountUpdatedForPoRollback")]
        BEAccountUpdatedForPoRollback,

        [EnumValueData(Name = "BE Ancillary Items In Process For Po Rollback", KeyValue = "BEAncillaryItemsInProcessForPoRollback")]
        BEAncillaryItemsInProcessForPoRollback,

        [EnumValueData(Name = "BE Invoice Not Deleted For Order", KeyValue = "BEInvoiceNotDeletedForOrder")]
        BEInvoiceNotDeletedForOrder,

        [EnumValueData(Name = "PO Not Allow To Cancel", KeyValue = "PONotAllowToCancel")]
        PONotAllowToCancel,

        [EnumValueData(Name = "PO Not Allow To Cancel Awaiting Payment", KeyValue = "PONotAllowToCancelAwaitingPayment")]
        PONotAllowToCancelAwaitingPayment,

        [EnumValueData(Name = "PO Not Allow To Cancel Invoice Received", KeyValue = "PONotAllowToCancelInvoiceReceived")]
        PONotAllowToCancelInvoiceReceived,

        [EnumValueData(Name = "Supplier Change Not Allowed For Order", KeyValue = "SupplierChangeNotAllowedForOrder")]
        SupplierChangeNotAllowedForOrder,

        [EnumValueData(Name = "Supplier Change Not Allowed For Order Status", KeyValue = "SupplierChangeNotAllowedForOrderStatus")]
        SupplierChangeNotAllowedForOrderStatus,

        [EnumValueData(Name = "Supplier Change Not Allowed For Invoice Received", KeyValue = "SupplierChangeNotAllowedForInvoiceReceived")]
        SupplierChangeNotAllowedForInvoiceReceived,

        [EnumValueData(Name = "BE Account Updated For Po Users", KeyValue = "BEAccountUpdatedForPoUsers")]
        BEAccountUpdatedForPoUsers,

        [EnumValueData(Name = "BE Unable To Merge Supplier Information", KeyValue = "BEUnableToMergeSupplierInformation")]
        BEUnableToMergeSupplierInformation,

        /// <summary>
        /// This is the only Name with a composite-format placeholder. GetErrorMessageFromValue
        /// returns the text with "{0}" still in it, and string.Format(text, status) fills it in: a
        /// status of "Closed" gives "The order cannot be merged while its status is Closed."
        /// Lookups by code must use the KeyValue spelling exactly as written.
        /// </summary>
        [EnumValueData(Name = "The order cannot be merged while its status is {0}.", KeyValue = "BEUnableToMergePOStageStatusNotAlllowed")]
        BEUnableToMergePOStageStatusNotAlllowed,

        /// <summary>
        /// FileDecompressionFailed is last, with the value 14. Adding members after it keeps the
        /// numbers of all earlier members.
        /// </summary>
        [EnumValueData(Name = "File Decompression Failed", KeyValue = "FileDecompressionFailed")]
        FileDecompressionFailed
    }
}
