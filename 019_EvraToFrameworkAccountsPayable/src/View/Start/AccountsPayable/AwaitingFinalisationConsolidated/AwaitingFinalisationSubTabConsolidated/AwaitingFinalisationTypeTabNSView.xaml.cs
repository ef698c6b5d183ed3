/*
 * Code-behind for a user control that only loads its markup through InitializeComponent and adds
 * no behaviour of its own.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.AccountsPayable.View.Start.AccountsPayable.AwaitingFinalisationConsolidated.AwaitingFinalisationSubTabConsolidated
{
    /// <summary>
    /// Interaction logic for AwaitingFinalisationTypeTabNSView.xaml
    /// </summary>
    public partial class AwaitingFinalisationTypeTabNSView : UserControl
    {
        public AwaitingFinalisationTypeTabNSView()
        {
            InitializeComponent();
        }

    }
}
