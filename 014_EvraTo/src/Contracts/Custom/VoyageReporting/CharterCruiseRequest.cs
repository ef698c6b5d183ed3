/*
 * Request for a charter cruise, giving a vessel, start and end ports and a charter number. Its two
 * dates are non-nullable, so they hold DateTime.MinValue if never set.
 */
using System;

namespace EvraTo.Contracts.Custom.VoyageReporting
{
    public class CharterCruiseRequest
    {
        #region Public Properties

        public DateTime StartDate { get; set; }

        public DateTime EndDate { get; set; }

        public string VesId { get; set; }

        public string StartPortId { get; set; }

        public string EndPortId { get; set; }

        public string CharterNumber { get; set; }
        #endregion
    }
}
