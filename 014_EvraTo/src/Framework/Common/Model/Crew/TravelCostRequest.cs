/*
 * Saves one travel cost: from and to country, destination airport, cost in CurrencyId and a
 * valid-from date; Cost reads zero when unset.
 */
using System;


namespace EvraTo.Framework.Common.Model.Crew
{
    public class TravelCostRequest
    {
        public string TrcId { get; set; }
        public string CntIdFrom { get; set; }
        public string CntIdTo { get; set; }
        public string AicIdTo { get; set; }
        public double Cost { get; set; }
        public string CurrencyId { get; set; }
        public DateTime? ValidFrom { get; set; }
        public bool IsArchived { get; set; }
    }
}
