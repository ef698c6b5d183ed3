/*
 * Defines three rating enums: RiskFactor with numeric-text keys, RiskFactorKeyValue with coded
 * keys for the same six levels, and RiskRatingType.
 */
using EvraTo.DataServices.Shared.DataAttributes;
namespace EvraTo.DataServices.Shared.Enumerations.Vessel
{
    /// <summary>
    /// Values start at 0 while keys start at "1": VeryLowRisk is 0 with key "1", and HighRisk is 4
    /// with key "5".
    /// </summary>
    public enum RiskFactor
    {
        [EnumValueData(Name = "1. Very Low Risk", KeyValue = "1")]
        VeryLowRisk,
        [EnumValueData(Name = "2. Low Risk", KeyValue = "2")]
        LowRisk,
        [EnumValueData(Name = "3. Medium Risk", KeyValue = "3")]
        MediumRisk,
        [EnumValueData(Name = "4. Significant Risk", KeyValue = "4")]
        SignificantRisk,
        [EnumValueData(Name = "5. High Risk", KeyValue = "5")]
        HighRisk,
        [EnumValueData(Name = "6. Very High Risk", KeyValue = "6")]
        VeryHighRisk
    }

    /// <summary>
    /// The explicit values 1 to 6 equal RiskFactor's key text, not its integers. Casting an integer
    /// across shifts one level: RiskFactor.LowRisk is 1, which is RiskFactorKeyValue.VeryLowRisk.
    /// </summary>
    public enum RiskFactorKeyValue
    {
        /// <summary>
        /// The coded keys are not in rank order; MediumRisk's code sorts before LowRisk's, so order
        /// levels by value, not by key.
        /// </summary>
        [EnumValueData(Name = "1. Very Low Risk", KeyValue = "HSETYPE00017")]
        VeryLowRisk = 1,
        [EnumValueData(Name = "2. Low Risk", KeyValue = "HSETYPE00019")]
        LowRisk = 2,
        [EnumValueData(Name = "3. Medium Risk", KeyValue = "HSETYPE00018")]
        MediumRisk = 3,
        [EnumValueData(Name = "4. Significant Risk", KeyValue = "HSETYPE00027")]
        SignificantRisk = 4,
        [EnumValueData(Name = "5. High Risk", KeyValue = "HSETYPE00020")]
        HighRisk = 5,
        [EnumValueData(Name = "6. Very High Risk", KeyValue = "HSETYPE00021")]
        VeryHighRisk = 6,
    }

        public enum RiskRatingType
    {
        [EnumValueData(Name = "RiskRatingMatrix", KeyValue = "RiskRatingMatrix")]
        RiskRatingMatrix,
        [EnumValueData(Name = "RiskRating", KeyValue = "RiskRating")]
        RiskRating,
        [EnumValueData(Name = "Actual", KeyValue = "Actual")]
        Actual,
        [EnumValueData(Name = "VETTING", KeyValue = "VETTING")]
        VETTING,
        [EnumValueData(Name = "REMARK", KeyValue = "REMARK")]
        REMARK
    }
}
