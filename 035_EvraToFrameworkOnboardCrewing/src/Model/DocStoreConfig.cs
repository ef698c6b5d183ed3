/*
 * Holds a document-store subfolder name, fixed at construction, beside two constant folder names,
 * all exposed as read-only properties.
 */
namespace EvraTo.Framework.OnboardCrewing.Model
{
    public class DocStoreConfig
    {
        private string _subFolderName;
        public string SubFolderName { get { return _subFolderName; } }
        public string ShipsureFolderName { get { return "Shipsure"; } }
        public string TempFolderName { get { return "Temp"; } }
        public DocStoreConfig(string subFolderName)
        {
            _subFolderName = subFolderName;
        }
    }
}
