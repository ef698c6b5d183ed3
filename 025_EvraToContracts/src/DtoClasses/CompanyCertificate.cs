/*
 * Describes one certificate document held for a company. It holds the owning CmpId and EttId, the
 * document category, name, expiry and upload time, a deletion flag and a nested CloudDocument
 * object. CceId is the key.
 */
namespace EvraTo.Contracts.DtoClasses
{
    using System;
    using System.Runtime.Serialization;
    using System.ComponentModel.DataAnnotations;
    using System.Diagnostics.CodeAnalysis;

	[Serializable]
    [DataContract]
    public class CompanyCertificate
    {
		[Key]
        [StringLength(12)]
        [DataMember(Order = 1)]
        public string CceId { get; set; }
		
        /// <summary>
        /// CertificateName shares Order 6 with UploadedOn. The serializer breaks that tie
        /// alphabetically, so CertificateName is written just before UploadedOn.
        /// </summary>
        [StringLength(255)]
        [DataMember(Order = 6)]
        public string CertificateName { get; set; }
		
        /// <summary>
        /// CloudDocument is serialized as a nested child element and may be null.
        /// </summary>
        [DataMember(Order = 8)]
        public EvraTo.Contracts.DtoClasses.CompanyCertificateTypes.CloudDocument CloudDocument { get; set; }
		
		[Required]
        [StringLength(12)]
        [DataMember(Order = 3)]
        public string CmpId { get; set; }
		
        [StringLength(12)]
        [DataMember(Order = 9)]
        public string DctId { get; set; }
		
        [StringLength(255)]
        [DataMember(Order = 10)]
        public string DocCategoryName { get; set; }
		
		[Required]
        [StringLength(12)]
        [DataMember(Order = 4)]
        public string EttId { get; set; }
		
        /// <summary>
        /// A null ExpiryDate means no expiry is recorded.
        /// </summary>
        [DataMember(Order = 5)]
        public Nullable<System.DateTime> ExpiryDate { get; set; }
		
		[Required]
        [DataMember(Order = 7)]
        public bool IsDeleted { get; set; }
		
		[Required]
        [DataMember(Order = 6)]
        public System.DateTime UploadedOn { get; set; }
    }
}
