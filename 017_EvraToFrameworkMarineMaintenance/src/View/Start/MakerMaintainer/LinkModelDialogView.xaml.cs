/*
 * Defines the code-behind for a WPF user control whose layout and behaviour come entirely from its
 * XAML markup.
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
    /// Interaction logic for LinkModelDialogView.xaml
    /// </summary>
    public partial class LinkModelDialogView : UserControl
    {
        public LinkModelDialogView()
        {
            // Builds the element tree from the markup; named elements exist only after this call
            // returns.
            InitializeComponent();
        }
    }
}
