/*
 * Describes a technical document attached to an order, with its category, creation time, file name
 * and cloud upload state. Every property except IsDocumentInCloud is a [DataMember].
 */
using System;
using System.Runtime.Serialization;
using EvraTo.DataServices.Shared.Enumerations.Document;

namespace EvraTo.Contracts.Custom.EntityPurchasing
{
    [DataContract]
    public class EntityTechnicalDocument
    {
        [DataMember]
        public string TechnicalDocumentId { get; set; }

        [DataMember]
        public string CoyId { get; set; }

        [DataMember]
        public string EpoOrderNo { get; set; }

        [DataMember]
        public string Title { get; set; }

        [DataMember]
        public string Description { get; set; }

        [DataMember]
        public string CategoryId { get; set; }

        [DataMember]
        public string CategoryName { get; set; }

        [DataMember]
        public DateTime? CreatedOn { get; set; }

        [DataMember]
        public string EttId { get; set; }

        /// <summary>
        /// Nullable enum from the shared document enumerations; null means no upload state was
        /// recorded.
        /// </summary>
        [DataMember]
        public CloudUploadStatus? CloudStatus { get; set; }

        [DataMember]
        public string FileName { get; set; }
        /// <summary>
        /// Has no [DataMember], so DataContractSerializer leaves it out and a receiver gets the
        /// default false.
        /// </summary>
        public bool IsDocumentInCloud { get; set; }
    }
}
