/*
 * Holds one report type string and has no behaviour of its own.
 */
namespace EvraTo.Framework.Common.Model.Analysis
{
    public class HazOccType
    {
        public string RptType { get; set; }
    }
}
