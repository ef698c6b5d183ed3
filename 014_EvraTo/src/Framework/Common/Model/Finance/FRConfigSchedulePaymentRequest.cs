/*
 * Configures one scheduled payment for a fleet: a nullable percent, day count and due date, plus
 * an IsDeleted flag.
 */
using System;
namespace EvraTo.Framework.Common.Model.Finance
{
    public class FRConfigSchedulePaymentRequest
    {
        public string FleetId { get; set; }
        public string FspId { get; set; }
        public decimal? Percent { get; set; }
        public int? NoOfDays { get; set; }
        public bool IsDeleted { get; set; }
        public DateTime? DueOn { get; set; }
    }
}
