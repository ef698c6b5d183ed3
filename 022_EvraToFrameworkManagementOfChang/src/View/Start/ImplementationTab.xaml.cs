/*
 * Code-behind for a WPF user control laid out in XAML.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.ManagementOfChange.View.Start
{
    /// <summary>
    /// Interaction logic for ImplementationTabView.xaml
    /// </summary>
    public partial class ImplementationTabView : UserControl
    {
        public ImplementationTabView()
        {
            // Named XAML elements exist only after this runs.
            InitializeComponent();
        }
    }
}
