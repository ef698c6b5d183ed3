/*
 * A WPF user control with no code of its own beyond constructing its XAML-defined layout.
 */
using System.Windows;
using System.Windows.Controls;

namespace EvraTo.Framework.OfficeHazOcc.View.Personal
{
    /// <summary>
    /// Interaction logic for OfficeHazOccPersonalDetailView.xaml
    /// </summary>
    public partial class OfficeHazOccPersonalDetailView : UserControl
    {
        public OfficeHazOccPersonalDetailView()
        {
            // Builds the element tree from XAML; code reading named elements belongs after this
            // call.
            InitializeComponent();
        }
    }
}
