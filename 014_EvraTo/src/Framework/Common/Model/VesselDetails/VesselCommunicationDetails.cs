/*
 * One communication entry with id, description, provider, number and name strings, a ComDeleted
 * flag that is false by default, a nullable ComPrimaryContact, and optional start and expiry
 * dates; nothing here checks that ComStartDate precedes ComExpiryDate.
 */
using System;

namespace EvraTo.Framework.Common.Model.VesselDetails
{
    public class VesselCommunicationDetails
    {
        public string ComId { get; set; }
        public string VesId { get; set; }
        public string CtyId { get; set; }
        public string ComDesc { get; set; }
        public string ComProvider { get; set; }
        public string ComNumber { get; set; }
        public string CtyName { get; set; }
        public string CmpName { get; set; }
        public bool ComDeleted { get; set; }
        public bool? ComPrimaryContact { get; set; }
        public DateTime? ComStartDate { get; set; }
        public DateTime? ComExpiryDate { get; set; }
        public string ComUpdatedBy { get; set; }
    }
}
