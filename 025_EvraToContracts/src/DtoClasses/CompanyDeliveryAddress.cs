/*
 * Carries one company delivery address as a data contract: plain get/set state with
 * data-annotation limits that a validator can check, and a wire order set by each member's Order
 * value. CmpId has the same 12-character limit as the key of CompanyMain. DeaId is the annotated
 * key here. The latitude and longitude parts are split into degree, minute, second and indicator
 * members.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System.Security.Principal;
using EvraTo.DataServices.Shared;


namespace EvraTo.Contracts.DtoClasses
{
    [SerializableAttribute()]
    [DataContractAttribute()]
    public class CompanyDeliveryAddress
    {
        /// <summary>
        /// Required rejects null, empty and whitespace-only strings. StringLength(12) passes a
        /// 12-character value and fails a 13-character one, while null passes StringLength on its
        /// own.
        /// </summary>
        [System.ComponentModel.DataAnnotations.StringLength(12)]
        [System.ComponentModel.DataAnnotations.Required()]
        [DataMemberAttribute(Order = 1)]
        public string CmpId { get; set; }

        [System.ComponentModel.DataAnnotations.StringLength(4)]
        [System.ComponentModel.DataAnnotations.Required()]
        [DataMemberAttribute(Order = 2)]
        public string CntId { get; set; }

        [System.ComponentModel.DataAnnotations.StringLength(60)]
        [System.ComponentModel.DataAnnotations.Required()]
        [DataMemberAttribute(Order = 3)]
        public string CountryDesc { get; set; }

        [System.ComponentModel.DataAnnotations.StringLength(200)]
        [System.ComponentModel.DataAnnotations.Required()]
        [DataMemberAttribute(Order = 4)]
        public string DeaAddr { get; set; }

        /// <summary>
        /// Nullable flags have three states (null, false and true), and null is not the same as
        /// false.
        /// </summary>
        [DataMemberAttribute(Order = 5)]
        public Nullable<bool> DeaDefault { get; set; }

        [DataMemberAttribute(Order = 6)]
        public Nullable<bool> DeaDeleted { get; set; }

        [System.ComponentModel.DataAnnotations.StringLength(50)]
        [System.ComponentModel.DataAnnotations.Required()]
        [DataMemberAttribute(Order = 7)]
        public string DeaEmail { get; set; }

        [System.ComponentModel.DataAnnotations.StringLength(30)]
        [DataMemberAttribute(Order = 8)]
        public string DeaFax { get; set; }

        /// <summary>
        /// DeaId is the key but has no Required attribute, so validation by annotations alone
        /// accepts a null id.
        /// </summary>
        [System.ComponentModel.DataAnnotations.StringLength(12)]
        [System.ComponentModel.DataAnnotations.Key()]
        [DataMemberAttribute(Order = 9)]
        public string DeaId { get; set; }

        [DataMemberAttribute(Order = 10)]
        public Nullable<decimal> DeaLatDegree { get; set; }

        [System.ComponentModel.DataAnnotations.StringLength(2)]
        [DataMemberAttribute(Order = 11)]
        public string DeaLatIndicator { get; set; }

        [DataMemberAttribute(Order = 12)]
        public Nullable<decimal> DeaLatMin { get; set; }

        /// <summary>
        /// Order 21 writes the seconds after DeaTown (20), not beside DeaLatMin (12). The
        /// serialized sequence runs degree, indicator and minute for latitude, then the same for
        /// longitude, and the two seconds values come last.
        /// </summary>
        [DataMemberAttribute(Order = 21)]
        public Nullable<decimal> DeaLatSec { get; set; }

        [DataMemberAttribute(Order = 13)]
        public Nullable<decimal> DeaLongDegree { get; set; }

        [System.ComponentModel.DataAnnotations.StringLength(2)]
        [DataMemberAttribute(Order = 14)]
        public string DeaLongIndicator { get; set; }

        [DataMemberAttribute(Order = 15)]
        public Nullable<decimal> DeaLongMin { get; set; }

        /// <summary>
        /// Order 22 is the highest value in this class, so this member is serialized last.
        /// </summary>
        [DataMemberAttribute(Order = 22)]
        public Nullable<decimal> DeaLongSec { get; set; }

        [System.ComponentModel.DataAnnotations.StringLength(15)]
        [System.ComponentModel.DataAnnotations.Required()]
        [DataMemberAttribute(Order = 16)]
        public string DeaPostCode { get; set; }

        [System.ComponentModel.DataAnnotations.StringLength(30)]
        [DataMemberAttribute(Order = 17)]
        public string DeaState { get; set; }

        [System.ComponentModel.DataAnnotations.StringLength(30)]
        [System.ComponentModel.DataAnnotations.Required()]
        [DataMemberAttribute(Order = 18)]
        public string DeaTelephone { get; set; }

        [System.ComponentModel.DataAnnotations.StringLength(20)]
        [System.ComponentModel.DataAnnotations.Required()]
        [DataMemberAttribute(Order = 19)]
        public string DeaTelex { get; set; }

        [System.ComponentModel.DataAnnotations.StringLength(60)]
        [System.ComponentModel.DataAnnotations.Required()]
        [DataMemberAttribute(Order = 20)]
        public string DeaTown { get; set; }
    }
}
