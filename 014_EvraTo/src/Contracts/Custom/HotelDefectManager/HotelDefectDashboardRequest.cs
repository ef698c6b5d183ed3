/*
 * Pairs a UserMenuItem with a StartDate and an EndDate. The dates are non-nullable, and nothing
 * checks their order.
 */
using EvraTo.DataServices.Shared.Contracts.Common;
using System;

namespace EvraTo.Contracts.Custom.HotelDefectManager
{
    public class HotelDefectDashboardRequest
    {
        public UserMenuItem Item { get; set; }

        public DateTime StartDate { get; set; }

        public DateTime EndDate { get; set; }
    }
}
