/*
 * Holds one fleet's row of monthly KPI figures for a dashboard and derives display values from
 * them. Callers fill the plain properties. The read-only properties recompute on every read, so
 * there is no cached state and no call order to keep. They come in four groups: tooltip text,
 * trend numbers (current minus prior, or a -1/0/1 sign), RAG values (mostly pass-throughs, a few
 * ratios), and trend tooltips that label and round a trend. Two private helpers, CalculateVariance
 * and GetCombinedTrendToolTip, are shared by most of the derived properties. Only IsExpanded and
 * FleetChildItems are writable display state, and both are written through the base class Set
 * helper.
 */
using System;
using System.Collections.Generic;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Model.Dashboards.SSTechnicalManager
{
    /// <summary>
    /// Fleet Level Details
    /// </summary>

    public class FleetLevelDetails : BaseViewModel
    {
        public FleetLevelDetails() { }
        #region Properties
        /// <summary>
        /// The raw figures below are set from outside and are not validated. A null value means no
        /// figure, and each derived getter further down decides for itself whether null becomes 0,
        /// stays null, or picks a branch.
        /// </summary>
        public string Office { get; set; }
        public string FleetCellId { get; set; }
        public string FleetCell { get; set; }
        public int? Month { get; set; }
        public int? Year { get; set; }
        public string MonthName { get; set; }
        public string MonthYear { get; set; }
        public DateTime? YearMonth { get; set; }
        /// <summary>
        /// VimLm and VimPm are the divisors for the current and prior side of SeriousIncidentsTrend
        /// and OffHireDaysTrend.
        /// </summary>
        public int? VimLm { get; set; }
        public int? VimPm { get; set; }
        /// <summary>
        /// VimCargoLm and VimCargoPm divide the rolling RightShip figures in RightShipTrend. A null
        /// or non-positive value makes that side 0.
        /// </summary>
        public int? VimCargoLm { get; set; }
        public int? VimCargoPm { get; set; }
        public decimal? OffHireDays { get; set; }
        public decimal? OffHireDaysPrior { get; set; }
        public decimal? OffHireDaysR3MWv { get; set; }
        /// <summary>
        /// Unlike most of the Red counters, this one is a non-nullable short, so its tooltip is
        /// suppressed by zero rather than by null.
        /// </summary>
        public short OffhireRed { get; set; }
        public decimal? RightShip { get; set; }
        public decimal? RightShipPrior { get; set; }
        public decimal? RightShipWv { get; set; }
        public decimal? RightShipR3M { get; set; }
        public decimal? RightShipR3MPrior { get; set; }
        public short? RightShipRed { get; set; }
        public decimal? OmvFindingsRatioR6MWv { get; set; }
        public decimal? OmvFindingsRatioR6MFleet { get; set; }
        public decimal? OmvFindingsRatioR6MFleetPrior { get; set; }
        public short? OmvfindingsRed { get; set; }
        public decimal? OmvRejections { get; set; }
        public decimal? OmvRejectionsR3M { get; set; }
        public decimal? OmvRejectionsR6M { get; set; }
        public decimal? OmvRejectionsPrior { get; set; }
        public short? OmvrejectionsRed { get; set; }
        public decimal? Opex { get; set; }
        public decimal? OpexPrior { get; set; }
        public decimal? OpexWv { get; set; }
        public short? OpexRed { get; set; }
        public int? OverdueTechnicalInspection05 { get; set; }
        public int? OverdueTechnicalInspection04 { get; set; }
        public int? OverdueTechnicalInspection46 { get; set; }
        public int? OverdueTechnicalInspection56 { get; set; }
        public int? OverdueTechnicalInspection6Plus { get; set; }
        public int? OverdueTechnicalInspection6PlusPrior { get; set; }
        public short? OverdueTechnicalInspectionsRed { get; set; }
        public decimal? CrewRetention { get; set; }
        public decimal? CrewRetentionR3M { get; set; }
        public decimal? CrewRetentionR3MPrior { get; set; }
        public decimal? CrewOnboard { get; set; }
        public decimal? CrewOverdueReliefs1530 { get; set; }
        public decimal? CrewOverdueReliefs30Plus { get; set; }
        public decimal? CrewOverdueReliefs30PlusL3M { get; set; }
        public short CrewOverdueReliefsRed { get; set; }
        public decimal? CrewOnboardPrior { get; set; }
        public decimal? CrewOnboardL3MPrior { get; set; }
        public decimal? CrewOverdueReliefs1530Prior { get; set; }
        public decimal? CrewOverdueReliefs30PlusPrior { get; set; }
        public decimal? CrewOverdueReliefs30PlusL3MPrior { get; set; }
        public int? FundingDaysUnderfunding { get; set; }
        public int? FundingDaysUnderfundingPrior { get; set; }
        public decimal? LtifRatioR3MFleet { get; set; }
        public decimal? LtifRatioR3MFleetPrior { get; set; }
        public short Ltifred { get; set; }
        public decimal? MedicalIllnessRateR3MFleet { get; set; }
        public decimal? MedicalIllnessRateR3MFleetPrior { get; set; }
        public decimal? TrcfRatioR3MFleet { get; set; }
        public decimal? TrcfRatioR3MFleetPrior { get; set; }
        public short Trcfred { get; set; }
        public int? PscDetentions { get; set; }
        public int? PscDetentionsR3M { get; set; }
        public int? PscDetentionsPrior { get; set; }
        public short? PscdetentionsRed { get; set; }
        public decimal? PscDeficienciesRatioR3MWv { get; set; }
        public decimal? PscDeficienciesRatioR3MFleet { get; set; }
        public decimal? PscDeficienciesRatioR3MFleetPrior { get; set; }
        public short PscdeficienciesRed { get; set; }
        public int? SeriousIncidents { get; set; }
        public int? SeriousIncidentsR3M { get; set; }
        public int? SeriousIncidentsPrior { get; set; }
        public short? SeriousIncidentsRed { get; set; }
        public decimal? OpexTotal { get; set; }
        public decimal? OpexBudget { get; set; }
        public decimal? OpexVariance { get; set; }
        public string OpexMonth { get; set; }
        public int? OpexRedThreshold { get; set; }
        public decimal? CriticalPms { get; set; }
        public decimal? CriticalPmsLm { get; set; }
        public decimal? CriticalPmsLmPrior { get; set; }
        public decimal? FuelEfficiencyL3M { get; set; }
        public decimal? FuelEfficiencyPrior { get; set; }
        public decimal? EmissionsLm { get; set; }
        public decimal? EmissionsPrior { get; set; }
        public decimal? EmissionsEfficiencyIndex { get; set; }
        public decimal? EmissionsR12M { get; set; }
        public int? EmissionsRag { get; set; }
        public int? SeriousIncidentsRag { get; set; }
        public int? PscDetentionsRag { get; set; }
        public int? OffHireRag { get; set; }
        public int OmvRejectionsRag { get; set; }
        public int OverdueInspectionsRag { get; set; }
        public int? TotalKpiredCount { get; set; }
        /// <summary>
        /// OfficeFleetSize is the divisor for OffHireDaysKPI and OffHireDaysToolTip. Null or a
        /// value of 0 or less makes both fall back to 0.
        /// </summary>
        public int? OfficeFleetSize { get; set; }
        public int? TankersInFleet { get; set; }
        public int AverageIndicator { get; set; }


        #endregion Properties
        #region ToolTipProps
        /// <summary>
        /// When a count is null, string concatenation puts nothing in its place, so a null count
        /// leaves just the label text behind.
        /// </summary>
        public string SeriousIncidentsToolTip
        {
            get
            {
                return
                    this.SeriousIncidents + " Serious incidents last month, \n" +
                    this.SeriousIncidentsR3M + " Serious Incidents last 3 months";
            }
        }
        /// <summary>
        /// Compares incidents per VIM-counted unit this month with the same ratio last month. The
        /// quotients are computed in int? arithmetic and then widened to decimal?.
        /// </summary>
        public decimal? SeriousIncidentsTrend
        {
            get
            {
                // A VimLm of 0 short-circuits to 0. A null VimLm fails the == 0 test and the
                // lifted division then yields null, which CalculateVariance carries through as a
                // null trend. Example: 20 incidents with VimLm 10 gives 2.
                var currentValue = this.VimLm == 0 ? 0 : this.SeriousIncidents / this.VimLm;
                decimal? currentValuedecimal = currentValue.HasValue ?
                                    (decimal?)currentValue.GetValueOrDefault() : null;
                var PreviousValue = this.VimPm == 0 ? 0 : this.SeriousIncidentsPrior / this.VimPm;
                decimal? previousValuedecimal = PreviousValue.HasValue ?
                                    (decimal?)PreviousValue.GetValueOrDefault() : null;
                // A null prior ratio counts as 0 here, so a current ratio of 2 against a missing
                // prior gives a trend of 2.
                return CalculateVariance(currentValuedecimal, previousValuedecimal);
            }
        }
        public string PSCDetentionsToolTip
        {
            get
            {
                return
                    this.PscDetentions + " Detentions last month \n" +
                    this.PscDetentionsR3M + " Detentions last 3 months";
            }
        }
        /// <summary>
        /// Raw difference of detention counts with no normalisation. For example, 3 this month
        /// against 1 prior gives 2. A null current count gives null.
        /// </summary>
        public decimal? PSCDetentionsTrend
        {
            get
            {
                var currentValue = this.PscDetentions;
                decimal? currentValuedecimal = currentValue.HasValue ?
                                    (decimal?)currentValue.GetValueOrDefault() : null;
                var PreviousValue = this.PscDetentionsPrior;
                decimal? previousValuedecimal = PreviousValue.HasValue ?
                                    (decimal?)PreviousValue.GetValueOrDefault() : null;
                return CalculateVariance(currentValuedecimal, previousValuedecimal);
            }
        }

        public string PSCDeficienciesToolTip
        {
            get { return "PSC Deficiency Ratio L3M = " + this.PscDeficienciesRatioR3MFleet; }
        }

        /// <summary>
        /// Difference of the rolling three-month fleet deficiency ratio against its prior value. A
        /// null prior counts as 0.
        /// </summary>
        public decimal? PSCDeficienciesTrend
        {
            get
            { return CalculateVariance(this.PscDeficienciesRatioR3MFleet, this.PscDeficienciesRatioR3MFleetPrior); }
        }

        public string LTIFToolTip
        {
            get { return "Fleet(Lost Time Injury Frequency) L3M = " + this.LtifRatioR3MFleet; }
        }

        public decimal? LTIFTrend
        {
            get
            {
                return CalculateVariance(this.LtifRatioR3MFleet, this.LtifRatioR3MFleetPrior);
            }
        }

        /// <summary>
        /// For the nullable Red counters, only null suppresses the text. A value greater than 1
        /// picks the plural wording and any other value picks the singular.
        /// </summary>
        public string PscdetentionsRedTooltip
        {
            get
            {
                return this.PscdetentionsRed.HasValue ? (this.PscdetentionsRed > 1 ? String.Format("{0} vessels with Red KPI", this.PscdetentionsRed) : String.Format("{0} vessel with Red KPI", this.PscdetentionsRed)) : null;
            }
        }
        /// <summary>
        /// For the non-nullable short Red counters, 0 suppresses the text by returning null. A
        /// value greater than 1 picks the plural wording and any other non-zero value picks the
        /// singular.
        /// </summary>
        public string PscdeficienciesRedTooltip
        {
            get
            {
                return this.PscdeficienciesRed != 0 ? (this.PscdeficienciesRed > 1 ? String.Format("{0} vessels with Red KPI", this.PscdeficienciesRed) : String.Format("{0} vessel with Red KPI", this.PscdeficienciesRed)) : null;
            }
        }
        public string LTIFRedTooltip
        {
            get
            {
                return this.Ltifred != 0 ? (this.Ltifred > 1 ? String.Format("{0} vessels with Red KPI", this.Ltifred) : String.Format("{0} vessel with Red KPI", this.Ltifred)) : null;
            }
        }
        public string OffhireRedTooltip
        {
            get
            {
                return this.OffhireRed != 0 ? (this.OffhireRed > 1 ? String.Format("{0} vessels with Red KPI", this.OffhireRed) : String.Format("{0} vessel with Red KPI", this.OffhireRed)) : null;
            }
        }
        /// <summary>
        /// Off-hire days per vessel in the office fleet. For example, 12 days over a fleet of 4
        /// gives 3, and any missing or non-positive input gives 0.00.
        /// </summary>
        public decimal? OffHireDaysKPI
        {
            get
            {
                return (this.OfficeFleetSize != null && this.OffHireDays != null &&
                this.OfficeFleetSize > 0) ? (this.OffHireDays / this.OfficeFleetSize) : 0.00m;
            }
        }

        public string RightShipRedTooltip
        {
            get
            {
                return this.RightShipRed.HasValue ? (this.RightShipRed > 1 ? String.Format("{0} vessels with Red KPI", this.RightShipRed) : String.Format("{0} vessel with Red KPI", this.RightShipRed)) : null;
            }
        }
        public string OmvfindingsRedTooltip
        {
            get
            {
                return this.OmvfindingsRed.HasValue ? (this.OmvfindingsRed > 1 ? String.Format("{0} vessels with Red KPI", this.OmvfindingsRed) : String.Format("{0} vessel with Red KPI", this.OmvfindingsRed)) : null;
            }
        }
        public string OmvrejectionsRedTooltip
        {
            get
            {
                return this.OmvrejectionsRed.HasValue ? (this.OmvrejectionsRed > 1 ? String.Format("{0} vessels with Red KPI", this.OmvrejectionsRed) : String.Format("{0} vessel with Red KPI", this.OmvrejectionsRed)) : null;
            }
        }
        public string OpexRedTooltip
        {
            get
            {
                return this.OpexRed.HasValue ? (this.OpexRed > 1 ? String.Format("{0} vessels with Red KPI", this.OpexRed) : String.Format("{0} vessel with Red KPI", this.OpexRed)) : null;
            }
        }
        public string OverdueTechnicalInspectionsRedTooltip
        {
            get
            {

                return this.OverdueTechnicalInspectionsRed.HasValue ?
                    (this.OverdueTechnicalInspectionsRed > 1 ?
                    String.Format("{0} vessels with Red KPI", this.OverdueTechnicalInspectionsRed) :
                    String.Format("{0} vessel with Red KPI", this.OverdueTechnicalInspectionsRed)) : null;
            }
        }
        public string CrewOverdueReliefsRedTooltip
        {
            get
            {
                return this.CrewOverdueReliefsRed != 0 ? (this.CrewOverdueReliefsRed > 1 ? String.Format("{0} vessels with Red KPI", this.CrewOverdueReliefsRed) : String.Format("{0} vessel with Red KPI", this.CrewOverdueReliefsRed)) : null;
            }
        }



        /// <summary>
        /// Repeats the OffHireDaysKPI ratio inline. The .Value call is reached only after the ratio
        /// is non-null or the 0.00m fallback applies, and "0.##" keeps at most two decimals, so 10
        /// over 3 shows as 3.33.
        /// </summary>
        public string OffHireDaysToolTip
        {
            get
            {
                return "OffHire Ratio to Vessels = " +
                    ((this.OfficeFleetSize != null && this.OffHireDays != null &&
                this.OfficeFleetSize > 0) ?
                    (this.OffHireDays / this.OfficeFleetSize) : 0.00m).Value.ToString("0.##") + " hours";
            }
        }
        /// <summary>
        /// Off-hire days per VimLm for this month, minus the same ratio with VimPm for the prior
        /// month. Note that these divisors differ from the OfficeFleetSize used by the KPI and
        /// tooltip above.
        /// </summary>
        public decimal? OffHireDaysTrend
        {
            get
            {
                var currentValue = this.OffHireDays;
                decimal? currentValuedecimal = currentValue.HasValue ?
                                    (decimal?)currentValue.GetValueOrDefault() : null;
                // When VimLm is null, the divisor becomes null and so does the current ratio,
                // which makes the whole trend null.
                decimal? currentTotalValue = currentValuedecimal / ((this.VimLm.HasValue)
                    ? (decimal?)this.VimLm.GetValueOrDefault() : null);
                var previousValue = this.OffHireDaysPrior;
                decimal? previousValuedecimal = previousValue.HasValue ?
                                    (decimal?)previousValue.GetValueOrDefault() : null;

                decimal? previousTotalValue = previousValuedecimal / ((this.VimPm.HasValue)
                    ? (decimal?)this.VimPm.GetValueOrDefault() : null);
                return CalculateVariance(currentTotalValue, previousTotalValue);
            }
        }
        public string RightShipToolTip
        {
            get { return "Average RightShip = " + this.RightShip; }
        }
        /// <summary>
        /// Each side divides the rolling RightShip score by the cargo-vessel count, or is 0 when
        /// that count is null or not positive. For example, 24 over 8 gives 3.
        /// </summary>
        public decimal? RightShipTrend
        {
            get
            {
                var currentValue = this.VimCargoLm > 0 ? this.RightShipR3M / (decimal?)this.VimCargoLm : 0;
                var previousValue = this.VimCargoPm > 0 ? this.RightShipR3MPrior / (decimal?)this.VimCargoPm : 0;
                return CalculateVariance(currentValue, previousValue);
            }
        }

        public string OmvFindingsToolTip
        {
            get { return "OM Findings ratio L6M = " + this.OmvFindingsRatioR6MFleet; }
        }
        public decimal? OmvFindingsTrend
        {
            get
            {
                return CalculateVariance(this.OmvFindingsRatioR6MFleet, this.OmvFindingsRatioR6MFleetPrior);
            }
        }
        public string OmvRejectionsToolTip
        {
            get
            {
                return "OM Rejections LM = " + this.OmvRejections + "\n" +
                    "OM Rejections L3M = " + this.OmvRejectionsR3M + "\n" +
                    " OM Rejections L6M = " + this.OmvRejectionsR6M;
            }
        }
        public decimal? OmvRejectionsTrend
        {
            get
            {
                return CalculateVariance(this.OmvRejections, this.OmvRejectionsPrior);
            }
        }
        public string OpexToolTip
        {
            // A null budget is shown as 0. Otherwise the budget is rounded to two decimals before
            // being concatenated.
            get { return "Opex budget = " + Math.Round(this.OpexBudget.GetValueOrDefault(), 2); }
        }
        public decimal? OpexTrend
        {
            get
            {
                return CalculateVariance(this.Opex, this.OpexPrior);
            }
        }
        public string OverdueTechnicalInspectionToolTip
        {
            get
            {
                // Only the 0–5, 5–6 and 6+ month buckets appear in this text.
                return this.OverdueTechnicalInspection05 + " Vessels last Insp between 0 - 5 months," + "\n" +
                       this.OverdueTechnicalInspection56 + " Vessels last Insp between 5 - 6 months," + "\n" +
                       this.OverdueTechnicalInspection6Plus + " Vessels last Insp over 6 months";
            }
        }
        /// <summary>
        /// Tracks only the over-six-months bucket: this month's count minus the prior count.
        /// </summary>
        public decimal? OverdueTechnicalInspectionTrend
        {
            get
            {
                var currentValue = this.OverdueTechnicalInspection6Plus;
                decimal? currentValuedecimal = currentValue.HasValue ?
                                    (decimal?)currentValue.GetValueOrDefault() : null;
                var previousValue = this.OverdueTechnicalInspection6PlusPrior;
                decimal? previousValuedecimal = previousValue.HasValue ?
                                    (decimal?)previousValue.GetValueOrDefault() : null;
                return CalculateVariance(currentValuedecimal, previousValuedecimal);
            }
        }

        public decimal? CrewRetentionTrend
        {
            get
            {
                return CalculateVariance(
                    this.CrewRetentionR3M, this.CrewRetentionR3MPrior);
            }
        }
        public string CrewOverdueToolTip
        {
            get
            {
                // Overdue reliefs above 30 days as a percentage of crew onboard, rounded to two
                // places. For example, 3 over 40 gives 7.5. Convert.ToDecimal turns a null
                // quotient into 0, and a null or zero CrewOnboard takes the fixed 0 branch.
                int OneHundredPercentage = 100;
                return (this.CrewOnboard != null && this.CrewOnboard != 0) ?
                 String.Format("Crew Or %age {0}%",
                 Math.Round(Convert.ToDecimal(
                     ((this.CrewOverdueReliefs30Plus / this.CrewOnboard) *
                     OneHundredPercentage)), 2)
                 ) : String.Format("Crew Or %age {0}%", 0);
            }
        }
        public decimal? CrewOverdueTrend
        {
            get
            {

                // This local is 1, so when CrewOnboard is null or zero, the current side falls
                // back to the raw overdue count instead of a ratio.
                int OneHundredPercentage = 1;
            var currentValue = (this.CrewOnboard != null && this.CrewOnboard != 0) ?
                (this.CrewOverdueReliefs30Plus / this.CrewOnboard) :
                this.CrewOverdueReliefs30Plus / OneHundredPercentage;

            // The prior side uses the L3M prior fields, not CrewOverdueReliefs30PlusPrior.
            // Convert.ToDecimal maps a null count to 0, and a null or zero prior crew figure again
            // falls back to the raw count.
            var previousValue = (this.CrewOnboardL3MPrior != null && this.CrewOnboardL3MPrior != 0) ?
                ((Convert.ToDecimal(this.CrewOverdueReliefs30PlusL3MPrior)) / (this.CrewOnboardL3MPrior)) :
                ((Convert.ToDecimal(this.CrewOverdueReliefs30PlusL3MPrior)) / 1);

            var result = (currentValue - previousValue);

            // Collapses the difference to a sign: 1 for up, 0 for equal, -1 otherwise. A null
            // current value fails both comparisons, so it yields -1.
            return result > 0 ? 1 : ((currentValue - previousValue) == 0 ? 0 : -1);
            }
        }
        public string MedicalIllnessToolTip
        {
            get { return "Medical Illness Rate L3M = " + this.MedicalIllnessRateR3MFleet; }
        }
        /// <summary>
        /// Returns only a sign rather than a difference. MedicalIllnessTrendToolTip computes its
        /// own numeric difference instead of using this value.
        /// </summary>
        public decimal? MedicalIllnessTrend
        {
            get
            {
                var currentValue = this.MedicalIllnessRateR3MFleet;
                var previousValue = this.MedicalIllnessRateR3MFleetPrior;
                // The < test is lifted, so it is false when either side is null. The equality test
                // compares against prior-or-0, so a null prior with a current of 0 gives 0. A null
                // current ends in 1. Example: 2.1 against 1.8 gives 1.
                return (currentValue < previousValue) ? -1 : ((currentValue == previousValue.GetValueOrDefault()) ? 0 : 1);
            }
        }
        public string EmissionsToolTip
        {
            get
            { return String.Format("CO2 Emissions last  month versus 12 month average ={0}%",
                this.EmissionsEfficiencyIndex); }
        }
        public decimal? EmissionsTrend
        {
            get
            {
                return CalculateVariance(this.EmissionsLm, this.EmissionsPrior);
            }
        }
        public string CriticalPmsToolTip
        {
            get { return "Critical PMS last month = " + this.CriticalPmsLm + "%"; }
        }
        public decimal? CriticalPmsTrend
        {
            get
            {
                var currentValue = this.CriticalPmsLm;
                var previousValue = this.CriticalPmsLmPrior;
                // Same sign logic as MedicalIllnessTrend with the tests reordered: equality
                // against prior-or-0 first, then less-than, else 1. A null current therefore also
                // ends in 1.
                return (currentValue == previousValue.GetValueOrDefault()) ? 0 : ((currentValue < previousValue) ? -1 : 1);
            }
        }
        public string FuelEfficiencyToolTip
        {
            get { return "Fuel Efficiency L3M = " + this.FuelEfficiencyL3M + "%"; }
        }
        public decimal? FuelEfficiencyTrend
        {
            get
            {
                return CalculateVariance(this.FuelEfficiencyL3M, this.FuelEfficiencyPrior);
            }
        }

        public string OverUnderBudget
        {
            get
            {
                // A negative variance reads as over budget. Null fails the comparison and reads as
                // under budget.
                return this.OpexVariance < 0 ? "over Budget" : "under Budget";
            }
        }

        public string OverUnderWorstvesselOpex
        {
            get
            {
                // Same mapping as OverUnderBudget, applied to OpexWv.
                return this.OpexWv < 0 ? "over Budget" : "under Budget";
            }
        }


        #endregion ToolTipProps

        #region DisplayProps
        private bool _isExpanded = false;
        public bool IsExpanded
        {
            get { return this._isExpanded; }
            set
            {
                // Writes go through the base class Set helper with the property expression and
                // backing field, rather than assigning the field directly.
                this.Set(() => IsExpanded, ref _isExpanded, value);
            }
        }

        #endregion DisplayProps

        //RAG Indicator Props

        #region RAGIndicatorPops

        public decimal? PSCDeficienciesRAG
        {
            get { return this.PscDeficienciesRatioR3MFleet; }
        }
        public decimal? LTIFRAG
        {
            get { return this.LtifRatioR3MFleet; }
        }
        public decimal? RightShipRAG
        {
            get { return this.RightShip; }
        }
        public decimal? OmvFindingsRAG
        {
            get { return this.OmvFindingsRatioR6MFleet; }
        }
        public decimal? OpexRAG
        {
            get
            {
                int PercentageValue = 100;
                // Variance as a share of budget, then scaled by 100. For example, -5000 over
                // 100000 gives -5. A null or non-positive budget gives 0, while a null variance
                // with a positive budget gives null.
                var calPercentage = (this.OpexBudget > 0) ? (this.OpexVariance / this.OpexBudget) : 0;
                decimal PercentageMultiplyValue = (decimal)PercentageValue;
                return calPercentage * PercentageMultiplyValue;
            }

        }
        public decimal? CrewRetentionRAG
        {
            get { return this.CrewRetention; }
        }
        public decimal? CrewOverdueRAG
        {
            // A plain fraction, not a percentage, unlike CrewOverdueToolTip: 3 over 40 gives
            // 0.075. A null CrewOnboard passes the != 0 test and the lifted division returns null.
            get { return this.CrewOnboard != 0 ? this.CrewOverdueReliefs30Plus / this.CrewOnboard : 0; }
        }
        public decimal? MedicalIllnessRAG
        {
            get { return this.MedicalIllnessRateR3MFleet; }
        }
        public decimal? CriticalPmsRAG
        {
            get { return this.CriticalPmsLm; }

        }
        public decimal? FuelEfficiencyRAG
        {
            get { return this.FuelEfficiencyL3M; }
        }

        #endregion RAGIndicatorPops

        #region TrendTootlTipProps
        /// <summary>
        /// Each trend tooltip hands a label and a trend value to GetCombinedTrendToolTip. The
        /// default prefix flag adds the word Fleet in front of the label.
        /// </summary>
        public string SeriousIncidentsTrendToolTip
        {
            get
            {
                return this.GetCombinedTrendToolTip("(Serious Incidents Ratio)", this.SeriousIncidentsTrend);
            }
        }
        public string PSCDetentionsTrendToolTip
        {
            get
            {
                return this.GetCombinedTrendToolTip("(PSC Detentions)", this.PSCDetentionsTrend);
            }
        }
        public string PSCDeficienciesTrendToolTip
        {
            get
            {
                return this.GetCombinedTrendToolTip("(PSC Deficiency Ratio L3M)", this.PSCDeficienciesTrend);
            }
        }
        public string LTIFTrendToolTip
        {
            get
            {
                return this.GetCombinedTrendToolTip("(Lost Time Injuriy Frequency L3M)", this.LTIFTrend);
            }
        }
        public string OffHireDaysTrendToolTip
        {
            get
            {
                return this.GetCombinedTrendToolTip("(Offire Ratio to Vessels)", this.OffHireDaysTrend);
            }
        }
        public string RightShipTrendToolTip
        {
            get
            {
                // The false flag drops the Fleet prefix, so the text begins with the bare label.
                return this.GetCombinedTrendToolTip("Right Ship", this.RightShipTrend, false);
            }
        }
        public string OmvFindingsTrendToolTip
        {
            get
            {
                return this.GetCombinedTrendToolTip("OM Findings ratio L6M", this.OmvFindingsTrend, false);
            }
        }
        public string OmvRejectionsTrendToolTip
        {
            get
            {
                return this.GetCombinedTrendToolTip("(OM Rejections LM)", this.OmvRejectionsTrend);
            }
        }
        public string OpexTrendToolTip
        {
            get
            {
                return this.GetCombinedTrendToolTip("OPEX%", this.OpexTrend);
            }
        }
        public string OverdueTechnicalInspectionTrendToolTip
        {
            get
            {
                return this.GetCombinedTrendToolTip("(Overdue 6Mth + Tech Inspection)",
                    this.OverdueTechnicalInspectionTrend);
            }
        }
        public string CrewRetentionTrendToolTip
        {
            get
            {
                return this.GetCombinedTrendToolTip("Crew Retention",
                    this.CrewRetentionTrend, false);
            }
        }
        public string CrewOverdueTrendToolTip
        {
            get
            {
                // Uses the numeric difference of the L3M overdue counts rather than the -1/0/1
                // CrewOverdueTrend. Convert.ToDecimal maps null counts to 0, so two missing counts
                // show a trend of 0.
                return this.GetCombinedTrendToolTip("Crew Overdue EOC +30 days",
                    CalculateVariance(Convert.ToDecimal(this.CrewOverdueReliefs30PlusL3M),
                    Convert.ToDecimal(this.CrewOverdueReliefs30PlusL3MPrior)), false);
            }
        }
        public string MedicalIllnessTrendToolTip
        {
            get
            {
                // Computes the numeric difference directly, because MedicalIllnessTrend only holds
                // a sign.
                return this.GetCombinedTrendToolTip("Medical Illness Rate",
                    CalculateVariance(this.MedicalIllnessRateR3MFleet, this.MedicalIllnessRateR3MFleetPrior),
                    false);
            }
        }
        public string EmissionsTrendToolTip
        {
            get
            {
                return this.GetCombinedTrendToolTip("CO2 Emissions",
                                    this.EmissionsTrend, false);
            }
        }
        public string CriticalPmsTrendToolTip
        {
            get
            {
                // Like the medical tooltip, this computes the difference here. The percent sign is
                // appended after the whole combined text.
                return this.GetCombinedTrendToolTip("Critical PMS",
                 CalculateVariance(this.CriticalPmsLm, this.CriticalPmsLmPrior), false) + "%";
            }
        }
        public string FuelEfficiencyTrendToolTip
        {
            get
            {
                return this.GetCombinedTrendToolTip("Fuel Efficiency",
                                    this.FuelEfficiencyTrend, false) + "%";
            }
        }
        /// <summary>
        /// Current minus prior, with a null prior treated as 0 and a null current giving null. For
        /// example, 5 against a missing prior gives 5, and a missing current against 5 gives null.
        /// </summary>
        private decimal? CalculateVariance(decimal? currentValue, decimal? previousValue)
        {
            return currentValue - (previousValue.GetValueOrDefault());
        }
        private string GetCombinedTrendToolTip(string Text,
            decimal? value, bool isUsePrefix = true)
        {
            // A null trend is shown as 0. Math.Round on decimal defaults to rounding half to even,
            // so 1.456 becomes 1.46 and 2.345 becomes 2.34.
            value = Math.Round(value.GetValueOrDefault(), 2);
            string Prefix = "Fleet ";
            return isUsePrefix ? Prefix + Text + " Trend = " + value :
                Text + " Trend = " + value;
        }
        #endregion TrendTootlTipProps

        /// <summary>
        /// Backing field for the vessel-level rows under this fleet row. It starts as null until a
        /// list is assigned.
        /// </summary>
        private List<VesselLevelDetails> _fleetChildItems;

        public List<VesselLevelDetails> FleetChildItems
        {
            get { return this._fleetChildItems; }
            set
            {
                // Assigning a new list goes through the base class Set helper, like IsExpanded.
                // Changes made inside an existing list do not pass through this setter.
                this.Set(() => FleetChildItems, ref _fleetChildItems, value);
            }
        }
    }
}
