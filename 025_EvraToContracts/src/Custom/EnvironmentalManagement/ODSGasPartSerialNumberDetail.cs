/*
 * Describes one serial-numbered part in environmental management. It pairs ids with their display
 * texts for location, condition and status, and adds mass, rental, certificate, deletion and
 * new-entity flags.
 */
using System.Runtime.Serialization;

namespace EvraTo.Contracts.Custom.EnvironmentalManagement
{
    [DataContract]
    public class ODSGasPartSerialNumberDetail
    {
        [DataMember] public string SsnId { get; set; }
        [DataMember] public string VesselId { get; set; }
        [DataMember] public string VivId { get; set; }
        [DataMember] public string SerialNumber { get; set; }
        /// <summary>
        /// Nullable, so an unknown mass is sent as null rather than 0.
        /// </summary>
        [DataMember] public decimal? Mass { get; set; }
        /// <summary>
        /// Each id here sits beside its readable text in the next property. Both are serialized
        /// independently, and nothing in this type keeps them in step, so a change to one needs the
        /// other updated too.
        /// </summary>
        [DataMember] public string LocationId { get; set; }
        [DataMember] public string Location { get; set; }
        [DataMember] public string ConditionId { get; set; }
        [DataMember] public string Condition { get; set; }
        [DataMember] public string ManufacturerName { get; set; }
        [DataMember] public string Description { get; set; }
        [DataMember] public string MlaIdUISource { get; set; }
        [DataMember] public string MlaIdStatus { get; set; }
        [DataMember] public string StatusDescription { get; set; }
        [DataMember] public bool IsRented { get; set; }
        [DataMember] public bool IsCertificateReceived { get; set; }
        [DataMember] public bool IsDeleted { get; set; }
        /// <summary>
        /// A plain int, so it defaults to 0 when not set.
        /// </summary>
        [DataMember] public int AttachmentCount { get; set; }
        [DataMember] public string PilId { get; set; }
        [DataMember] public string SnhId { get; set; }
        [DataMember] public bool IsNewEntity { get; set; }
        [DataMember] public string LfiId { get; set; }
        [DataMember] public string LfdId { get; set; }
        [DataMember] public string UniqueIdentifier { get; set; }
        [DataMember] public string LocationHierarchy { get; set; }
    }
}
