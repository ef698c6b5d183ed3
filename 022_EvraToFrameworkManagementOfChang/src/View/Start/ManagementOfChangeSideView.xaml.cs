using System.Windows.Controls;

namespace EvraTo.Framework.ManagementOfChange.View.Start
{
    /// <summary>
    /// The vessel lookup, vessel tree and filters beside the change dashboard and the change list.
    /// </summary>
    public partial class ManagementOfChangeSideView : UserControl
    {
        public ManagementOfChangeSideView()
        {
            InitializeComponent();
        }
    }
}
