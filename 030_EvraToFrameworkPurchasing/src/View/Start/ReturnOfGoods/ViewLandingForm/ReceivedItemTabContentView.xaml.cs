/*
 * WPF code-behind for a user control whose only logic passes hyperlink navigation requests raised
 * in its markup to a shared helper.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Navigation;
using EvraTo.Framework.Resource.Helpers;

namespace EvraTo.Framework.Purchasing.View.Start.ReturnOfGoods.ViewLandingForm
{
    /// <summary>
    /// Interaction logic for ReceivedItemTabContentView.xaml
    /// </summary>
    public partial class ReceivedItemTabContentView : UserControl
    {
        public ReceivedItemTabContentView()
        {
            InitializeComponent();
        }

        private void Hyperlink_OnRequestNavigate(object sender, RequestNavigateEventArgs e)
        {
            // The cast assumes this handler is wired only to Hyperlink elements; any other sender
            // throws InvalidCastException.
            HyperlinkHelper.ProcessHyperlink((Hyperlink)sender);
        }
    }
}
