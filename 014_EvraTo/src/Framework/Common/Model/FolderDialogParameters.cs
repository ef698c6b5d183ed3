namespace EvraTo.Framework.Common.Model
{
    /// <summary>
    /// Settings of the folder picker; FolderName is the folder it starts on and, once the user
    /// has chosen, the folder chosen.
    /// </summary>
    public class FolderDialogParameters
    {
        public string Description { get; set; }

        public bool ShowNewFolderButton { get; set; }

        public string FolderName { get; set; }
    }
}
