/*
 * Voyage summary record of consumption, emission, speed, load and time figures for one vessel,
 * held as nullable floats and decimals with no logic. Null stays distinct from zero throughout.
 * Because float and decimal are mixed, arithmetic across some fields needs explicit casts, and
 * float fields carry binary rounding that decimal fields do not.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace EvraTo.Contracts.DtoClasses
{
    public partial class VoyageSummarySeemp
    {
        /// <summary>
        /// SvdEngineLoad is float? while the consumption figures below are decimal?, so combining
        /// them needs a cast such as (decimal?)SvdEngineLoad.
        /// </summary>
        public Nullable<float> SvdEngineLoad { get; set; }
        /// <summary>
        /// Lifted arithmetic propagates null: SvdHFOConsumption + SvdLFOConsumption is null if
        /// either side is null, so 10 + null gives null. Enumerable.Sum over the same two values
        /// skips the null and gives 10.
        /// </summary>
        public Nullable<decimal> SvdHFOConsumption { get; set; }
        public Nullable<decimal> SvdLFOConsumption { get; set; }
        public Nullable<decimal> SvdMDOConsumption { get; set; }
        public Nullable<decimal> SvdMGOConsumption { get; set; }
        public Nullable<decimal> SvdLNGConsumption { get; set; }
        public string PlaId { get; set; }
        public Nullable<decimal> MCR { get; set; }
        public Nullable<decimal> NCR { get; set; }
        public Nullable<decimal> CharterSpeed { get; set; }
        public Nullable<decimal> SvdLNGCargoConsumption { get; set; }
        public Nullable<decimal> SvsCerificateEEDI { get; set; }
        public Nullable<decimal> CO2Emission { get; set; }
        public Nullable<decimal> DesignTargetCO2Emission { get; set; }
        public Nullable<decimal> DesignTargetEEOI { get; set; }
        public Nullable<decimal> EEOIRollingAverage { get; set; }
        public string PosId { get; set; }
        public string SphId { get; set; }
        public Nullable<decimal> SvsAncHrs { get; set; }
        public Nullable<float> SvsBoilCons { get; set; }
        public Nullable<float> SvsCargo { get; set; }
        /// <summary>
        /// The only non-nullable value-type property here, so an unset instance reads false.
        /// </summary>
        public bool SvsDelete { get; set; }
        public Nullable<float> SvsDerAeutilise { get; set; }
        /// <summary>
        /// Paired Der and Des fields do not always share a type: SvsDerEl is float? but SvsDesEl is
        /// decimal?. A float holds about 7 significant digits, so 123.4567 stored as a float reads
        /// back as 123.45670318603516.
        /// </summary>
        public Nullable<float> SvsDerCo2 { get; set; }
        public Nullable<float> SvsDerCo2Pm { get; set; }
        public Nullable<float> SvsDerEeoi { get; set; }
        public Nullable<float> SvsDerEl { get; set; }
        public Nullable<float> SvsDerMesfoc { get; set; }
        public Nullable<float> SvsDerShftUtilise { get; set; }
        public Nullable<float> SvsDerSlip { get; set; }
        public Nullable<float> SvsDerSludge { get; set; }
        public Nullable<float> SvsDerTrim { get; set; }
        public Nullable<float> SvsDerTurbUtilise { get; set; }
        public Nullable<decimal> SvsDesAeutilise { get; set; }
        public Nullable<float> SvsDesCo2 { get; set; }
        public Nullable<float> SvsDesEeoi { get; set; }
        public Nullable<decimal> SvsDesEl { get; set; }
        public Nullable<float> SvsDesMesfoc { get; set; }
        public Nullable<decimal> SvsDesShftUtilise { get; set; }
        public Nullable<decimal> SvsDesSlip { get; set; }
        public Nullable<decimal> SvsDesTrim { get; set; }
        public Nullable<decimal> SvsDesTurbUtilise { get; set; }
        public Nullable<decimal> SvsEmissionAsPerDist { get; set; }
        public string SvsId { get; set; }
        public Nullable<float> SvsShaftHrs { get; set; }
        public Nullable<float> SvsSludge { get; set; }
        public Nullable<decimal> SvsSpeed { get; set; }
        public Nullable<decimal> SvsTransportation { get; set; }
        public Nullable<float> SvsTurbHrs { get; set; }
        public Nullable<float> SvsVoyHrs { get; set; }
        public Nullable<decimal> SvsWndDir { get; set; }
        public Nullable<decimal> SvsWndFrce { get; set; }
        public string VesId { get; set; }
    }
}
