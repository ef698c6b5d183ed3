/*
 * One service offered at a port, which can sit under a parent entry through PstParentId.
 */
namespace EvraTo.Contracts.Custom.Maintainer
{
    public class PortAvailableService
    {
        public string PstId { get; set; }
        public string Type { get; set; }
        public string Service { get; set; }
        public string PstParentId { get; set; }
        public bool IsActive { get; set; }
        /// <summary>
        /// SortOrder and ServiceSortOrder are separate non-nullable decimals, each 0 when unset.
        /// </summary>
        public decimal SortOrder { get; set; }
        public decimal ServiceSortOrder { get; set; }

        public string PsmId { get; set; }
        public string PrtId { get; set; }
    }
}
