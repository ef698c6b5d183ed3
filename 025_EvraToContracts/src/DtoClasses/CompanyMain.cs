/*
 * Holds a company's master record as a data contract: address and contact fields, tax and
 * registration numbers, B2B flags and activity dates. Only CmpDeleted, CmpBelvito and CntId carry
 * Required, so most members may be null and still pass validation. Orders 1 to 37 each appear
 * exactly once. IsDeleteLogo and PucId have no Order, so the data contract serializer writes them
 * before every ordered member.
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
    public class CompanyMain
    {
        /// <summary>
        /// The address and contact strings are optional. StringLength only caps their length and
        /// lets null through.
        /// </summary>
        [System.ComponentModel.DataAnnotations.StringLength(200)]
        [DataMemberAttribute(Order = 1)]
        public string CmpAddr { get; set; }

        /// <summary>
        /// The five B2B flags take Orders 23 to 27, so on the wire they follow CntId (22) rather
        /// than sitting near the other early members.
        /// </summary>
        [DataMemberAttribute(Order = 23)]
        public Nullable<bool> CmpB2Baccess { get; set; }

        [DataMemberAttribute(Order = 24)]
        public Nullable<bool> CmpB2Bcatering { get; set; }

        [DataMemberAttribute(Order = 25)]
        public Nullable<bool> CmpB2Bfreight { get; set; }

        [DataMemberAttribute(Order = 26)]
        public Nullable<bool> CmpB2Binvoice { get; set; }

        [DataMemberAttribute(Order = 27)]
        public Nullable<bool> CmpB2Bquotes { get; set; }

        /// <summary>
        /// Nullable dates, where null means no date was supplied.
        /// </summary>
        [DataMemberAttribute(Order = 2)]
        public Nullable<System.DateTime> CmpDateActive { get; set; }

        [DataMemberAttribute(Order = 3)]
        public Nullable<System.DateTime> CmpDateExpiry { get; set; }

        /// <summary>
        /// A non-nullable bool can never be null, so Required is met by false as well as true. When
        /// the member is absent from incoming data, the property keeps its default of false.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Required()]
        [DataMemberAttribute(Order = 4)]
        public bool CmpDeleted { get; set; }

        [System.ComponentModel.DataAnnotations.StringLength(20)]
        [DataMemberAttribute(Order = 36)]
        public string CmpEcommerceId { get; set; }

        [System.ComponentModel.DataAnnotations.StringLength(50)]
        [DataMemberAttribute(Order = 5)]
        public string CmpEmail { get; set; }

        [System.ComponentModel.DataAnnotations.StringLength(50)]
        [DataMemberAttribute(Order = 6)]
        public string CmpFacebookId { get; set; }

        [System.ComponentModel.DataAnnotations.StringLength(30)]
        [DataMemberAttribute(Order = 7)]
        public string CmpFax { get; set; }

        /// <summary>
        /// CmpId is the key and is capped at 12 characters, but it is not marked Required.
        /// </summary>
        [System.ComponentModel.DataAnnotations.StringLength(12)]
        [System.ComponentModel.DataAnnotations.Key()]
        [DataMemberAttribute(Order = 8)]
        public string CmpId { get; set; }

        [System.ComponentModel.DataAnnotations.StringLength(20)]
        [DataMemberAttribute(Order = 9)]
        public string CmpImonumber { get; set; }

        [System.ComponentModel.DataAnnotations.StringLength(50)]
        [DataMemberAttribute(Order = 28)]
        public string CmpInvoiceNo { get; set; }

        /// <summary>
        /// Works the same way as CmpDeleted: the value is always false or true, and it is false
        /// when the member is missing from input.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Required()]
        [DataMemberAttribute(Order = 29)]
        public bool CmpBelvito { get; set; }

        [System.ComponentModel.DataAnnotations.StringLength(30)]
        [DataMemberAttribute(Order = 10)]
        public string CmpMobile { get; set; }

        [System.ComponentModel.DataAnnotations.StringLength(100)]
        [DataMemberAttribute(Order = 11)]
        public string CmpName { get; set; }

        /// <summary>
        /// 2147483647 is int.MaxValue, so in practice this length check places no cap on a .NET
        /// string.
        /// </summary>
        [System.ComponentModel.DataAnnotations.StringLength(2147483647)]
        [DataMemberAttribute(Order = 12)]
        public string CmpNote { get; set; }

        [System.ComponentModel.DataAnnotations.StringLength(15)]
        [DataMemberAttribute(Order = 13)]
        public string CmpPostCode { get; set; }

        [System.ComponentModel.DataAnnotations.StringLength(6)]
        [DataMemberAttribute(Order = 14)]
        public string CmpPreferredCom { get; set; }

        [System.ComponentModel.DataAnnotations.StringLength(500)]
        [DataMemberAttribute(Order = 30)]
        public string CmpReason { get; set; }

        [System.ComponentModel.DataAnnotations.StringLength(50)]
        [DataMemberAttribute(Order = 37)]
        public string CmpRegno { get; set; }

        [System.ComponentModel.DataAnnotations.StringLength(50)]
        [DataMemberAttribute(Order = 31)]
        public string CmpRfqreference { get; set; }

        [System.ComponentModel.DataAnnotations.StringLength(50)]
        [DataMemberAttribute(Order = 15)]
        public string CmpSkypeId { get; set; }

        [System.ComponentModel.DataAnnotations.StringLength(30)]
        [DataMemberAttribute(Order = 16)]
        public string CmpState { get; set; }

        [System.ComponentModel.DataAnnotations.StringLength(500)]
        [DataMemberAttribute(Order = 32)]
        public string CmpSupportInformation { get; set; }

        [System.ComponentModel.DataAnnotations.StringLength(20)]
        [DataMemberAttribute(Order = 17)]
        public string CmpTaxnumber { get; set; }

        [System.ComponentModel.DataAnnotations.StringLength(30)]
        [DataMemberAttribute(Order = 18)]
        public string CmpTelephone { get; set; }

        [System.ComponentModel.DataAnnotations.StringLength(128)]
        [DataMemberAttribute(Order = 19)]
        public string CmpTitle { get; set; }

        [System.ComponentModel.DataAnnotations.StringLength(60)]
        [DataMemberAttribute(Order = 20)]
        public string CmpTown { get; set; }

        [System.ComponentModel.DataAnnotations.StringLength(50)]
        [DataMemberAttribute(Order = 21)]
        public string CmpWww { get; set; }

        /// <summary>
        /// CntId is the only required string in this class. It allows at most 4 characters, the
        /// same limit as CntId in CompanyDeliveryAddress.
        /// </summary>
        [System.ComponentModel.DataAnnotations.StringLength(4)]
        [System.ComponentModel.DataAnnotations.Required()]
        [DataMemberAttribute(Order = 22)]
        public string CntId { get; set; }

        /// <summary>
        /// These flags have three states: null, false or true.
        /// </summary>
        [DataMemberAttribute(Order = 33)]
        public Nullable<bool> IsOneTimeSupplier { get; set; }

        [DataMemberAttribute(Order = 34)]
        public Nullable<bool> NonMarine { get; set; }

        [System.ComponentModel.DataAnnotations.StringLength(12)]
        [DataMemberAttribute(Order = 35)]
        public string VcId { get; set; }

        /// <summary>
        /// Members without an Order are written first, in alphabetical order. That puts
        /// IsDeleteLogo, then PucId, ahead of CmpAddr.
        /// </summary>
        [DataMemberAttribute]
        public bool IsDeleteLogo { get; set; }

        /// <summary>
        /// PucId has no StringLength, so validation does not limit its length.
        /// </summary>
        [DataMemberAttribute]
        public string PucId { get; set; }
    }
}
