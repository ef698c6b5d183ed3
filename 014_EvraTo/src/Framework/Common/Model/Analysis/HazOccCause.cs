namespace EvraTo.Framework.Common.Model.Analysis
{
    /// <summary>
    /// A causation row of the hazardous occurrence analysis. The analysis services hand these rows on as the server sends them.
    /// </summary>
    public class HazOccCause
    {
    }
}
