/*
 * Holds one company type id as a data contract. The id is Required and capped at 6 characters, so
 * null, empty or whitespace fails validation, as does "ABCDEFG". The setter itself accepts
 * anything.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;

namespace EvraTo.Contracts.DtoClasses.CompanyProcurementDetailTypes
{
    [Serializable]
    [DataContract]
    public class CompanyServices 
    {
        private string _CompanyTypeId;

        [DataMember(Order=1)]
        [System.ComponentModel.DataAnnotations.StringLength(6)]
        [System.ComponentModel.DataAnnotations.Required]
        public string CompanyTypeId
        {
            get
            {
                return this._CompanyTypeId;
            }
            set
            {

                    this._CompanyTypeId = value;
                
            }
        }
    }
}
