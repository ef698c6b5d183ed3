using System.Windows.Controls;

namespace EvraTo.Framework.ManagementOfChange.View.Start
{
    /// <summary>
    /// The list of a vessel's changes, the side of the change list and detail screen.
    /// </summary>
    public partial class ManagementOfChangeStartItemsView : UserControl
    {
        public ManagementOfChangeStartItemsView()
        {
            InitializeComponent();
        }
    }
}
