using System.Windows.Controls;

namespace EvraTo.Framework.Common.Module.View.OfficeHazOcc
{
    /// <summary>
    /// The title of an expander section of the investigation tabs (ExpanderHeaderViewModel).
    /// </summary>
    public partial class ExpanderHeaderView : UserControl
    {
        public ExpanderHeaderView()
        {
            InitializeComponent();
        }
    }
}
