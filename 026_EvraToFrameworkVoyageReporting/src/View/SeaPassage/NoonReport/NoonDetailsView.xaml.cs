/*
 * Backs a WPF user control that adds no behaviour beyond its XAML layout.
 */
using System.Windows;
using System.Windows.Controls;

namespace EvraTo.Framework.VoyageReporting.View.SeaPassage.NoonReport
{
    /// <summary>
    /// Interaction logic for NoonDetailsView.xaml
    /// </summary>
    public partial class NoonDetailsView : UserControl
    {
        public NoonDetailsView()
        {
            // Builds the markup's element tree; named elements are usable only after this returns.
            InitializeComponent();
        }
    }
}
