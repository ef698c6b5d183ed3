/*
 * One received amount with its date, and neither field is nullable.
 */
using System;

namespace EvraTo.Contracts.Custom.CrewOnBoard
{
    public class VesselCashReceivedDetail
    {
        public decimal Amount { get; set; }
        public DateTime ReceivedDate { get; set; }
    }
}
