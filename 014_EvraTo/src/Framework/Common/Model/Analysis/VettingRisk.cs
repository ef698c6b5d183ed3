namespace EvraTo.Framework.Common.Model.Analysis
{
    /// <summary>
    /// A vetting risk row of the analysis. The analysis services hand these rows on as the server sends them.
    /// </summary>
    public class VettingRisk
    {
    }
}
