using System;
using System.Collections.Generic;

namespace EvraTo.Framework.Common.Model.Marine.VoyageReporting
{
    /// <summary>
    /// A class representing the Charter(Cruise) entity.
    /// </summary>
    public class CharterCruiseDetail
    {
        /// <summary>
        /// Gets or sets AuxCode.
        /// </summary>
        public string AuxCode { get; set; }

        /// <summary>
        /// Gets or sets BallastDoConsumption.
        /// </summary>
        public float? BallastDoConsumption { get; set; }

        /// <summary>
        /// Gets or sets BallastFoConsumption.
        /// </summary>
        public float? BallastFoConsumption { get; set; }

        /// <summary>
        /// Gets or sets BallastGoConsumption.
        /// </summary>
        public float? BallastGoConsumption { get; set; }

        /// <summary>
        /// Gets or sets BallastLngConsumption.
        /// </summary>
        public float? BallastLngConsumption { get; set; }

        /// <summary>
        /// Gets or sets BallastLsfoConsumption.
        /// </summary>
        public float? BallastLsfoConsumption { get; set; }

        /// <summary>
        /// Gets or sets BudgetDistance.
        /// </summary>
        public decimal? BudgetDistance { get; set; }

        /// <summary>
        /// Gets or sets CharterType.
        /// </summary>
        public string CharterType { get; set; }

        /// <summary>
        /// Gets or sets ChtCharterer.
        /// </summary>
        public string ChtCharterer { get; set; }

        /// <summary>
        /// Gets or sets ChtChartererRef.
        /// </summary>
        public string ChtChartererRef { get; set; }

        /// <summary>
        /// Gets or sets ChtCpendDate.
        /// </summary>
        public DateTime? ChtCpendDate { get; set; }

        /// <summary>
        /// Gets or sets ChtCplRpm.
        /// </summary>
        public decimal? ChtCplRpm { get; set; }

        /// <summary>
        /// Gets or sets ChtId.
        /// </summary>
        public string ChtId { get; set; }

        /// <summary>
        /// Gets or sets ChtProjectCrew.
        /// </summary>
        public int? ChtProjectCrew { get; set; }

        /// <summary>
        /// Gets or sets Comments.
        /// </summary>
        public string Comments { get; set; }

        /// <summary>
        /// Gets or sets Company.
        /// </summary>
        public Company Company { get; set; }

        /// <summary>
        /// Gets or sets CoyId.
        /// </summary>
        public string CoyId { get; set; }

        /// <summary>
        /// Gets or sets CpDate.
        /// </summary>
        public DateTime? CpDate { get; set; }

        /// <summary>
        /// Gets or sets Crew.
        /// </summary>
        public int? Crew { get; set; }

        /// <summary>
        /// Gets or sets EconomicDoConsumption.
        /// </summary>
        public decimal? EconomicDoConsumption { get; set; }

        /// <summary>
        /// Gets or sets EconomicFoConsumption.
        /// </summary>
        public decimal? EconomicFoConsumption { get; set; }

        /// <summary>
        /// Gets or sets EconomicGoConsumption.
        /// </summary>
        public decimal? EconomicGoConsumption { get; set; }

        /// <summary>
        /// Gets or sets EconomicLngConsumption.
        /// </summary>
        public decimal? EconomicLngConsumption { get; set; }

        /// <summary>
        /// Gets or sets EconomicLsfoConsumption.
        /// </summary>
        public decimal? EconomicLsfoConsumption { get; set; }

        /// <summary>
        /// Gets or sets EndDate.
        /// </summary>
        public DateTime? EndDate { get; set; }

        /// <summary>
        /// Gets or sets EndPort.
        /// </summary>
        public string EndPort { get; set; }

        /// <summary>
        /// Gets or sets EndTimeZone.
        /// </summary>
        public decimal? EndTimeZone { get; set; }

        /// <summary>
        /// Gets or sets HasDocuments.
        /// </summary>
        public bool? HasDocuments { get; set; }

        /// <summary>
        /// Gets or sets IsDeleted.
        /// </summary>
        public bool? IsDeleted { get; set; }

        /// <summary>
        /// Gets or sets LoadedDoConsumption.
        /// </summary>
        public float? LoadedDoConsumption { get; set; }

        /// <summary>
        /// Gets or sets LoadedGoConsumption.
        /// </summary>
        public float? LoadedGoConsumption { get; set; }

        /// <summary>
        /// Gets or sets LoadedlFoConsumption.
        /// </summary>
        public float? LoadedlFoConsumption { get; set; }

        /// <summary>
        /// Gets or sets LoadedlLngConsumption.
        /// </summary>
        public float? LoadedlLngConsumption { get; set; }

        /// <summary>
        /// Gets or sets LoadedLsfoConsumption.
        /// </summary>
        public float? LoadedLsfoConsumption { get; set; }

        /// <summary>
        /// Gets or sets MinAvgBallastSpeed.
        /// </summary>
        public float? MinAvgBallastSpeed { get; set; }

        /// <summary>
        /// Gets or sets MinAvgEconomicSpeed.
        /// </summary>
        public decimal? MinAvgEconomicSpeed { get; set; }

        /// <summary>
        /// Gets or sets MinAvgLoadedSpeed.
        /// </summary>
        public float? MinAvgLoadedSpeed { get; set; }

        /// <summary>
        /// Gets or sets Number.
        /// </summary>
        public string Number { get; set; }

        /// <summary>
        /// Gets or sets Pax.
        /// </summary>
        public int? Pax { get; set; }

        /// <summary>
        /// Gets or sets PosCharterHistories.
        /// </summary>
        public List<PosCharterHistory> PosCharterHistories { get; set; }

        /// <summary>
        /// Gets or sets Rpm.
        /// </summary>
        public decimal? Rpm { get; set; }

        /// <summary>
        /// Gets or sets StartDate.
        /// </summary>
        public DateTime? StartDate { get; set; }

        /// <summary>
        /// Gets or sets StartPort.
        /// </summary>
        public string StartPort { get; set; }

        /// <summary>
        /// Gets or sets StartTimeZone.
        /// </summary>
        public decimal? StartTimeZone { get; set; }

        /// <summary>
        /// Gets or sets SuperNum.
        /// </summary>
        public int? SuperNum { get; set; }

        /// <summary>
        /// Gets or sets SwlId.
        /// </summary>
        public string SwlId { get; set; }

        /// <summary>
        /// Gets or sets VesId.
        /// </summary>
        public string VesId { get; set; }

        /// <summary>
        /// Gets or sets VoyageNumber.
        /// </summary>
        public int? VoyageNumber { get; set; }

        /// <summary>
        /// Gets or sets WindForce.
        /// </summary>
        public string WindForce { get; set; }

        /// <summary>
        /// Gets or sets UniqueIdentifier.
        /// </summary>
        public string UniqueIdentifier { get; set; }
    }
}
