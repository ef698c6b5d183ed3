namespace EvraTo.Framework.Common.Model.Analysis
{
    /// <summary>
    /// A questionnaire row of the hazardous occurrence analysis. The analysis services hand these rows on as the server sends them.
    /// </summary>
    public class HazOccQuest
    {
    }
}
