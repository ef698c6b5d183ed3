namespace EvraTo.Framework.Certificates.ViewModel.Start.Data
{
    using EvraTo.DataServices.Shared.DataAttributes;

    /// <summary>
    /// Exposes all MM_Certificate related enumerations.
    /// </summary>
    public static class Enumerations
    {
        /// <summary>
        /// Marine Certificate Timeline Period
        /// </summary>
        public enum CertificateTimelinePeriod
        {
            /// <summary>
            /// The three months
            /// </summary>
            [EnumValueData(Name = "3 Months", KeyValue = "3")]
            ThreeMonths,

            /// <summary>
            /// The six months
            /// </summary>
            [EnumValueData(Name = "6 Months", KeyValue = "6")]
            SixMonths,

            /// <summary>
            /// The twelve months
            /// </summary>
            [EnumValueData(Name = "12 Months", KeyValue = "12")]
            TwelveMonths,
        }

        /// <summary>
        /// Exposes Vessel Certificate Mandatory.
        /// </summary>
        public enum VesselCertificateMandatory
        {
            /// <summary>
            /// The all.
            /// </summary>
            [EnumValueData(Name = "All", KeyValue = "All")]
            All,
            
            /// <summary>
            /// The yes.
            /// </summary>
            [EnumValueData(Name = "Yes", KeyValue = "Yes")]
            Yes,
            
            /// <summary>
            /// The no.
            /// </summary>
            [EnumValueData(Name = "No", KeyValue = "No")]
            No,
        }

        /// <summary>
        /// The VesselCertificateStatus enumeration.
        /// </summary>
        public enum VesselCertificateStatus
        {
            /// <summary>
            /// The all.
            /// </summary>
            [EnumValueData(Name = "All", KeyValue = "All")]
            All,

            /// <summary>
            /// The active.
            /// </summary>
            [EnumValueData(Name = "Active", KeyValue = "Active")]
            Active,

            /// <summary>
            /// The inactive.
            /// </summary>
            [EnumValueData(Name = "Inactive", KeyValue = "Inactive")]
            Inactive,

            /// <summary>
            /// The deleted.
            /// </summary>
            [EnumValueData(Name = "Deleted", KeyValue = "Deleted")]
            Deleted
        }

        /// <summary>
        /// Exposes VesselRestrictionAttributeField.
        /// </summary>
        public enum VesselRestrictionAttributeField
        {
            /// <summary>
            /// The Gross Tonnage International
            /// </summary>
            [EnumValueData(Name = "Gross Tonnage International", KeyValue = "GT")]
            GrossTonnageInternational,

            /// <summary>
            /// The keel laid date
            /// </summary>
            [EnumValueData(Name = "Keel Laid Date", KeyValue = "KeelLaid")]
            KeelLaidDate,

            /// <summary>
            /// LBP
            /// </summary>
            [EnumValueData(Name = "LBP (m)", KeyValue = "LBP")]
            LBP,

            /// <summary>
            /// Passengers
            /// </summary>
            [EnumValueData(Name = "Passengers", KeyValue = "Passengers")]
            Passengers
        }

        /// <summary>
        /// Certificate Type Filters
        /// </summary>
        public enum CertificateTypeFilters
        {
            /// <summary>
            /// The standard certificates, renewed at expiry
            /// </summary>
            [EnumValueData(Name = "Renewal", KeyValue = "Renewal")]
            Standard
        }
    }
}
