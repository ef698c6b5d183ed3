/*
 * Declares an Enumerations class that has no members.
 */
#region Using Directives


#endregion

namespace EvraTo.Framework.DrillsAndCampaigns.ViewModel.Data
{
    public class Enumerations
    {
    }
}
