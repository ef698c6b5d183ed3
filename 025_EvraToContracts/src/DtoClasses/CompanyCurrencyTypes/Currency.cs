/*
 * Wraps a single currency name as a data contract. The setter stores any value, and
 * StringLength(40) takes effect only when a validator checks the object, with null passing.
 */
using System;
using System.Runtime.Serialization;

namespace EvraTo.Contracts.DtoClasses.CompanyCurrencyTypes
{
    [Serializable]
    [DataContract]
    public class Currency
    {
        private string _currencyName;

        [DataMember(Order=1)]
        [System.ComponentModel.DataAnnotations.StringLength(40)]
        public string CurrencyName
        {
            get
            {
                return this._currencyName;
            }
            set
            {

                    this._currencyName = value;
            }
        }
    }
}
