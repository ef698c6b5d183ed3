namespace EvraTo.Framework.Common.Model.Analysis
{
    /// <summary>
    /// A port state control breakdown row of the analysis. The analysis services hand these rows on as the server sends them.
    /// </summary>
    public class PSCAnalBreakdown
    {
    }
}
