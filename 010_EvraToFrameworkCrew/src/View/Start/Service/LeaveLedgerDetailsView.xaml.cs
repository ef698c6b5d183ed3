/*
 * Code-behind for a WPF user control whose constructor only loads the XAML-defined content.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.Crew.View.Start.Service
{
    /// <summary>
    /// Interaction logic for LeaveLedgerDetailsView.xaml
    /// </summary>
    public partial class LeaveLedgerDetailsView : UserControl
    {
        public LeaveLedgerDetailsView()
        {
            // Creates the markup's elements and bindings; nothing else happens during
            // construction.
            InitializeComponent();
        }
    }
}
