/*
 * Holds secondary vessel data keyed by VesId: keel heights, speed and consumption, conversion
 * notes, and insurance parties and amounts. It also has three optional insurer companies, a
 * reference back to the vessel, and a few flags and dates.
 */
using System;

namespace EvraTo.Framework.Common.Model.Marine.VesselDetails
{
    public class VesselExtraInfoDetails
    {
        public string VesId { get; set; }

        public float? VesKeelMasthead { get; set; }

        public float? VesKeelHatchcover { get; set; }

        public float? VesSpeedLoad { get; set; }

        public float? VesConsFo { get; set; }

        /// <summary>
        /// Per-day consumption uses decimal while the speed and fuel figures above use float, so
        /// the two groups round differently.
        /// </summary>
        public decimal? VesGeneratorPerDayConsumption { get; set; }

        public decimal? VesBoilerPerDayConsumption { get; set; }

        public decimal? VesInertGasPerDayConsumption { get; set; }

        public string VesConversionDet { get; set; }

        public string VesInsBy { get; set; }

        public string VesInsBroker { get; set; }

        public string VesInsHmlead { get; set; }

        public string VesInsFddclub { get; set; }

        public decimal? VesInsHmAmount { get; set; }

        public decimal? VesInsIncrValue { get; set; }

        public decimal? VesInsTlv { get; set; }

        public decimal? VesInsHmDeduct { get; set; }
        public decimal? VesInsWarRisk { get; set; }
        public decimal? VesInsLhAmount { get; set; }
        public decimal? VesInsLhDaily { get; set; }
        /// <summary>
        /// Days and deduct are int and cannot hold fractions, unlike the decimal amounts above
        /// them.
        /// </summary>
        public int? VesInsLhDays { get; set; }
        public int? VesInsLhDeduct { get; set; }

        public DateTime? VesInsValid { get; set; }
        /// <summary>
        /// The explicit = null gives the same starting value as leaving the initializer out.
        /// </summary>
        public Model.Marine.Common.CompanyDetails? CompanyFDDClub { get; set; } = null;
        public Model.Marine.Common.CompanyDetails? CompanyHullMachineryLead { get; set; } = null;

        public Model.Marine.Common.CompanyDetails? CompanyInsuranceBroker { get; set; } = null;

        /// <summary>
        /// Points back to the VesselDetail whose VesselExtraInfo may hold this object, so each can
        /// refer to the other.
        /// </summary>
        public VesselDetail Vessel { get; set; }
        public string LmrId {  get; set; }
        public bool? VesComponentDualModeApplicable {  get; set; }
        public bool? VesIceclass {  get; set; }
        public DateTime? VesIwsDate { get; set; }
        public string VesShipsureVesrion {  get; set; }
    }
}
