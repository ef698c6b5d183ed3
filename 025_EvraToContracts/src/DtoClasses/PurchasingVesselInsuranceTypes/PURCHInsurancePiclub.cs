/*
 * Holds one insurance record as a flat data contract. It has two optional company ids, a required
 * currency id, nullable cover amounts and dates, the record and vessel ids, and two blocks of
 * company contact details. No logic runs here: DataMember Order fixes the serialized sequence, and
 * the DataAnnotations attributes apply only when a validator checks the object. On the wire the
 * ids and Pai fields take Orders 1 to 25, the PILead block 26 to 35 and the FDClub block 36 to 45,
 * although FDClub is declared first.
 */
using System;

namespace EvraTo.Contracts.DtoClasses.PurchasingVesselInsuranceTypes
{
    /// <summary>
    /// DataContract limits the contract to DataMember-marked properties, and all 45 properties here
    /// are marked, with Orders 1 to 45.
    /// </summary>
    [Serializable]
    [System.Runtime.Serialization.DataContract()]
    public class PURCHInsurancePiclub
    {
        /// <summary>
        /// CmpIdFdclub and CmpIdPilead are optional. Null passes StringLength, and anything over 12
        /// characters fails it.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Order = 1)]
        [System.ComponentModel.DataAnnotations.StringLengthAttribute(12)]
        public string CmpIdFdclub { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute(Order = 2)]
        [System.ComponentModel.DataAnnotations.StringLengthAttribute(12)]
        public string CmpIdPilead { get; set; }

        /// <summary>
        /// The FDClub block, Orders 36 to 45, is declared before PILead but serialized after it, so
        /// FDClub Addr follows PILead CntId (35).
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Order = 36)]
        [System.ComponentModel.DataAnnotations.StringLengthAttribute(200)]
        public string CompanyFDClubCmpAddr { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute(Order = 37)]
        [System.ComponentModel.DataAnnotations.StringLengthAttribute(50)]
        public string CompanyFDClubCmpEmail { get; set; }

        /// <summary>
        /// Mobile and telephone allow 30 characters, postcode 15, name 100, address 200, and Www
        /// and email 50 each. The PILead block uses the same limits.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Order = 38)]
        [System.ComponentModel.DataAnnotations.StringLengthAttribute(30)]
        public string CompanyFDClubCmpMobile { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute(Order = 39)]
        [System.ComponentModel.DataAnnotations.StringLengthAttribute(100)]
        public string CompanyFDClubCmpName { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute(Order = 40)]
        [System.ComponentModel.DataAnnotations.StringLengthAttribute(15)]
        public string CompanyFDClubCmpPostCode { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute(Order = 41)]
        [System.ComponentModel.DataAnnotations.StringLengthAttribute(30)]
        public string CompanyFDClubCmpState { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute(Order = 42)]
        [System.ComponentModel.DataAnnotations.StringLengthAttribute(30)]
        public string CompanyFDClubCmpTelephone { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute(Order = 43)]
        [System.ComponentModel.DataAnnotations.StringLengthAttribute(60)]
        public string CompanyFDClubCmpTown { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute(Order = 44)]
        [System.ComponentModel.DataAnnotations.StringLengthAttribute(50)]
        public string CompanyFDClubCmpWww { get; set; }

        /// <summary>
        /// This CntId and CompanyPILeadCntId are Required. Null, empty or whitespace-only text
        /// fails validation even when the rest of the block is null, and more than four characters
        /// fails the length check.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Order = 45)]
        [System.ComponentModel.DataAnnotations.Required()]
        [System.ComponentModel.DataAnnotations.StringLengthAttribute(4)]
        public string CompanyFDClubCntId { get; set; }

        /// <summary>
        /// The PILead block, Orders 26 to 35, comes straight after PviId (25).
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Order = 26)]
        [System.ComponentModel.DataAnnotations.StringLengthAttribute(200)]
        public string CompanyPILeadCmpAddr { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute(Order = 27)]
        [System.ComponentModel.DataAnnotations.StringLengthAttribute(50)]
        public string CompanyPILeadCmpEmail { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute(Order = 28)]
        [System.ComponentModel.DataAnnotations.StringLengthAttribute(30)]
        public string CompanyPILeadCmpMobile { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute(Order = 29)]
        [System.ComponentModel.DataAnnotations.StringLengthAttribute(100)]
        public string CompanyPILeadCmpName { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute(Order = 30)]
        [System.ComponentModel.DataAnnotations.StringLengthAttribute(15)]
        public string CompanyPILeadCmpPostCode { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute(Order = 31)]
        [System.ComponentModel.DataAnnotations.StringLengthAttribute(30)]
        public string CompanyPILeadCmpState { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute(Order = 32)]
        [System.ComponentModel.DataAnnotations.StringLengthAttribute(30)]
        public string CompanyPILeadCmpTelephone { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute(Order = 33)]
        [System.ComponentModel.DataAnnotations.StringLengthAttribute(60)]
        public string CompanyPILeadCmpTown { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute(Order = 34)]
        [System.ComponentModel.DataAnnotations.StringLengthAttribute(50)]
        public string CompanyPILeadCmpWww { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute(Order = 35)]
        [System.ComponentModel.DataAnnotations.Required()]
        [System.ComponentModel.DataAnnotations.StringLengthAttribute(4)]
        public string CompanyPILeadCntId { get; set; }

        /// <summary>
        /// CurId, Order 3, must be present and no longer than three characters.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Order = 3)]
        [System.ComponentModel.DataAnnotations.Required()]
        [System.ComponentModel.DataAnnotations.StringLengthAttribute(3)]
        public string CurId { get; set; }

        /// <summary>
        /// The decimal figures among the Pai fields are all Nullable&lt;decimal&gt;, so null marks
        /// an unset value apart from zero. No range or sign attribute applies to them.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Order = 4)]
        public Nullable<decimal> PaiAllOthers { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute(Order = 5)]
        public Nullable<decimal> PaiCargo { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute(Order = 6)]
        public Nullable<decimal> PaiCrew { get; set; }

        /// <summary>
        /// PaiEndDate (7) and PaiStartDate (21) are independent nullable dates with no attributes.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Order = 7)]
        public Nullable<System.DateTime> PaiEndDate { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute(Order = 8)]
        public Nullable<decimal> PaiFdd { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute(Order = 9)]
        public Nullable<decimal> PaiFddpremium { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute(Order = 10)]
        public Nullable<decimal> PaiFfo { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute(Order = 11)]
        public Nullable<decimal> PaiGa { get; set; }

        /// <summary>
        /// PaiId, Order 12, is Required and capped at 12 characters, like the company ids and
        /// PviId.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Order = 12)]
        [System.ComponentModel.DataAnnotations.Required()]
        [System.ComponentModel.DataAnnotations.StringLengthAttribute(12)]
        public string PaiId { get; set; }

        /// <summary>
        /// Required can't fail on a bool, which is never null. If the value is missing from
        /// incoming data, it stays false.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Order = 13)]
        [System.ComponentModel.DataAnnotations.Required()]
        public bool PaiIsDeleted { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute(Order = 14)]
        public Nullable<decimal> PaiPassengers { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute(Order = 15)]
        public Nullable<decimal> PaiPipremium { get; set; }

        /// <summary>
        /// The risk number is optional text of at most 50 characters.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Order = 16)]
        [System.ComponentModel.DataAnnotations.StringLengthAttribute(50)]
        public string PaiPiriskNo { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute(Order = 17)]
        public Nullable<decimal> PaiPollution { get; set; }

        /// <summary>
        /// Up to 512 characters, the largest cap in this class.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Order = 18)]
        [System.ComponentModel.DataAnnotations.StringLengthAttribute(512)]
        public string PaiPrimaryContact { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute(Order = 19)]
        public Nullable<decimal> PaiProperty { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute(Order = 20)]
        public Nullable<decimal> PaiRdc { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute(Order = 21)]
        public Nullable<System.DateTime> PaiStartDate { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute(Order = 22)]
        public Nullable<decimal> PaiStowawaysDiversion { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute(Order = 23)]
        public Nullable<decimal> PaiStsoperations { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute(Order = 24)]
        public Nullable<decimal> PaiUslj { get; set; }

        /// <summary>
        /// PviId, Order 25, is Required with a 12-character cap and ends the non-contact fields.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Order = 25)]
        [System.ComponentModel.DataAnnotations.Required()]
        [System.ComponentModel.DataAnnotations.StringLengthAttribute(12)]
        public string PviId { get; set; }
    }
}
