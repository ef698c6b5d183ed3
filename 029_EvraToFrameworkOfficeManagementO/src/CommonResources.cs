
namespace EvraTo.Framework.OfficeManagementOfChange
{
    /// <summary>
    /// Resource keys of the shared (Resource layer) geometries the module's dialogs show as icons.
    /// </summary>
    public static class CommonResources
    {
        /// <summary>
        /// The management of change icon.
        /// </summary>
        public static string ManagementOfChangeGeometry => "ManagementOfChangeGeometry";
    }
}
