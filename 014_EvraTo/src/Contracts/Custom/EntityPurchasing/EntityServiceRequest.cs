/*
 * Carries a service item for an accounting company: the EpiId, its component id and name, the
 * service's name, maker reference, unit and description, and a nullable last service date.
 */
using System;

namespace EvraTo.Contracts.Custom.EntityPurchasing
{
    public class EntityServiceRequest
    {
        public string AccountingCompanyId { get; set; }
        public string EpiId { get; set; }
        public string ComponentId { get; set; }
        public string ComponentName { get; set; }
        public string ServiceName { get; set; }
        public string ServiceMakerRefNo { get; set; }
        public string ServiceUnit { get; set; }
        public string ServiceDescription { get; set; }
        public DateTime? LastServiceDate { get; set; }
    }
}
