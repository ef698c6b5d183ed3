/*
 * Ranks risk severity from Minor 1 to Disastrous 6 with readable Description labels; since values
 * start at 1, the default 0 is no named level.
 */
using EvraTo.DataServices.Shared.DataAttributes;
using System.ComponentModel;

namespace EvraTo.Framework.Common.Model
{
    public enum RiskSeverity
    {
        [Description("Minor")]
        Minor = 1,
        [Description("Moderate")]
        Moderate = 2,
        [Description("Severe")]
        Severe = 3,
        [Description("Major")]
        Major = 4,
        [Description("Critical")]
        Critical = 5,
        [Description("Disastrous")]
        Disastrous = 6
    }
}
