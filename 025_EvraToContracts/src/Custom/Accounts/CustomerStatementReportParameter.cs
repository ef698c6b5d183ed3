/*
 * Set of boolean switches for a customer statement report: a PDF export flag, a base-currency
 * flag, and flags that show or hide individual columns and fields. Each is a non-nullable bool, so
 * any flag left out of a message reads as false.
 */
using System.Runtime.Serialization;

namespace EvraTo.Contracts.Custom.Accounts
{
    [DataContract]
    public class CustomerStatementReportParameter
    {
        [DataMember]
        public bool IsExportAsPdf { get; set; }

        [DataMember]
        public bool IsExportInBaseCur { get; set; }

        [DataMember]
        public bool IsCustomerColumnVisible { get; set; }

        [DataMember]
        public bool IsDaysAgedColumnVisible { get; set; }

        [DataMember]
        public bool IsTravelDateColumnVisible { get; set; }

        [DataMember]
        public bool IsInvoiceTextColumnVisible { get; set; }

        [DataMember]
        public bool IsCommentsColumnVisible { get; set; }

        [DataMember]
        public bool IsBankDetailsVisible { get; set; }

        [DataMember]
        public bool IsApInvoiceStatusVisible { get; set; }

        [DataMember]
        public bool IsClientReferenceFieldVisible { get; set; }

        [DataMember]
        public bool IsBeneficiaryFieldVisible { get; set; }

        /// <summary>
        /// Separate from IsExportInBaseCur; the class sets no rule between the two.
        /// </summary>
        [DataMember]
        public bool IsDisplayBaseColumns { get; set; }
    }
}
