/*
 * Code-behind for a WPF UserControl defined by its paired XAML; the constructor only loads that
 * markup.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.MarineMaintenance.View.Start.SparesExplorer
{
    /// <summary>
    /// Interaction logic for SparesExplorerStartView.xaml
    /// </summary>
    public partial class SparesExplorerStartView : UserControl
    {
        public SparesExplorerStartView()
        {
            // Named elements from the XAML are null until this generated call has run.
            InitializeComponent();
        }
    }
}
