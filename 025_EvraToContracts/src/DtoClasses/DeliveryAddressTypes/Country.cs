/*
 * Holds a country name for delivery addresses as a data contract. The name is Required and capped
 * at 60 characters, and both limits apply only when a validator checks the object.
 */
using System;
using System.Runtime.Serialization;

namespace EvraTo.Contracts.DtoClasses.DeliveryAddressTypes
{
    [Serializable]
    [DataContract]
    public class Country 
    {
        private string _countryName;

        [DataMember(Order=1)]
        [System.ComponentModel.DataAnnotations.StringLength(60)]
        [System.ComponentModel.DataAnnotations.Required]
        public string CountryName
        {
            get
            {
                return this._countryName;
            }
            set
            {


                    this._countryName = value;
            }
        }
    }
}
