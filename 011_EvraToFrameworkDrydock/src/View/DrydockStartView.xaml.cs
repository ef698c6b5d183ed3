using System.Windows.Controls;

namespace EvraTo.Framework.Drydock.View
{
    /// <summary>
    /// Interaction logic for DrydockStartView.xaml
    /// </summary>
    public partial class DrydockStartView : UserControl
    {
        public DrydockStartView()
        {
            // Builds the named ribbon, filter and grid elements declared in the XAML.
            InitializeComponent();
        }
    }
}
