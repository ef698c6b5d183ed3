/*
 * Holds one template mapping for a vessel save, with auto-assign, exclusion and active flags.
 */
using System;

namespace EvraTo.Framework.Common.DataServiceContracts.Custom.Crew
{
    /// <summary>
    /// This class stores the template info.
    /// </summary>
    public class SaveVesselTemplateRequest
    {
        public long TemplateHeaderDetailId { get; set; }

        public bool IsAutoAssigned { get; set; }

        public bool IsPermanentExclude { get; set; }

        /// <summary>
        /// Nullable, so an exclusion can be sent without an end date.
        /// </summary>
        public DateTime? ExcludeToDate { get; set; }

        public string ExcludeRemarks { get; set; }

        public bool IsTemplateActive { get; set; }
    }
}
