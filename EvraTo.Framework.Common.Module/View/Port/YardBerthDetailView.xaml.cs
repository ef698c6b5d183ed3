using System.Windows.Controls;

namespace EvraTo.Framework.Common.Module.View.Port
{
    /// <summary>
    /// The yard berth: its name, type, dimensions, lifting capacity and cranes.
    /// </summary>
    public partial class YardBerthDetailView : UserControl
    {
        public YardBerthDetailView()
        {
            InitializeComponent();
        }
    }
}
