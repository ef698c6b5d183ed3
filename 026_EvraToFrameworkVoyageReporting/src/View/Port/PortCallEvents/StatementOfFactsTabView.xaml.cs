/*
 * A WPF tab control with no behaviour of its own; everything it shows comes from its XAML.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.VoyageReporting.View.Port.PortCallEvents
{
    /// <summary>
    /// Interaction logic for StatementOfFactsTabView.xaml
    /// </summary>
    public partial class StatementOfFactsTabView : UserControl
    {
        public StatementOfFactsTabView()
        {
            // Without this generated call, none of the XAML-declared children would exist.
            InitializeComponent();
        }
    }
}
