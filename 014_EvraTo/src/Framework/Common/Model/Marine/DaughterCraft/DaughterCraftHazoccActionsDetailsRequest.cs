namespace EvraTo.Framework.Common.Model.Marine.DaughterCraft
{
    /// <summary>
    /// Asks for the actions on the reported occurrences of the daughter craft overview.
    /// </summary>
    public class DaughterCraftHazoccActionsDetailsRequest
    {
    }
}
