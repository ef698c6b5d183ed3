/*
 * Request carrying IsrId, an optional ScheduleRateType and a row Guid.
 */
using System;
using System.Runtime.Serialization;
using EvraTo.DataServices.Shared.Enumerations.Accounts;

namespace EvraTo.Contracts
{
    [DataContract]
    public class InvSchRateDetReq
    {
        /// <summary>
        /// The initializer runs only for instances created with new; DataContractSerializer does
        /// not run it when deserializing.
        /// </summary>
        [DataMember]
        public string IsrId { get; set; } = string.Empty;
        [DataMember]
        public ScheduleRateType? ScheduleRateType { get; set; }
        [DataMember]
        public Guid Rowguid { get; set; }
    }
}
