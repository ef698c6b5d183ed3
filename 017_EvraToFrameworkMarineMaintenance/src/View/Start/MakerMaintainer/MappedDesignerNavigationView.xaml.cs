/*
 * Defines the code-behind for a WPF user control; the class adds no members, and its layout comes
 * entirely from its XAML markup.
 */
using System.Windows;
using System.Windows.Controls;
using Telerik.Windows.Controls;
using Telerik.Windows.Controls.GridView;
using EvraTo.Framework.Common;
using EvraTo.Framework.MarineMaintenance.ViewModel.Start.MakerMaintainer;

namespace EvraTo.Framework.MarineMaintenance.View.Start.MakerMaintainer
{
    /// <summary>
    /// Interaction logic for MappedDesignerNavigationView.xaml
    /// </summary>
    public partial class MappedDesignerNavigationView : UserControl
    {
        public MappedDesignerNavigationView()
        {
            // Loads the markup; code that reaches named elements must run after this call or they
            // will be null.
            InitializeComponent();
        }
    }
}
