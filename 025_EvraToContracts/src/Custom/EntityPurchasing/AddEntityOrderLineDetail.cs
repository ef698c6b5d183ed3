/*
 * Carries one order line to be added through entity purchasing. Each property marked DataMember is
 * serialized under its own name by the data contract serializer.
 */
using System.Runtime.Serialization;
using EvraTo.DataServices.Shared.Contracts.Accounts;

namespace EvraTo.Contracts.Custom.EntityPurchasing
{
    [DataContract]
    public class AddEntityOrderLineDetail
    {
        [DataMember]
        public string EolId { get; set; }

        [DataMember]
        public string EpiId { get; set; }

        /// <summary>
        /// Nullable, so a caller can leave the requested quantity unset instead of sending zero.
        /// </summary>
        [DataMember]
        public int? RequestedQty { get; set; }

        [DataMember]
        public string EppId { get; set; }

        [DataMember]
        public bool IsHazardousMaterial { get; set; }

        [DataMember]
        public bool IsCertificateRequired { get; set; }

        [DataMember]
        public string AccId { get; set; }

        [DataMember]
        public AuxiliaryDetail AuxiliaryDetail { get; set; }
    }
}
