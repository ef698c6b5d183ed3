using System.Windows.Controls;

namespace EvraTo.Framework.ManagementOfChange.View.Start
{
    /// <summary>
    /// The selected change with its tabs, the detail of the change list and detail screen.
    /// </summary>
    public partial class ManagementOfChangeStartItemView : UserControl
    {
        public ManagementOfChangeStartItemView()
        {
            InitializeComponent();
        }
    }
}
