/*
 * Code-behind for the OpenPayperiodListDialogView user control; constructing it only loads its
 * XAML layout, with no other behaviour.
 */
using System.Windows.Controls;
using Telerik.Windows.Controls;

namespace EvraTo.Framework.Crew.View.Start.TravelEventMaintainer
{
    /// <summary>
    /// Interaction logic for OpenPayperiodListDialogView.xaml
    /// </summary>
    public partial class OpenPayperiodListDialogView : UserControl
    {
        public OpenPayperiodListDialogView()
        {
            // Named elements from the XAML are assigned during this call.
            InitializeComponent();
        }
    }
}
