/*
 * Holds a single signed-off count, which is zero when not set.
 */
namespace EvraTo.Framework.Common.Model.Crew
{
    public class DisembarkSummary
    {
        public int SignedOffCount { get; set; }
    }
}
