/*
 * One tug used during a port event, with its id and name, nullable from and to dates, position and
 * vessel ids, and a nullable deleted flag.
 */
using System;

namespace EvraTo.Contracts.Custom.VoyageReporting
{
    public class PortTugDetail
    {
        public string PsfId { get; set; }
        public string TugId { get; set; }
        public string TugName { get; set; }
        public DateTime? FromDate { get; set; }
        public DateTime? ToDate { get; set; }
        public string PosId { get; set; }
        public string VesId { get; set; }
        public string PtgAD { get; set; }
        public bool? IsDeleted { get; set; }
    }
}
