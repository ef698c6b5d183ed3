/*
 * Summarises one vessel's orders stored at or delivered to a warehouse. It carries vessel,
 * management and accounting company ids, two integer order counts that read 0 when unset, and
 * nullable estimated and actual dates for leaving management.
 */
using System;
using System.Runtime.Serialization;

namespace EvraTo.Contracts.Custom.Purchasing
{
    public class VesselOrdersByWarehouseResponse
    {
        [DataMember]
        public string VesselId { get; set; }

        [DataMember]
        public string VesselManagementId { get; set; }

        [DataMember]
        public string VesselName { get; set; }
        
        [DataMember]
        public string AccountingCompanyId { get; set; }

        [DataMember]
        public int StoredAtWarehouseOrderCount { get; set; }

        [DataMember]
        public int DeliveryToWarehouseOrderCount { get; set; }

        [DataMember]
        public DateTime? EstimateLeavingMgmtDate { get; set; }

        [DataMember]
        public DateTime? LeavingMgmtDate { get; set; }
    }
}
