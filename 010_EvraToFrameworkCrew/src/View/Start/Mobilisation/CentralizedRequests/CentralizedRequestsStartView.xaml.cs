/*
 * Code-behind for a WPF user control that loads its XAML content on construction and supplies
 * preview key-down handlers for three combo boxes, each with an empty body.
 */
using System.Windows.Controls;
using System.Windows.Input;
using EvraTo.Framework.Resource.Controls;

namespace EvraTo.Framework.Crew.View.Start.Mobilisation.CentralizedRequests
{
    /// <summary>
    /// Interaction logic for CentralizedRequestsStartView.xaml
    /// </summary>
    public partial class CentralizedRequestsStartView : UserControl
    {
        public CentralizedRequestsStartView()
        {
            // This must run before any named XAML element is accessed, since it is what creates
            // those elements.
            InitializeComponent();
        }

        private void RadComboboxType_PreviewKeyDown(object sender, KeyEventArgs e)
        { }
        private void RadComboboxQueue_PreviewKeyDown(object sender, KeyEventArgs e)
        { }
        private void RadComboboxStatus_PreviewKeyDown(object sender, KeyEventArgs e)
        { }

    }
}
