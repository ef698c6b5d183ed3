using System.Windows.Controls;

namespace EvraTo.Framework.Common.Module.ViewBase
{
    /// <summary>
    /// A library component: its names, maker, model and designer, whether it is active, and the
    /// counters its readings are captured on.
    /// </summary>
    public partial class GenericComponentDetailView : UserControl
    {
        public GenericComponentDetailView()
        {
            InitializeComponent();
        }
    }
}
