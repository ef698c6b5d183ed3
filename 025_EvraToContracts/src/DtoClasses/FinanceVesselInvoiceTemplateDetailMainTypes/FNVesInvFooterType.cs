/*
 * Data contract with a single VftName, validated as non-blank and at most 100 characters, and
 * serialized as its only member.
 */
namespace EvraTo.Contracts.DtoClasses.FinanceVesselInvoiceTemplateDetailMainTypes
{
    using System;
    using System.Runtime.Serialization;
    using System.ComponentModel.DataAnnotations;

    [Serializable()]
    [DataContract()]
    public class FNVesInvFooterType
    {
        #region Class Properties

        [StringLength(100)]
        [Required]
        [DataMember(Order=1)] 
        public string VftName { get; set; }
        #endregion
    }
}
