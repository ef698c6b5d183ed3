/*
 * Code-behind for a user control whose constructor only loads its markup and adds no further
 * logic.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.AccountsPayable.View.Start.AccountsPayable.AwaitingFinalisationConsolidated
{
    /// <summary>
    /// Interaction logic for AwaitingFinalisationTabNSView.xaml
    /// </summary>
    public partial class AwaitingFinalisationTabNSView : UserControl
    {
        public AwaitingFinalisationTabNSView()
        {
            InitializeComponent();
        }

    }
}
