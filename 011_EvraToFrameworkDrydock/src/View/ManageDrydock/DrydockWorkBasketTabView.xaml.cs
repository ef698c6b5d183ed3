/*
 * Code-behind for the work basket tab user control, with no logic beyond building its XAML.
 */
using System.Windows;
using System.Windows.Controls;
using EvraTo.Framework.Drydock.View.DataTemplates;

namespace EvraTo.Framework.Drydock.View.ManageDrydock
{
    /// <summary>
    /// Interaction logic for DrydockWorkBasketTabView.xaml
    /// </summary>
    public partial class DrydockWorkBasketTabView : UserControl
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public DrydockWorkBasketTabView()
        {
            // Loads the XAML markup and wires up its named elements.
            InitializeComponent();
        }
    }
}
