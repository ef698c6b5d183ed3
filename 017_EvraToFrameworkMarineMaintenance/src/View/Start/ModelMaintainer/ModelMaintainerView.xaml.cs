/*
 * Code-behind for a WPF user control with all of its content defined in XAML.
 */
using System.Windows;
using System.Windows.Controls;

namespace EvraTo.Framework.MarineMaintenance.View.Start.ModelMaintainer
{
    public partial class ModelMaintainerView : UserControl
    {
        public ModelMaintainerView()
        {
            // Creates the control's element tree from the XAML.
            InitializeComponent();
        }
    }
}
