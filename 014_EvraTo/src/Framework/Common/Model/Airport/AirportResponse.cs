/*
 * Holds one airport's two string identifiers, AirportId and AicId, plus its AirportName.
 */
using System;
using System.Collections.Generic;

namespace EvraTo.Framework.Common.Model.Airport
{
    public class AirportResponse
    {
        public string AirportId { get; set; }
        public string AicId { get; set; }
        public string AirportName { get; set; }
    }
}
