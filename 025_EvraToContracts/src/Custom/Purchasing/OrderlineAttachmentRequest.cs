/*
 * Data contract requesting the attachments of an order's lines, identified by company and order
 * number, with a flag marking requests made from the vessel view.
 */
using System.Runtime.Serialization;

namespace EvraTo.Contracts.Custom.Purchasing
{
    [DataContract]
    public class OrderlineAttachmentRequest
    {
        [DataMember]
        public string CoyId { get; set; }
        [DataMember]
        public string OrderNo { get; set; }
        /// <summary>
        /// To check whether requesting from Vessel
        /// </summary>
        [DataMember]
        public bool IsVesselView { get; set; }
    }
}
