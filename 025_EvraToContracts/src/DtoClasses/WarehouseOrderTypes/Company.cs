/*
 * Carries only a company name of up to 100 characters; it is optional, so null passes validation.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;

namespace EvraTo.Contracts.DtoClasses.WarehouseOrderTypes
{
    [Serializable]
    [DataContract]
    public class Company
    {
        
        [StringLength(100)]
        [DataMember(Name = "CmpName", Order = 1)]
        public string CmpName { get; set; }


        #region Construction

        public Company()
        {}

        #endregion
    }
}
