/*
 * Data contract holding company codes plus vessel fields. Every member is optional, and the
 * StringLength limits apply only when DataAnnotations validation runs.
 */
namespace EvraTo.Contracts.DtoClasses.CompanyPaymentTermsTypes
{
    using System;
    using System.Runtime.Serialization;
    using System.ComponentModel.DataAnnotations;

    [Serializable()]
    [DataContract()]
    public class Company
    {
        #region Contained Class Properties

        [StringLength(20)]
        [DataMember(Order=1)] 
        public string CmpAlternateCode { get; set; }

        [StringLength(12)]
        [DataMember(Order=2)] 
        public string CmpAuxiliaryCode { get; set; }

        [StringLength(4)]
        [DataMember(Order=3)] 
        public string CmpCoyId { get; set; }

        /// <summary>
        /// Order 5 follows CmpHoldingCoy's Order 4, so on the wire CmpHoldingCoy comes before this
        /// member even though it is declared after it.
        /// </summary>
        [StringLength(12)]
        [DataMember(Order=5)] 
        public string CmpHoldingAccId { get; set; }

        [StringLength(4)]
        [DataMember(Order=4)] 
        public string CmpHoldingCoy { get; set; }

        [StringLength(12)]
        [DataMember(Order=6)] 
        public string DefaultHfmc1 { get; set; }

        [StringLength(12)]
        [DataMember(Order=7)] 
        public string DefaultHfmc3 { get; set; }

        /// <summary>
        /// With no Order set, VesselId and VesselName are serialized first, alphabetically, before
        /// all ordered members. Neither has a length limit.
        /// </summary>
        [DataMember()] 
        public string VesselId { get; set; }

        [DataMember()] 
        public string VesselName { get; set; }
        #endregion
    }
}
