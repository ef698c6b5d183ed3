/*
 * Holds engine and performance figures for one vessel, keyed by VesId and VcsId. Each figure is
 * nullable, so an unset value is null rather than 0.
 */
namespace EvraTo.Framework.Common.Model.Marine.VesselDetails
{
    public class VesselCharacteristicDetails
    {
        public string VesId { get; set; } = null!;
        public string VcsId { get; set; } = null!;

        public int? VcsServiceSpeed { get; set; }

        public int? VcsDailyFuelConsump { get; set; }

        public int? VcsMcr { get; set; }

        public int? VcsMcrrevolution { get; set; }

        public int? VcsNcr { get; set; }

        public int? VcsNcrrevolution { get; set; }

        public int? VcsElectricalLoad { get; set; }

        public decimal? VcsOilyWaterSeparator { get; set; }

        public decimal? VcsIncinerator { get; set; }

        public string VcsVesProfileType { get; set; }

        public decimal? VcsOdme { get; set; }

        /// <summary>
        /// The New fields are decimal, while the older Mcr, Ncr, speed, load and fuel fields are
        /// int. A fractional value such as 12.5 therefore fits only in the New form, and nothing
        /// here copies values between the two forms.
        /// </summary>
        public decimal? VcsNewMcr { get; set; }

        public decimal? VcsNewMcrrevolution { get; set; }

        public decimal? VcsNewNcr { get; set; }

        public decimal? VcsNewNcrrevolution { get; set; }

        public decimal? VcsNewElectricalLoad { get; set; }

        public decimal? VcsNewServiceSpeed { get; set; }

        public decimal? VcsNewDailyFuelConsump { get; set; }

        public decimal? VcsEnergyEfficiencyDesignIndex { get; set; }

        public decimal? VcsEexi { get; set; }

        public decimal? VcsShipAtBerth { get; set; }

    }
}
