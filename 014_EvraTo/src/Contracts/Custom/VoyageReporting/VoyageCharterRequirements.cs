using System;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using EvraTo.DataServices.Shared.Enumerations.VoyageReporting;

namespace EvraTo.Contracts.Custom.VoyageReporting
{
    /// <summary>
    /// Response model of Voyage CharterRequirements
    /// </summary>
    public class VoyageCharterRequirements
    {
        /// <summary>
        /// Property identifying the VoyageNumber
        /// </summary>
        public string VoyageNumber { get; set; }

        /// <summary>
        /// Property identifying the AverageSpeedBallast
        /// </summary>
        public float AverageSpeedBallast { get; set; }

        /// <summary>
        /// Property identifying the AverageSpeedLoaded
        /// </summary>
        public float AverageSpeedLoaded { get; set; }

        /// <summary>
        /// Property identifying the FoConsumptionBallast
        /// </summary>
        public float FoConsumptionBallast { get; set; }

        /// <summary>
        /// Property identifying the FoConsumptionLoaded
        /// </summary>
        public float FoConsumptionLoaded { get; set; }

        /// <summary>
        /// Property identifying the LfsoConsumptionBallast
        /// </summary>
        public float LfsoConsumptionBallast { get; set; }

        /// <summary>
        /// Property identifying the LfsoConsumptionLoaded
        /// </summary>
        public float LfsoConsumptionLoaded { get; set; }

        /// <summary>
        /// Property identifying the DoConsumptionBallast
        /// </summary>
        public float DoConsumptionBallast { get; set; }

        /// <summary>
        /// Property identifying the DoConsumptionLoaded
        /// </summary>
        public float DoConsumptionLoaded { get; set; }

        /// <summary>
        /// Property identifying the GoConsumptionBallast
        /// </summary>
        public float GoConsumptionBallast { get; set; }

        /// <summary>
        /// Property identifying the GoConsumptionLoaded
        /// </summary>
        public float GoConsumptionLoaded { get; set; }

        /// <summary>
        /// Property identifying the LaycanFrom
        /// </summary>
        public DateTime LaycanFrom { get; set; }

        /// <summary>
        /// Property identifying the LaycanTo
        /// </summary>
        public DateTime LaycanTo { get; set; }

        /// <summary>
        /// Property identifying the LaycanFromGmt
        /// </summary>
        public int LaycanFromGmt { get; set; }

        /// <summary>
        /// Property identifying the LaycanToGmt
        /// </summary>
        public int LaycanToGmt { get; set; }

        /// <summary>
        /// Property identifying the CharterType
        /// </summary>
        [JsonConverter(typeof(StringEnumConverter))]
        public VoyageCharterType CharterType { get; set; }

        /// <summary>
        /// Property identifying the CharterName
        /// </summary>
        public string CharterName { get; set; }

        /// <summary>
        /// Property identifying the WindForce
        /// </summary>
        public string WindForce { get; set; }

        /// <summary>
        /// Property identifying the StartPort
        /// </summary>
        public string StartPort { get; set; }

        /// <summary>
        /// Property identifying the EndPort
        /// </summary>
        public string EndPort { get; set; }

        /// <summary>
        /// Property identifying the TimeOfSailing
        /// </summary>
        public DateTime TimeOfSailing { get; set; }

        /// <summary>
        /// Property identifying the IsEstimatedTimeOfSailing
        /// </summary>
        public bool IsEstimatedTimeOfSailing { get; set; }

        /// <summary>
        /// Property identifying the TimeOfArrival
        /// </summary>
        public DateTime TimeOfArrival { get; set; }

        /// <summary>
        /// Property identifying the IsEstimatedTimeOfArrival
        /// </summary>
        public bool IsEstimatedTimeOfArrival { get; set; }

        /// <summary>
        /// Property identifying the VoyageReference
        /// </summary>
        public string VoyageReference { get; set; }

        /// <summary>
        /// Property identifying the DeliveryDate
        /// </summary>
        public DateTime DeliveryDate { get; set; }

        /// <summary>
        /// Property identifying the ReDeliveryDate
        /// </summary>
        public DateTime ReDeliveryDate { get; set; }
    }
}
