using System.Windows.Input;

namespace EvraTo.Framework.DocumentManager.ViewModel.Start.Overview
{
    /// <summary>
    /// One step of the folder trail in the vessel overview; the root step has no folder id.
    /// </summary>
    public class BreadcrumbItem
    {
        public string FolderId { get; set; }
        public string FolderName { get; set; }
        public ICommand NavigationCommand { get; set; }
    }
}
