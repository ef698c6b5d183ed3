using System.Windows;
using System.Windows.Controls;
using EvraTo.Framework.Drydock.View.DataTemplates;

namespace EvraTo.Framework.Drydock.View.ManageDrydock
{
    /// <summary>
    /// Interaction logic for DrydockOrdersTabView.xaml
    /// </summary>
    public partial class DrydockOrdersTabView : UserControl
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public DrydockOrdersTabView()
        {
            // Builds the orders tab from its XAML; named elements and bindings exist only after
            // this call returns.
            InitializeComponent();
        }
    }
}
