/*
 * WPF user control whose only code loads its layout from the matching XAML when constructed.
 */
using System.Windows;
using System.Windows.Controls;

namespace EvraTo.Framework.OfficeHazOcc.View.Recommendations
{
    /// <summary>
    /// Interaction logic for OfficeHazOccCorrectionsView.xaml
    /// </summary>
    public partial class OfficeHazOccCorrectionsView : UserControl
    {
        public OfficeHazOccCorrectionsView()
        {
            // Instantiates the markup's elements, so named fields are null until this returns.
            InitializeComponent();
        }
    }
}
