/*
 * WPF user control whose code-behind only turns its XAML markup into a live element tree.
 */
using System.Windows;
using System.Windows.Controls;

namespace EvraTo.Framework.OfficeHazOcc.View.Personal
{
    /// <summary>
    /// Interaction logic for OfficeHazOccPersonalDetailTabView.xaml
    /// </summary>
    public partial class OfficeHazOccPersonalDetailTabView : UserControl
    {
        public OfficeHazOccPersonalDetailTabView()
        {
            // Must run first so elements declared in the markup are created before use.
            InitializeComponent();
        }
    }
}
