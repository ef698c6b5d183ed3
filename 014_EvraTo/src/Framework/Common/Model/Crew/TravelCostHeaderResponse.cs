/*
 * One travel cost row between a from and to country and airport, with airport names and states, a
 * nullable cost in CurrencyId, a valid-from date, audit stamps, and archived and deleted flags.
 */
using System;

namespace EvraTo.Framework.Common.Model.Crew
{
    public class TravelCostHeaderResponse
    {
        public string TrcId { get; set; }
        public string CntIdFrom { get; set; }
        public string CntIdTo { get; set; }
        public string AicIdFrom { get; set; }
        public string AicIdTo { get; set; }
        /// <summary>
        /// Nullable double here, while TravelCostRequest holds Cost as a non-nullable double.
        /// </summary>
        public double? Cost { get; set; }
        public string CurrencyId { get; set; }
        public string UpdatedBy { get; set; }
        public DateTime? UpdatedOn { get; set; }
        public string CreatedBy { get; set; }
        public DateTime? CreatedOn { get; set; }
        public DateTime? ValidFrom { get; set; }
        public bool IsArchived { get; set; }
        public string AirportFrom { get; set; }
        public string AirportFromState { get; set; }
        public string AirportTo { get; set; }
        public string AirportToState { get; set; }
        public bool IsDeleted { get; set; }
    }
}
