using System;

namespace EvraTo.Framework.Common.Model.Finance
{
    /// <summary>
    /// Company row for a report definition. Strings default to empty. The WELNEREN dates stay null when
    /// absent.
    /// </summary>
    public class RDCoyDetail
    {
        public string CoyId { get; set; } = string.Empty;
        public string CoyName { get; set; } = string.Empty;
        public string ChhId { get; set; } = string.Empty;
        public string RdhId { get; set; } = string.Empty;
        public string RdmId { get; set; } = string.Empty;
        public DateTime? WelnerenStartDate { get; set; }
        public DateTime? WelnerenEndDate { get; set; }
    }
}
