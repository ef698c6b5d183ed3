/*
 * Defines seven report types numbered 0 to 6, each with a Name and a KeyValue equal to its
 * identifier. PDF here is 1 while ReportExportTypes.PDF is 2, so same-named members of the two
 * enums do not share numbers.
 */
using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.DataServices.Shared.Enumerations.Common
{
    public enum ReportType
    {
        [EnumValueData(Name = "Shipsure Report", KeyValue = "Shipsure_Report")]
        Shipsure_Report,

        [EnumValueData(Name = "PDF", KeyValue = "PDF")]
        PDF,

        [EnumValueData(Name = "Office Setup", KeyValue = "OfficeSetup")]
        OfficeSetup,

        [EnumValueData(Name = "Purchase Order Memorandum", KeyValue = "PurchaseOrderMemorandum")]
        PurchaseOrderMemorandum,

        [EnumValueData(Name = "Document", KeyValue = "Document")]
        Document,

        [EnumValueData(Name = "Purchasing", KeyValue = "Purchasing")]
        Purchasing,

        [EnumValueData(Name = "Owner Print", KeyValue = "OwnerPrint")]
        OwnerPrint
    }
}
