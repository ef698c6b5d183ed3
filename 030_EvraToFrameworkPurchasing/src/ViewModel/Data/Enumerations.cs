/*
 * Nested enums are grouped in one static class, and each member carries an EnumValueData attribute
 * with a string key and a display name. Keys often differ from the members' implicit ordinals, so
 * code that needs the key must read the attribute rather than cast the member to int. Several
 * enums here repeat top-level enums in this namespace with identical keys and names.
 */
using System;
using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.Framework.Purchasing.ViewModel.Data
{
    public static class Enumerations
    {

        /// <summary>
        /// All is ordinal 0 but key "-1", Yes is ordinal 1 with key "1", and No is ordinal 2 with
        /// key "0", so only Yes lines up; All adds a no-filter option that
        /// EntityCertificateRequired lacks.
        /// </summary>
        public enum CertificateRequired
        {
            [EnumValueData(KeyValue = "-1", Name = "All")]
            All,
            [EnumValueData(KeyValue = "1", Name = "Yes")]
            Yes,
            [EnumValueData(KeyValue = "0", Name = "No")]
            No
        }

        /// <summary>
        /// Same key layout as CertificateRequired: "-1" for All, "1" for Yes, "0" for No.
        /// </summary>
        public enum Criticality
        {
            [EnumValueData(KeyValue = "-1", Name = "All")]
            All,
            [EnumValueData(KeyValue = "1", Name = "Yes")]
            Yes,
            [EnumValueData(KeyValue = "0", Name = "No")]
            No
        }

        /// <summary>
        /// Keys are text codes; NonPOInvoices is the one member whose key, "NonPOs", differs from
        /// its member name.
        /// </summary>
        public enum LeavingMgmtCountType
        {
            [EnumValueData(KeyValue = "InvoicesOnTheComparator", Name = "No. of Invoices on the Comparator")]
            InvoicesOnTheComparator,

            [EnumValueData(KeyValue = "POwithSW", Name = "Number of PO's with SW Status")]
            POwithSW,

            [EnumValueData(KeyValue = "POwithDW", Name = "Number of PO's with DW Status")]
            POwithDW,

            [EnumValueData(KeyValue = "POwithPF", Name = "Number of PO's with PF Status")]
            POwithPF,

            [EnumValueData(KeyValue = "POwithOX", Name = "Number of PO's with OX Status")]
            POwithOX,

            [EnumValueData(KeyValue = "POwithOpenAccr", Name = "No. of PO's with Open Accruals")]
            POwithOpenAccr,

            [EnumValueData(KeyValue = "NonPOs", Name = "No. of Non-PO Invoices")]
            NonPOInvoices,

            [EnumValueData(KeyValue = "NoOfRentedSpares", Name = "No. of Rented Spares")]
            NoOfRentedSpares,

            [EnumValueData(KeyValue = "NoOfOpenContracts", Name = "No. of Open Contracts")]
            NoOfOpenContracts
        }

        /// <summary>
        /// Keys are action labels and names are explanatory text, with the two delivery messages
        /// holding embedded line breaks; the last two members match EntityOrderConfirmationTypes.
        /// </summary>
        public enum OrderConfirmationTypes
        {
            [EnumValueData(KeyValue = "Save As Draft", Name = "Requisition saved as draft can be edited later.")]
            SaveAsDraft,
            [EnumValueData(KeyValue = "Authorise", Name = "Requisition authorised will be submitted to office.")]
            Authorise,
            [EnumValueData(KeyValue = "Partial Delivery", Name = "If you are awaiting remaining parts and expecting them later,\nmark order as Partial Delivery (PD)")]
            PartialDeleivery,
            [EnumValueData(KeyValue = "Close Order", Name = "If you are not expecting any further deliveries, mark\norder as closed (RV)")]
            CloseOrder,
        }

        /// <summary>
        /// Mirrors EntityOrderLinesStatisticType: keys run 1 to 3 while ordinals run 0 to 2, so
        /// Received is ordinal 1 but key "2".
        /// </summary>
        public enum OrderLinesStatisticType
        {
            [EnumValueData(KeyValue = "1", Name = "PD")]
            PartiallyReceived,
            [EnumValueData(KeyValue = "2", Name = "RV")]
            Received,
            [EnumValueData(KeyValue = "3", Name = "Not Rec'd")]
            NotReceived
        }

        /// <summary>
        /// Keys "0" to "3" equal the implicit ordinals, so a cast to int and the key agree here.
        /// </summary>
        public enum PurchaseOrderTypes
        {
            [EnumValueData(KeyValue = "0", Name = "Spare Part")]            
            SparePart,
          
            [EnumValueData(KeyValue = "1", Name = "Consumable")]
            Consumable,

            [EnumValueData(KeyValue = "2", Name = "Services")]
            Services,

            [EnumValueData(KeyValue = "3", Name = "Component")]
            Component
        }

        /// <summary>
        /// OnHold's key keeps the hyphen, "On-Hold", so it differs from the member name; every
        /// other key equals its member name.
        /// </summary>
        public enum RequisitionActions
        {
            [EnumValueData(KeyValue = "Cancel", Name = "Cancel")]
            Cancel,
            [EnumValueData(KeyValue = "Convert", Name = "Convert")]
            Convert,

            [EnumValueData(KeyValue = "On-Hold", Name = "On-Hold")]
            OnHold,

            [EnumValueData(KeyValue = "ResumeOrder", Name = "Resume Order")]
            ResumeOrder,

            [EnumValueData(KeyValue = "MergeOrder", Name = "Merge Order")]
            MergeOrder,

            [EnumValueData(KeyValue = "RollbackOrder", Name = "Rollback Order")]
            RollbackOrder
        }

        /// <summary>
        /// Keys "0" to "5" follow declaration order, matching ordinals from VesselName at 0 to
        /// NoOfOrders at 5.
        /// </summary>
        public enum VesselSpendAnalysisOrderByType
        {
            [EnumValueData(KeyValue = "0", Name = "Vessel Name")]            
            VesselName,          
            [EnumValueData(KeyValue = "1", Name = "Sum Base Amount")]
            SumBaseAmount,
            [EnumValueData(KeyValue = "2", Name = "Average Base Amount")]
            AvgBaseAmount,
            [EnumValueData(KeyValue = "3", Name = "Minimum Base Amount")]
            MinBaseAmount,
            [EnumValueData(KeyValue = "4", Name = "Maximum Base Amount")]
            MaxBaseAmount,
            [EnumValueData(KeyValue = "5", Name = "No. Of Orders")]
            NoOfOrders
        }

        /// <summary>
        /// The category a technical document is filed under.
        /// </summary>
        public enum TechnicalDocumentCategory
        {
            [EnumValueData(KeyValue = "ReceiptOfOrder", Name = "Receipt Of Order")]
            ReceiptOfOrder
        }
    }
}
