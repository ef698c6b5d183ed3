/*
 * Records one logged data access as a WCF data contract. It holds identifiers for the module and
 * record, the raw request and response text, start and end times, error flags and an optional HTTP
 * status code. It has no logic, so CreatedDate and CreatedDateUTC are independent fields that
 * whoever fills the record must set separately.
 */
using System;
using System.Runtime.Serialization;

namespace EvraTo.Contracts.Custom.Common
{
    [DataContract]
    public class GenericDataAccessLog
    {
        [DataMember]
        public string GdaId { get; set; }

        [DataMember]
        public string SitId { get; set; }

        [DataMember]
        public string ModuleIdentifier { get; set; }

        [DataMember]
        public string SsmId { get; set; }

        [DataMember]
        public string RecordId { get; set; }

        [DataMember]
        public string Request { get; set; }

        [DataMember]
        public string Response { get; set; }

        /// <summary>
        /// Either time may be left unset, and nothing here checks that EndTime comes after
        /// StartTime.
        /// </summary>
        [DataMember]
        public DateTime? StartTime { get; set; }

        [DataMember]
        public DateTime? EndTime { get; set; }

        [DataMember]
        public String AdditionalInformation { get; set; }

        /// <summary>
        /// Non-nullable, so if it is left unset it serializes as DateTime.MinValue rather than
        /// null.
        /// </summary>
        [DataMember]
        public DateTime CreatedDate { get; set; }

        [DataMember]
        public DateTime CreatedDateUTC { get; set; }

        [DataMember]
        public String CreatedBy { get; set; }

        [DataMember]
        public bool IsException { get; set; }

        [DataMember]
        public bool IsError { get; set; }

        /// <summary>
        /// Nullable HttpStatusCode enum, so a record can carry no status at all.
        /// </summary>
        [DataMember]
        public System.Net.HttpStatusCode? StatusCode { get; set; }

        [DataMember]
        public String ResponseXml { get; set; }

        [DataMember]
        public String RequestBody { get; set; }
    }
}
