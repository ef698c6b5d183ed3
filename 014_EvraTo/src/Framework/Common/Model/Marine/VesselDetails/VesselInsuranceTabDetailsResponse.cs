/*
 * Holds one vessel's insurance figures as a flat row. Vessel and party strings come first, then
 * groups of fields prefixed Hm, IV, War, LoH and PI, each group with its own lead and premium
 * fields. PI cover amounts and FDD values follow. Every decimal property is nullable, so null
 * means not provided while 0 is a real zero.
 */
using System;

namespace EvraTo.Framework.Common.Model.Marine.VesselDetails
{
    public class VesselInsuranceTabDetailsResponse
    {
        public string PviId { get; set; }
        public string VesId { get; set; }
        public string VesselName { get; set; }
        /// <summary>
        /// An int?, unlike the DateTime? build dates on the vessel mapping rows; null when not
        /// provided.
        /// </summary>
        public int? Built { get; set; }
        public string Type { get; set; }
        public string Flag { get; set; }
        public string Client { get; set; }
        public string Manager { get; set; }
        public string Broker { get; set; }
        public string HMLead { get; set; }
        /// <summary>
        /// Names mix casing across groups (HmStartDate, PIStartDate, PiEndDate, HMLead), so
        /// references must match each spelling exactly.
        /// </summary>
        public DateTime? HmStartDate { get; set; }
        public DateTime? HmEndDate { get; set; }
        public string PILead { get; set; }
        public DateTime? PIStartDate { get; set; }
        public DateTime? PiEndDate { get; set; }
        public string ClientCmpId { get; set; }
        public string HmPrimaryContact { get; set; }


        /// <summary>
        /// Only the Hm and PI groups have a currency string; the IV, War and LoH amounts carry no
        /// currency property of their own.
        /// </summary>
        public string HmCurrency { get; set; }

        public string HMRiskNo { get; set; }
        public string ReInsured { get; set; }

        public decimal? HmAmount { get; set; }
        /// <summary>
        /// Amount and Amount2, like Premium and Premium2, are independent values; no property holds
        /// their sum or relates them.
        /// </summary>
        public decimal? HmAmount2 { get; set; }

        public decimal? HmDeductible { get; set; }

        public decimal? HmAmd { get; set; }

        public decimal? HmCollisionDeductible { get; set; }

        public decimal? HmIceDamageDeductible { get; set; }

        public decimal? HmPremium { get; set; }

        public decimal? HmPremium2 { get; set; }

        public string IVLead { get; set; }

        public decimal? IVAmount { get; set; }

        public decimal? IVAmount2 { get; set; }

        public decimal? IVPremium { get; set; }

        public decimal? IVPremium2 { get; set; }

        public string WarLead { get; set; }

        public decimal? WarAmount { get; set; }

        public decimal? WarAmount2 { get; set; }

        public decimal? WarPremium { get; set; }

        public decimal? WarPremium2 { get; set; }

        public string LoHLead { get; set; }

        public string LohRiskNo { get; set; }

        public decimal? LOHDaily { get; set; }

        public string LohBasis { get; set; }

        public decimal? LoHPremium { get; set; }

        public string PIPrimaryContact { get; set; }

        public string PICurrency { get; set; }

        public string PIRiskNo { get; set; }

        public decimal? PIRDC { get; set; }

        public decimal? FFO { get; set; }

        public decimal? Cargo { get; set; }

        public decimal? Crew { get; set; }

        public decimal? Property { get; set; }

        public decimal? Passengers { get; set; }

        public decimal? Pollution { get; set; }

        public decimal? StsOperations { get; set; }

        public decimal? GA { get; set; }

        public decimal? StowawaysDiversion { get; set; }

        public decimal? USLJ { get; set; }

        public decimal? AllOthers { get; set; }

        public decimal? PIPremium { get; set; }

        public decimal? FDD { get; set; }

        public decimal? FDDPremium { get; set; }


    }
}
