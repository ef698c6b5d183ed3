/*
 * Carries one vessel invoice template detail: header and body text, up to four footer texts with
 * their footer-type ids, an additional detail, a logo image, and the company and template objects
 * it refers to. Those related objects come from the FinanceVesselInvoiceTemplateDetailMainTypes
 * namespace and are serialized inline after all scalar members, since their Orders run from 18 to
 * 23.
 */
using System;
using System.ComponentModel.DataAnnotations;

using System.Runtime.Serialization;


namespace EvraTo.Contracts.DtoClasses
{
    [Serializable]
    [DataContract]
    public class FinanceVesselInvoiceTemplateDetailMain
    {
        /// <summary>
        /// CmpId is required and sits alongside the Company object; the two are separate members,
        /// so setting one does not set the other.
        /// </summary>
        [StringLength(12)]
        [Required]
        [DataMember(Order = 15)]
        public string CmpId { get; set; }

        [DataMember(Order = 18)]
        public EvraTo.Contracts.DtoClasses.FinanceVesselInvoiceTemplateDetailMainTypes.Company Company { get; set; }

        [DataMember(Order = 19)]
        public EvraTo.Contracts.DtoClasses.FinanceVesselInvoiceTemplateDetailMainTypes.FNVesInvFooterType FNVesInvFooterType { get; set; }

        [DataMember(Order = 20)]
        public EvraTo.Contracts.DtoClasses.FinanceVesselInvoiceTemplateDetailMainTypes.FnvesInvFooterType1 FnvesInvFooterType1 { get; set; }

        [DataMember(Order = 21)]
        public EvraTo.Contracts.DtoClasses.FinanceVesselInvoiceTemplateDetailMainTypes.FnvesInvFooterType2 FnvesInvFooterType2 { get; set; }

        [DataMember(Order = 22)]
        public EvraTo.Contracts.DtoClasses.FinanceVesselInvoiceTemplateDetailMainTypes.FnvesInvFooterType3 FnvesInvFooterType3 { get; set; }

        [DataMember(Order = 23)]
        public EvraTo.Contracts.DtoClasses.FinanceVesselInvoiceTemplateDetailMainTypes.FNVesInvTemplateType FNVesInvTemplateType { get; set; }

        /// <summary>
        /// VftId1 to VftId4 take Orders 14 down to 11, so they are written in reverse: VftId4 first
        /// and VftId1 last.
        /// </summary>
        [StringLength(12)]
        [DataMember(Order = 14)]
        public string VftId1 { get; set; }

        [StringLength(12)]
        [DataMember(Order = 13)]
        public string VftId2 { get; set; }

        [StringLength(12)]
        [DataMember(Order = 12)]
        public string VftId3 { get; set; }

        [StringLength(12)]
        [DataMember(Order = 11)]
        public string VftId4 { get; set; }

        [StringLength(500)]
        [DataMember(Order = 17)]
        public string VtdAdditionalDetail { get; set; }

        /// <summary>
        /// The four footer texts hold up to 2000 characters each and take Orders 6 to 9 in numeric
        /// sequence, unlike the VftId fields.
        /// </summary>
        [StringLength(2000)]
        [DataMember(Order = 6)]
        public string VtdFooterText1 { get; set; }

        [StringLength(2000)]
        [DataMember(Order = 7)]
        public string VtdFooterText2 { get; set; }

        [StringLength(2000)]
        [DataMember(Order = 8)]
        public string VtdFooterText3 { get; set; }

        [StringLength(2000)]
        [DataMember(Order = 9)]
        public string VtdFooterText4 { get; set; }

        /// <summary>
        /// Because this is a non-nullable bool, Required here always passes, and an omitted value
        /// deserializes as false.
        /// </summary>
        [Required]
        [DataMember(Order = 5)]
        public bool VtdHeaderDescription { get; set; }

        [StringLength(2000)]
        [DataMember(Order = 2)]
        public string VtdHeaderText { get; set; }

        [StringLength(12)]
        [Key]
        [DataMember(Order = 1)]
        public string VtdId { get; set; }

        [Required]
        [DataMember(Order = 4)]
        public bool VtdInitial { get; set; }

        [StringLength(500)]
        [DataMember(Order = 3)]
        public string VtdText { get; set; }

        [StringLength(12)]
        [Required]
        [DataMember(Order = 10)]
        public string VttId { get; set; }

        /// <summary>
        /// The logo travels as raw bytes inside the contract, so its size adds directly to each
        /// serialized instance.
        /// </summary>
        [DataMember(Order = 16)]
        public byte[] VttLogo { get; set; }

    }

}
