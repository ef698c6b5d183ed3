using EvraTo.DataServices.Shared.Contracts;

namespace EvraTo.Framework.Common.DataServiceContracts.Custom.EntityPurchasing
{
    /// <summary>
    /// Spare part search within a company. Name, maker reference and category narrow the results,
    /// and PageRequest selects the page. TotalRecords is nullable and may be left unset.
    /// </summary>
    public class EntSparePartRequest
    {
        /// <summary>
        /// Get the Id of Company.
        /// </summary>
        public string CoyId { get; set; }

        /// <summary>
        /// Get the Particulars Id
        /// </summary>
        public string EppId { get; set; }

        /// <summary>
        /// Get the Name of Spare Part.
        /// </summary>
        public string PartName { get; set; }

        /// <summary>
        /// Get the Maker Ref Number of Spare Part.
        /// </summary>
        public string MakerReference { get; set; }

        /// <summary>
        /// Get Total Records
        /// </summary>
        public int? TotalRecords { get; set; }

        /// <summary>
        /// Specify the pagination parameters
        /// </summary>
        public PagedRequest PageRequest { get; set; }
    }
}
