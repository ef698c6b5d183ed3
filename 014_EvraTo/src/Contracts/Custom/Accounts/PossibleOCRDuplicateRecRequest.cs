/*
 * Carries the values to compare when checking a record for a possible duplicate: the FCR_ID,
 * invoice company and supplier, PCN, account, service date, vessel and service type.
 */
using System;
using System.Diagnostics.CodeAnalysis;

namespace EvraTo.Contracts.Custom.Accounts
{
    public class PossibleOCRDuplicateRecRequest
    {
        public string FCR_ID { get; set; } = default!;
        public string InvCoyId { get; set; } = default!;
        public string InvSupplierId { get; set; } = default!;
        public string PCN { get; set; } = default!;
        public string Account { get; set; } = default!;
        public DateTime? ServiceDate { get; set; } = default!;
        public string VesselId { get; set; } = default!;
        public string ServiceType { get; set; } = default!;
    }
}
