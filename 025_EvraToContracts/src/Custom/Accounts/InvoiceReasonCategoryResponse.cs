/*
 * Lists one invoice reason category with its name, active flag, and created and updated audit
 * fields.
 */
#region References
using System;
using System.Runtime.Serialization;
#endregion
namespace EvraTo.Contracts.Custom.Accounts
{
    /// <summary>
    /// The class carries no [DataContract] attribute, so the DataContractSerializer treats it as a
    /// plain type and serializes all of its public read/write properties whatever the [DataMember]
    /// marks say.
    /// </summary>
    public class InvoiceReasonCategoryResponse
    {
        #region Properties
        [DataMember]
        public string ReasonCategoryId { get; set; }

        [DataMember]
        public string ReasonCategoryName { get; set; }

        [DataMember]
        public bool IsActive { get; set; }

        [DataMember]
        public DateTime? CreatedOn { get; set; }

        [DataMember]
        public string CreatedBy { get; set; }

        [DataMember]
        public DateTime? UpdatedOn { get; set; }

        [DataMember]
        public string UpdatedBy { get; set; }
        #endregion
    }
}
