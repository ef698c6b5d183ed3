using System.Windows.Controls;

namespace EvraTo.Framework.ManagementOfChange.View.Start.ChangeDetails
{
    /// <summary>
    /// The change details tab of the selected change.
    /// </summary>
    public partial class BrowseChangeDetailsTabView : UserControl
    {
        public BrowseChangeDetailsTabView()
        {
            InitializeComponent();
        }
    }
}
