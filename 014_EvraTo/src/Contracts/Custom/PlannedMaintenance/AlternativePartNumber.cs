/*
 * Describes one alternative part number value, tied to MlaId and VivId records, with the maker's
 * name and an optional deletion flag.
 */
namespace EvraTo.Contracts.Custom.PlannedMaintenance
{
    public class AlternativePartNumber
    {
        public string ApnId { get; set; }

        public string MlaId { get; set; }

        public string VivId { get; set; }

        public string ApnValue { get; set; }

        /// <summary>
        /// Nullable, so null stays distinct from an explicit false.
        /// </summary>
        public bool? IsDeleted { get; set; }

        /// <summary>
        /// To bind Makers Name
        /// </summary>
        public string MlaName { get; set; }
    }
}
