/*
 * Summarises a pay's header: pay id, period and status text, client and company names, accounting
 * company, frequency, currencies and chart header, plus invoice approval and APS flags.
 */
namespace EvraTo.Contracts.Custom.GrossPayroll
{
    public class CrewAllotmentDetailsResponse
    {
        public string PayId { get; set; }

        /// <summary>
        /// PayPeriod is a string here, not a DateTime, so any date handling is left to the
        /// consumer.
        /// </summary>
        public string PayPeriod { get; set; }

        public string PayrollStatus { get; set; }

        public string CompanyName { get; set; }

        public bool IsActive { get; set; }

        public string AccountingCompanyId { get; set; }

        public string AccountingCompanyName { get; set; }

        public string FrequencyIdentifier { get; set; }

        public string FrequencyDescription { get; set; }

        public string ClientCurr { get; set; }

        public string VesselAccountingOffice { get; set; }

        public string ChartHeaderId { get; set; }

        public string ClientName { get; set; }

        public string AccCompanyCurr { get; set; }

        public bool IsInvoiceApprovalRequired { get; set; }

        public bool IsVesselRegisteredWithAPS { get; set; }

        public bool IsImportAllowedOnAPSVessel { get; set; }
    }
}
