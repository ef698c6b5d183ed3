using System.Collections.ObjectModel;

namespace EvraTo.Framework.Common.Model
{
    /// <summary>
    /// One entry of the navigator: the module view it opens (and how: in the module's tab, a new
    /// tab or a popup), its text, icon and tooltip, whether the user may see and click it (an entry
    /// opens its view unless it is marked not clickable: a group header, an entry to come), and
    /// the entries nested under it.
    /// </summary>
    public class NavigationItem
    {
        public string ModuleName { get; set; }

        public string DefaultViewName { get; set; }

        public string ImageSource { get; set; }

        public string Text { get; set; }

        public string Tooltip { get; set; }

        public bool IsShown { get; set; }

        public bool IsItemClickable { get; set; } = true;

        public bool IsNavigateNew { get; set; }

        public bool CanNavigateNew { get; set; }

        public bool IsNavigateInPopup { get; set; }

        /// <summary>
        /// Handed to the view when the entry opens it, when IsParameterPresent is set.
        /// </summary>
        public object CommandParameter { get; set; }

        public bool IsParameterPresent { get; set; }

        public ObservableCollection<NavigationItem> Items { get; set; }
    }
}
