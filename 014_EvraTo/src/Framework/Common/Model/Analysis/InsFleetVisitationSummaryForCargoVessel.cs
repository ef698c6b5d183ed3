namespace EvraTo.Framework.Common.Model.Analysis
{
    /// <summary>
    /// A fleet visitation summary row for cargo vessels. The analysis services hand these rows on as the server sends them.
    /// </summary>
    public class InsFleetVisitationSummaryForCargoVessel
    {
    }
}
