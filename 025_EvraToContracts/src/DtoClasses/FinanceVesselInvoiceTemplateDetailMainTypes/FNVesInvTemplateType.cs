/*
 * Data contract with one VttDescription, which validation requires to be non-null, non-blank and
 * within 100 characters.
 */
namespace EvraTo.Contracts.DtoClasses.FinanceVesselInvoiceTemplateDetailMainTypes
{
    using System;
    using System.Runtime.Serialization;
    using System.ComponentModel.DataAnnotations;

    [Serializable()]
    [DataContract()]
    public class FNVesInvTemplateType
    {
        #region Class Properties

        [StringLength(100)]
        [Required]
        [DataMember(Order=1)] 
        public string VttDescription { get; set; }
        #endregion
    }
}
