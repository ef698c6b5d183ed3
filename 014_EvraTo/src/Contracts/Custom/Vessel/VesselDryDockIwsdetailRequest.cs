/*
 * Sends a vessel's detail rows for saving, with a flag that asks for the data to be fetched again
 * afterwards.
 */
using System.Collections.Generic;
using EvraTo.Contracts.DtoClasses;

namespace EvraTo.Contracts.Custom.Vessel
{
    public class VesselDryDockIwsdetailRequest
    {
        /// <summary>
        /// Starts null when not supplied.
        /// </summary>
        public List<VesselDryDockIwsdetail> dto { get; set; }

        public string VesselId { get; set; }

        public bool refetchAfterSave { get; set; }
    }
}
