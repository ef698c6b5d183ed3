/*
 * Defines one report parameter: how it shows as a UI control, which fetch and filter
 * implementations it uses, and how it maps to a stored-procedure argument.
 */
namespace EvraTo.Contracts.Custom.Reporting
{
    public class ReportParameterDetails
    {
        public string ParameterId { get; set; }
        /// <summary>
        /// Title to be display on UI filter
        /// </summary>
        public string ParameterTitle { get; set; }
        /// <summary>
        /// Parameter Name as mapped in code
        /// </summary>
        public string ParameterName { get; set; }
        public string ParameterReportId { get; set; }
        public string ControlName { get; set; }
        public string FetchImplementation { get; set; }
        public string FilterImplementation { get; set; }
        public bool IsNullable { get; set; }
        public bool IsHidden { get; set; }
        public bool IsDeleted { get; set; }
        public string DefaultValue { get; set; }
        /// <summary>
        /// Nullable, so a parameter can have no stored-procedure position at all.
        /// </summary>
        public int? SPIndex { get; set; }
        public string ReportParameterTypeId { get; set; }
        public bool IsSPParameter { get; set; }
        /// <summary>
        /// A non-nullable int, so it reads as 0 when the caller does not supply it.
        /// </summary>
        public int SequenceNumber { get; set; }
        /// <summary>
        /// DependentOn and DependentOnPropertyName hold the dependency as plain strings, and
        /// nothing here checks them.
        /// </summary>
        public string DependentOn { get; set; }
        public string TempParameterId { get; set; }
        public string DependentOnPropertyName { get; set; }
    }
}
