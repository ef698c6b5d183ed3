// Stand-in for Telerik UI for WPF's grid group header item (GroupViewModel): the group that a
// group header row of the grid shows, with its key and items.

using Telerik.Windows.Data;

namespace Telerik.Windows.Controls.GridView
{
    public class GroupViewModel
    {
        public GroupViewModel(IGroup group)
        {
            this.Group = group;
        }

        public IGroup Group { get; private set; }
    }
}
