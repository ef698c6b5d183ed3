using System.Windows.Controls;

namespace EvraTo.Framework.ManagementOfChange.View.Start.Implementation
{
    /// <summary>
    /// The implementation and closure tab of the selected change.
    /// </summary>
    public partial class BrowseImplementationTabView : UserControl
    {
        public BrowseImplementationTabView()
        {
            InitializeComponent();
        }
    }
}
