using System.Windows.Controls;

namespace EvraTo.Framework.Common.Module.ViewBase
{
    /// <summary>
    /// The component header: the component, its model and parent.
    /// </summary>
    public partial class GenericComponentHeaderDetailView : UserControl
    {
        public GenericComponentHeaderDetailView()
        {
            InitializeComponent();
        }
    }
}
