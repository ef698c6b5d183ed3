/*
 * Data contract holding an optional CmpName. Null passes validation, and any other value may run
 * to 100 characters.
 */
namespace EvraTo.Contracts.DtoClasses.FinanceVesselInvoiceTemplateDetailMainTypes
{
    using System;
    using System.Runtime.Serialization;
    using System.ComponentModel.DataAnnotations;

    [Serializable()]
    [DataContract()]
    public class Company
    {
        #region Class Properties

        [StringLength(100)]
        [DataMember(Order=1)] 
        public string CmpName { get; set; }
        #endregion
    }
}
