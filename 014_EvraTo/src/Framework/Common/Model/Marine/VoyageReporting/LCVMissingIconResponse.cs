/*
 * Result row per PosId with its VesId, a nullable start date and a single LCV flag.
 */
using System;

namespace EvraTo.Framework.Common.Model.Marine.VoyageReporting
{
    public class LCVMissingIconResponse
    {
        public string VesId { get; set; }

        public DateTime? StartDate { get; set; }

        public string PosId { get; set; }

        /// <summary>
        /// A plain bool, so a row built without this field reads as false.
        /// </summary>
        public bool IsLCVMissing { get; set; }
    }
}
