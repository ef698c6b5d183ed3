namespace EvraTo.Framework.Common.Model.Analysis
{
    /// <summary>
    /// A hazardous occurrence report row of the analysis. The analysis services hand these rows on as the server sends them.
    /// </summary>
    public class HazOccRpts
    {
    }
}
