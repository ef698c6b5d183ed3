/*
 * Preview record pairing a broker with two start/end date ranges; every date is a nullable
 * DateTime, so an unset range stays null rather than DateTime.MinValue.
 */
using System;

namespace EvraTo.Contracts.Custom.Maintainer
{
    public class InsuranceMaintainerPreview
    {
        public string PviId { get; set; }
        public string VesId { get; set; }
        public string InsuredBy { get; set; }
        public string CmpIdBroker { get; set; }
        public string BrokerName { get; set; }
        public DateTime? HMStartDate { get; set; }
        public DateTime? HMEndDate { get; set; }
        public DateTime? PIStartDate { get; set; }
        public DateTime? PIEndDate { get; set; }
    }
}
