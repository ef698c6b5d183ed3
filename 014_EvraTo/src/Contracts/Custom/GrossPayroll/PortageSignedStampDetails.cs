/*
 * Pairs a vessel master's name with an optional portage signing date.
 */
using System;

namespace EvraTo.Contracts.Custom.GrossPayroll
{
    public class PortageSignedStampDetails
    {
        public string VesselMasterName { get; set; }
        public DateTime? PortageSignedDate { get; set; }
    }
}
