using System.Windows;
using System.Windows.Controls;
using EvraTo.Framework.Drydock.View.DataTemplates;

namespace EvraTo.Framework.Drydock.View.ManageDrydock
{
    /// <summary>
    /// Interaction logic for DrydockDetailTabView.xaml
    /// </summary>
    public partial class DrydockDetailTabView : UserControl
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public DrydockDetailTabView()
        {
            // Builds the detail tab from its XAML; named elements and bindings exist only after
            // this call returns.
            InitializeComponent();
        }
    }
}
