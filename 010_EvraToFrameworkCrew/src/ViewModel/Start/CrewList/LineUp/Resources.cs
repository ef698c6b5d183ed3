/*
 * Constant texts for the lineup screen: one warning about unapproved onsigners and two labels for
 * mapping and unmapping port planning.
 */
namespace EvraTo.Framework.Crew.ViewModel.Start.CrewList.LineUp
{
    /// <summary>
    /// The texts the lineup screen shows.
    /// </summary>
    public static class Resources
    {
        /// <summary>
        /// As const values, these texts reach other assemblies only when those assemblies are
        /// rebuilt.
        /// </summary>
        public const string CrewLineup_MessageText_SingleSignerWarningMsg = "None of the onsigners of this lineup is approved or ready.";
        public const string CrewLineup_Button_PortPlanning = "Port Planning";
        public const string CrewLineup_Button_UnMapPortPlanning = "Unmap Port Planning";
    }
}
