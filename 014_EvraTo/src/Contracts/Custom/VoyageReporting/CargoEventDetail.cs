/*
 * Groups the arrival and departure cargo lines of one position and vessel with an optional date
 * range; either list may be null.
 */
using System;
using System.Collections.Generic;

namespace EvraTo.Contracts.Custom.VoyageReporting
{
    public class CargoEventDetail
    {
        #region Public Properties

        public string PositionListId { get; set; }

        public string VesselId { get; set; }

        public DateTime? FromDate { get; set; }

        public DateTime? ToDate { get; set; }

        public List<CargoDetail> ArrivalCargoDetail { get; set; }

        public List<CargoDetail> DepartureCargoDetail { get; set; }
        #endregion
    }
}
