using System.Windows.Controls;

namespace EvraTo.Framework.ManagementOfChange.View.Start
{
    /// <summary>
    /// The change list beside the selected change's details.
    /// </summary>
    public partial class ManagementOfChangeListDetailView : UserControl
    {
        public ManagementOfChangeListDetailView()
        {
            InitializeComponent();
        }
    }
}
