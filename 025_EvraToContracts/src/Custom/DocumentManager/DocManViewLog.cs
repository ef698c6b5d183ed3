/*
 * Records one view of a document-manager file as a WCF data contract. The explicit Order values
 * fix the element sequence at 1 to 5 rather than the serializer's default alphabetical order.
 */
using System;
using System.Runtime.Serialization;

namespace EvraTo.Contracts.Custom.DocumentManager
{
    [DataContract]
    public class DocManViewLog
    {
        [DataMember(Order = 1)]
        public string DmlId { get; set; }

        [DataMember(Order = 2)]
        public string DmfId { get; set; }

        [DataMember(Order = 3)]
        public string UsrId { get; set; }

        [DataMember(Order = 4)]
        public string Username { get; set; }

        /// <summary>
        /// Nullable, so a log entry can carry no view date.
        /// </summary>
        [DataMember(Order = 5)]
        public DateTime? ViewDate { get; set; }
    }
}
