/*
 * Pairs a port event with its list of tug details and a flag for cargo added from service.
 */
using System.Collections.Generic;
using EvraTo.Contracts.DtoClasses;

namespace EvraTo.Contracts.Custom.VoyageReporting
{
    public class PortTugEventDetail
    {
        public List<PortTugDetail> TugDetail { get; set; }
        public PortEvent PortEventDetail { get; set; }
        public bool IsCargoAddedFromService { get; set; }
    }
}
