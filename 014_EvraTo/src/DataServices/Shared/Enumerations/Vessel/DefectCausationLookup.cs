/*
 * Lists defect causation categories, with readable labels in Name. Here the member names and keys
 * are the same short codes.
 */
using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.DataServices.Shared.Enumerations.Vessel
{
    public enum DefectCausationLookup
    {
        /// <summary>
        /// The KeyValue equals the member name in each of these five entries, so parsing a stored
        /// key gives the member directly.
        /// </summary>
        [EnumValueData(Name = "Substandard Acts", KeyValue = "DEFACT")]
        DEFACT,

        [EnumValueData(Name = "Substandard Conditions", KeyValue = "DEFCON")]
        DEFCON,

        [EnumValueData(Name = "Human Factors", KeyValue = "DEFHUM")]
        DEFHUM,

        [EnumValueData(Name = "Job Factors", KeyValue = "DEFJOB")]
        DEFJOB,

        [EnumValueData(Name = "Management Failure", KeyValue = "DEFMAN")]
        DEFMAN
    }
}
