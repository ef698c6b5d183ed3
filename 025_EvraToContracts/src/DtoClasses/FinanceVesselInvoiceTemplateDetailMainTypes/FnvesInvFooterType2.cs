/*
 * Data contract carrying one VftName. Validation rejects null, empty or whitespace-only values and
 * anything over 100 characters.
 */
namespace EvraTo.Contracts.DtoClasses.FinanceVesselInvoiceTemplateDetailMainTypes
{
    using System;
    using System.Runtime.Serialization;
    using System.ComponentModel.DataAnnotations;

    [Serializable()]
    [DataContract()]
    public class FnvesInvFooterType2
    {
        #region Class Properties

        [StringLength(100)]
        [Required]
        [DataMember(Order=1)] 
        public string VftName { get; set; }
        #endregion
    }
}
