/*
 * Defines the code-behind for a WPF user control; all content is declared in its XAML markup.
 */
using System.Windows;
using System.Windows.Controls;
using Telerik.Windows.Controls;
using EvraTo.Framework.Common;
using EvraTo.Framework.MarineMaintenance.ViewModel.Start.MakerMaintainer;

namespace EvraTo.Framework.MarineMaintenance.View.Start.MakerMaintainer
{
    /// <summary>
    /// Interaction logic for MakerDetailsTabView.xaml
    /// </summary>
    public partial class MakerDetailsTabView : UserControl
    {
        public MakerDetailsTabView()
        {
            // Loads the markup, so no element from it can be used before this line runs.
            InitializeComponent();
        }
    }
}
