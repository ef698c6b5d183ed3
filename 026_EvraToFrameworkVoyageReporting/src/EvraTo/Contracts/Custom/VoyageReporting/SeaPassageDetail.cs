/*
 * Bundles one sea-passage position record with its running-hour rows and event details, which
 * ExternalFaopDetail validates and clones.
 */
using System.Collections.Generic;
using EvraTo.Contracts.DtoClasses;

namespace EvraTo.Contracts.Custom.VoyageReporting
{
    public class SeaPassageDetail
    {
        public FaopDetail PosSeaPassageEntity { get; set; }
        public List<VoyageRunningHour> VoyageRunningHourList { get; set; }
        public List<EventDetail> EventDetails { get; set; }
    }
}
