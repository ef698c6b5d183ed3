namespace EvraTo.Framework.Common.Model.Dashboards.FinanceDashboard
{
    /// <summary>
    /// The filter behind the finance dashboards' counts and detail lists: who asks, which menu
    /// item is selected (its identifiers comma-separated), the company, status and vessel
    /// filters, and which kind of invoices or journals to count.
    /// </summary>
    public class InvoiceRequestParameters
    {
        public string UserIdentifier { get; set; }

        public string Identifier { get; set; }

        public string MenuItemType { get; set; }

        public string CoyId { get; set; }

        public int? CompanyPriorityType { get; set; }

        public string InvoiceStatus { get; set; }

        public int? JournalDetailType { get; set; }

        public bool IsCreditNote { get; set; }

        public bool IsForDiscountedInvoice { get; set; }

        public bool IsForDisputedInvoice { get; set; }

        public bool IsShowAllAwaitingApproval { get; set; }

        public string AccountingCompanyIdentifiers { get; set; }

        public string ClientIdentifiers { get; set; }

        public string FleetIdentifiers { get; set; }

        public string OfficeIdentifiers { get; set; }

        public string VesselAgeIdentifier { get; set; }

        public string VesselSizeIdentifier { get; set; }

        public string VesselTypes { get; set; }

        public int? VesselTEUMinValue { get; set; }

        public int? VesselTEUMaxValue { get; set; }
    }
}
