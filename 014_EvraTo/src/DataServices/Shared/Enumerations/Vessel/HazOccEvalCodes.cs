/*
 * Maps evaluation codes, values 1 to 7, to display names and keys.
 */
using System;
using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.DataServices.Shared.Enumerations.Vessel
{
    public enum HazOccEvalCodes
    {
        /// <summary>
        /// The two-letter identifiers do not match their keys: AC keys as "ACT" and EV keys as
        /// "EVA". CR, CA, SR and PR have coded keys and show three-letter Names, and no member is
        /// 0.
        /// </summary>
        [EnumValueData(Name = "Action", KeyValue = "ACT")]
        AC = 1,

        [EnumValueData(Name = "Evaluation", KeyValue = "EVA")]
        EV = 2,

        [EnumValueData(Name = "COR", KeyValue = "INCMAN003717")]
        CR = 3,

        [EnumValueData(Name = "CRA", KeyValue = "INCMAN003718")]
        CA = 4,

        [EnumValueData(Name = "SDR", KeyValue = "INCMAN003719")]
        SR = 5,

        [EnumValueData(Name = "PRV", KeyValue = "INCMAN003735")]
        PR = 6,
        [EnumValueData(Name = "Send For Review", KeyValue = "SendForReview")]
        SendForReview = 7
    }
}
