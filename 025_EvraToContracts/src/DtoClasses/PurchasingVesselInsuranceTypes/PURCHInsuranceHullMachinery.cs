/*
 * Holds one hull-and-machinery insurance record as a flat data contract. It has five optional
 * company ids, a currency id, nullable amounts, premiums, deductibles and dates, the record and
 * vessel ids, and five repeated blocks of company contact details. Nothing here runs logic: the
 * DataMember Order values fix the serialized sequence, and the DataAnnotations attributes are
 * checked only when a validator is run over the object. The Order sequence does not follow
 * declaration order. The ids and Phm fields take 1 to 33, and the contact blocks follow as HMLead,
 * WarLead, ReInsured, LOHLead and IVLead.
 */
using System;

namespace EvraTo.Contracts.DtoClasses.PurchasingVesselInsuranceTypes
{
    /// <summary>
    /// Serializable covers field-based serializers, while DataContract makes only DataMember-marked
    /// properties part of the contract. Every property here carries DataMember, so all of them
    /// travel.
    /// </summary>
    [Serializable]
    [System.Runtime.Serialization.DataContract()]
    public class PURCHInsuranceHullMachinery
    {
        /// <summary>
        /// The five CmpId properties take Orders 1 to 5 and are optional. Null passes StringLength,
        /// and any non-null value longer than 12 characters fails it.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Order = 1)]
        [System.ComponentModel.DataAnnotations.StringLengthAttribute(12)]
        public string CmpIdHmlead { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute(Order = 2)]
        [System.ComponentModel.DataAnnotations.StringLengthAttribute(12)]
        public string CmpIdIvlead { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute(Order = 3)]
        [System.ComponentModel.DataAnnotations.StringLengthAttribute(12)]
        public string CmpIdLoHlead { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute(Order = 4)]
        [System.ComponentModel.DataAnnotations.StringLengthAttribute(12)]
        public string CmpIdReInsured { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute(Order = 5)]
        [System.ComponentModel.DataAnnotations.StringLengthAttribute(12)]
        public string CmpIdWarLead { get; set; }

        /// <summary>
        /// The HMLead contact block has Orders 34 to 43 in declaration order, so it is the first
        /// block written after PviId (33). Every contact field in it is optional and only
        /// length-checked.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Order = 34)]
        [System.ComponentModel.DataAnnotations.StringLengthAttribute(200)]
        public string CompanyHMLeadCmpAddr { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute(Order = 35)]
        [System.ComponentModel.DataAnnotations.StringLengthAttribute(50)]
        public string CompanyHMLeadCmpEmail { get; set; }

        /// <summary>
        /// Mobile and telephone both allow 30 characters and postcode allows 15. These limits
        /// repeat unchanged in every contact block of this class.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Order = 36)]
        [System.ComponentModel.DataAnnotations.StringLengthAttribute(30)]
        public string CompanyHMLeadCmpMobile { get; set; }

        /// <summary>
        /// Company names cap at 100 characters and addresses at 200. A longer value fails
        /// StringLength only when validation runs, not when the property is set.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Order = 37)]
        [System.ComponentModel.DataAnnotations.StringLengthAttribute(100)]
        public string CompanyHMLeadCmpName { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute(Order = 38)]
        [System.ComponentModel.DataAnnotations.StringLengthAttribute(15)]
        public string CompanyHMLeadCmpPostCode { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute(Order = 39)]
        [System.ComponentModel.DataAnnotations.StringLengthAttribute(30)]
        public string CompanyHMLeadCmpState { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute(Order = 40)]
        [System.ComponentModel.DataAnnotations.StringLengthAttribute(30)]
        public string CompanyHMLeadCmpTelephone { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute(Order = 41)]
        [System.ComponentModel.DataAnnotations.StringLengthAttribute(60)]
        public string CompanyHMLeadCmpTown { get; set; }

        /// <summary>
        /// Www and Email each cap at 50 characters; the attributes check length only, not format.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Order = 42)]
        [System.ComponentModel.DataAnnotations.StringLengthAttribute(50)]
        public string CompanyHMLeadCmpWww { get; set; }

        /// <summary>
        /// Unlike the rest of its block, the CntId is Required. Validation rejects null, empty or
        /// whitespace-only text even when every other field of the block is null, and the
        /// four-character cap still applies. The same holds for the four other CntId properties.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Order = 43)]
        [System.ComponentModel.DataAnnotations.Required()]
        [System.ComponentModel.DataAnnotations.StringLengthAttribute(4)]
        public string CompanyHMLeadCntId { get; set; }

        /// <summary>
        /// The IVLead block is declared second but carries Orders 74 to 83, the highest in the
        /// class. It is therefore written last, after the LOHLead block (64 to 73).
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Order = 74)]
        [System.ComponentModel.DataAnnotations.StringLengthAttribute(200)]
        public string CompanyIVLeadCmpAddr { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute(Order = 75)]
        [System.ComponentModel.DataAnnotations.StringLengthAttribute(50)]
        public string CompanyIVLeadCmpEmail { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute(Order = 76)]
        [System.ComponentModel.DataAnnotations.StringLengthAttribute(30)]
        public string CompanyIVLeadCmpMobile { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute(Order = 77)]
        [System.ComponentModel.DataAnnotations.StringLengthAttribute(100)]
        public string CompanyIVLeadCmpName { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute(Order = 78)]
        [System.ComponentModel.DataAnnotations.StringLengthAttribute(15)]
        public string CompanyIVLeadCmpPostCode { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute(Order = 79)]
        [System.ComponentModel.DataAnnotations.StringLengthAttribute(30)]
        public string CompanyIVLeadCmpState { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute(Order = 80)]
        [System.ComponentModel.DataAnnotations.StringLengthAttribute(30)]
        public string CompanyIVLeadCmpTelephone { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute(Order = 81)]
        [System.ComponentModel.DataAnnotations.StringLengthAttribute(60)]
        public string CompanyIVLeadCmpTown { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute(Order = 82)]
        [System.ComponentModel.DataAnnotations.StringLengthAttribute(50)]
        public string CompanyIVLeadCmpWww { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute(Order = 83)]
        [System.ComponentModel.DataAnnotations.Required()]
        [System.ComponentModel.DataAnnotations.StringLengthAttribute(4)]
        public string CompanyIVLeadCntId { get; set; }

        /// <summary>
        /// The LOHLead block, Orders 64 to 73, sits on the wire between the ReInsured and IVLead
        /// blocks, although it is declared after IVLead.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Order = 64)]
        [System.ComponentModel.DataAnnotations.StringLengthAttribute(200)]
        public string CompanyLOHLeadCmpAddr { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute(Order = 65)]
        [System.ComponentModel.DataAnnotations.StringLengthAttribute(50)]
        public string CompanyLOHLeadCmpEmail { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute(Order = 66)]
        [System.ComponentModel.DataAnnotations.StringLengthAttribute(30)]
        public string CompanyLOHLeadCmpMobile { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute(Order = 67)]
        [System.ComponentModel.DataAnnotations.StringLengthAttribute(100)]
        public string CompanyLOHLeadCmpName { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute(Order = 68)]
        [System.ComponentModel.DataAnnotations.StringLengthAttribute(15)]
        public string CompanyLOHLeadCmpPostCode { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute(Order = 69)]
        [System.ComponentModel.DataAnnotations.StringLengthAttribute(30)]
        public string CompanyLOHLeadCmpState { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute(Order = 70)]
        [System.ComponentModel.DataAnnotations.StringLengthAttribute(30)]
        public string CompanyLOHLeadCmpTelephone { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute(Order = 71)]
        [System.ComponentModel.DataAnnotations.StringLengthAttribute(60)]
        public string CompanyLOHLeadCmpTown { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute(Order = 72)]
        [System.ComponentModel.DataAnnotations.StringLengthAttribute(50)]
        public string CompanyLOHLeadCmpWww { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute(Order = 73)]
        [System.ComponentModel.DataAnnotations.Required()]
        [System.ComponentModel.DataAnnotations.StringLengthAttribute(4)]
        public string CompanyLOHLeadCntId { get; set; }

        /// <summary>
        /// ReInsured Orders run downward through the declarations, from 63 at Addr to 54 at CntId.
        /// On the wire the block therefore reads in reverse: CntId (54), Www (55), Town (56) and so
        /// on up to Addr (63), directly before LOHLead Addr (64).
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Order = 63)]
        [System.ComponentModel.DataAnnotations.StringLengthAttribute(200)]
        public string CompanyReInsuredCmpAddr { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute(Order = 62)]
        [System.ComponentModel.DataAnnotations.StringLengthAttribute(50)]
        public string CompanyReInsuredCmpEmail { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute(Order = 61)]
        [System.ComponentModel.DataAnnotations.StringLengthAttribute(30)]
        public string CompanyReInsuredCmpMobile { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute(Order = 60)]
        [System.ComponentModel.DataAnnotations.StringLengthAttribute(100)]
        public string CompanyReInsuredCmpName { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute(Order = 59)]
        [System.ComponentModel.DataAnnotations.StringLengthAttribute(15)]
        public string CompanyReInsuredCmpPostCode { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute(Order = 58)]
        [System.ComponentModel.DataAnnotations.StringLengthAttribute(30)]
        public string CompanyReInsuredCmpState { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute(Order = 57)]
        [System.ComponentModel.DataAnnotations.StringLengthAttribute(30)]
        public string CompanyReInsuredCmpTelephone { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute(Order = 56)]
        [System.ComponentModel.DataAnnotations.StringLengthAttribute(60)]
        public string CompanyReInsuredCmpTown { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute(Order = 55)]
        [System.ComponentModel.DataAnnotations.StringLengthAttribute(50)]
        public string CompanyReInsuredCmpWww { get; set; }

        /// <summary>
        /// Order 54 follows CompanyWarLeadCntId (53), which makes this the first ReInsured member
        /// serialized.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Order = 54)]
        [System.ComponentModel.DataAnnotations.Required()]
        [System.ComponentModel.DataAnnotations.StringLengthAttribute(4)]
        public string CompanyReInsuredCntId { get; set; }

        /// <summary>
        /// The WarLead block, Orders 44 to 53, comes right after HMLead (34 to 43) in both
        /// declaration and wire order.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Order = 44)]
        [System.ComponentModel.DataAnnotations.StringLengthAttribute(200)]
        public string CompanyWarLeadCmpAddr { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute(Order = 45)]
        [System.ComponentModel.DataAnnotations.StringLengthAttribute(50)]
        public string CompanyWarLeadCmpEmail { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute(Order = 46)]
        [System.ComponentModel.DataAnnotations.StringLengthAttribute(30)]
        public string CompanyWarLeadCmpMobile { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute(Order = 47)]
        [System.ComponentModel.DataAnnotations.StringLengthAttribute(100)]
        public string CompanyWarLeadCmpName { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute(Order = 48)]
        [System.ComponentModel.DataAnnotations.StringLengthAttribute(15)]
        public string CompanyWarLeadCmpPostCode { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute(Order = 49)]
        [System.ComponentModel.DataAnnotations.StringLengthAttribute(30)]
        public string CompanyWarLeadCmpState { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute(Order = 50)]
        [System.ComponentModel.DataAnnotations.StringLengthAttribute(30)]
        public string CompanyWarLeadCmpTelephone { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute(Order = 51)]
        [System.ComponentModel.DataAnnotations.StringLengthAttribute(60)]
        public string CompanyWarLeadCmpTown { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute(Order = 52)]
        [System.ComponentModel.DataAnnotations.StringLengthAttribute(50)]
        public string CompanyWarLeadCmpWww { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute(Order = 53)]
        [System.ComponentModel.DataAnnotations.Required()]
        [System.ComponentModel.DataAnnotations.StringLengthAttribute(4)]
        public string CompanyWarLeadCntId { get; set; }

        /// <summary>
        /// CurId is Required and capped at three characters. With PhmId and PviId it is one of
        /// three non-contact strings that validation demands.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Order = 6)]
        [System.ComponentModel.DataAnnotations.Required()]
        [System.ComponentModel.DataAnnotations.StringLengthAttribute(3)]
        public string CurId { get; set; }

        /// <summary>
        /// The amount, premium and deductible values are Nullable&lt;decimal&gt;, so null stands
        /// for an unset value distinct from zero. No attribute limits their range or sign.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Order = 7)]
        public Nullable<decimal> PhmAmd { get; set; }

        /// <summary>
        /// The collision, hull and ice-damage deductibles (Orders 8, 12 and 14) are separate
        /// nullable fields, so a missing deductible reads as null rather than zero.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Order = 8)]
        public Nullable<decimal> PhmCollisionDeductible { get; set; }

        /// <summary>
        /// The start and end dates (Orders 28 and 9) are both nullable and carry no attributes, so
        /// either may be absent independently of the other.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Order = 9)]
        public Nullable<System.DateTime> PhmEndDate { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute(Order = 10)]
        public Nullable<decimal> PhmHmamount { get; set; }

        /// <summary>
        /// Each numbered pair, such as PhmHmamount (10) and PhmHmamount2 (11), is two independent
        /// nullable values; nothing in the class ties the second to the first.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Order = 11)]
        public Nullable<decimal> PhmHmamount2 { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute(Order = 12)]
        public Nullable<decimal> PhmHmdeductible { get; set; }

        /// <summary>
        /// Risk numbers here and at PhmLoHriskNo are optional text of up to 50 characters.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Order = 13)]
        [System.ComponentModel.DataAnnotations.StringLengthAttribute(50)]
        public string PhmHmriskNo { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute(Order = 14)]
        public Nullable<decimal> PhmIceDamageDeductible { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute(Order = 15)]
        public Nullable<decimal> PhmIceDamagePremium { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute(Order = 16)]
        public Nullable<decimal> PhmIceDamagePremium2 { get; set; }

        /// <summary>
        /// PhmId (Order 17) is Required with a 12-character cap, the same limit as the company ids
        /// and PviId.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Order = 17)]
        [System.ComponentModel.DataAnnotations.Required()]
        [System.ComponentModel.DataAnnotations.StringLengthAttribute(12)]
        public string PhmId { get; set; }

        /// <summary>
        /// Required on a bool never fails because a bool can't be null. When the property is absent
        /// from incoming data, it keeps its default of false.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Order = 18)]
        [System.ComponentModel.DataAnnotations.Required()]
        public bool PhmIsDeleted { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute(Order = 19)]
        public Nullable<decimal> PhmIvamount { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute(Order = 20)]
        public Nullable<decimal> PhmIvamount2 { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute(Order = 21)]
        public Nullable<decimal> PhmIvpremium { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute(Order = 22)]
        public Nullable<decimal> PhmIvpremium2 { get; set; }

        /// <summary>
        /// PhmLoHbasis is free text of up to 50 characters, while the neighbouring LoH daily amount
        /// and premium are nullable decimals.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Order = 23)]
        [System.ComponentModel.DataAnnotations.StringLengthAttribute(50)]
        public string PhmLoHbasis { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute(Order = 24)]
        public Nullable<decimal> PhmLoHdailyAmount { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute(Order = 25)]
        public Nullable<decimal> PhmLoHpremium { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute(Order = 26)]
        [System.ComponentModel.DataAnnotations.StringLengthAttribute(50)]
        public string PhmLoHriskNo { get; set; }

        /// <summary>
        /// PhmPrimaryContact allows up to 512 characters, the largest length cap in the class.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Order = 27)]
        [System.ComponentModel.DataAnnotations.StringLengthAttribute(512)]
        public string PhmPrimaryContact { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute(Order = 28)]
        public Nullable<System.DateTime> PhmStartDate { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute(Order = 29)]
        public Nullable<decimal> PhmWarAmount { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute(Order = 30)]
        public Nullable<decimal> PhmWarAmount2 { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute(Order = 31)]
        public Nullable<decimal> PhmWarPremium { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute(Order = 32)]
        public Nullable<decimal> PhmWarPremium2 { get; set; }

        /// <summary>
        /// PviId is Required and capped at 12. At Order 33 it closes the non-contact fields, and
        /// the HMLead block starts at 34 right after it.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Order = 33)]
        [System.ComponentModel.DataAnnotations.Required()]
        [System.ComponentModel.DataAnnotations.StringLengthAttribute(12)]
        public string PviId { get; set; }
    }
}
