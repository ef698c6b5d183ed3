using EvraTo.DataServices.Shared.DataAttributes;
using EvraTo.DataServices.Shared.Helpers;

namespace EvraTo.DataServices.Shared.Enumerations.Vessel
{
    /// <summary>
    /// Rating scale from lowest to highest. Both the ordinals (0 to 5) and the keys rise together,
    /// so comparing ordinals preserves the ranking.
    /// </summary>
    public enum AppraisalQuestionScale
    {
        [EnumValueData(Name = "Unacceptable", KeyValue = "VGRP00000001")]
        Unacceptable,

        [EnumValueData(Name = "Unsatisfactory", KeyValue = "VGRP00000002")]
        Unsatisfactory,

        [EnumValueData(Name = "Capable", KeyValue = "VGRP00000003")]
        Capable,

        [EnumValueData(Name = "Proficient", KeyValue = "VGRP00000004")]
        Proficient,

        [EnumValueData(Name = "Excellent", KeyValue = "VGRP00000005")]
        Excellent,

        [EnumValueData(Name = "Outstanding", KeyValue = "VGRP00000006")]
        Outstanding
    }
}
