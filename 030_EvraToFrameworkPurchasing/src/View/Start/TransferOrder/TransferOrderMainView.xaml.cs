/*
 * Code-behind for a WPF user control whose layout and behaviour are defined entirely in its XAML.
 */
namespace EvraTo.Framework.Purchasing.View.Start.TransferOrder
{
    using System.Windows.Controls;

    /// <summary>
    /// Interaction logic for TransferOrderNavigationView.xaml
    /// </summary>
    public partial class TransferOrderNavigationView : UserControl
    {
        public TransferOrderNavigationView()
        {
            // Builds the control's element tree from the XAML markup; without this call the
            // control shows nothing.
            InitializeComponent();
        }
    }
}
