/*
 * Code-behind for a WPF user control; the constructor's InitializeComponent call builds the
 * element tree from XAML, and no other behaviour is coded here.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.Crew.View.Start.Mobilisation.CentralizedRequests
{
    /// <summary>
    /// Interaction logic for CentralizedRequestsCollectionView.xaml
    /// </summary>
    public partial class CentralizedRequestsCollectionView : UserControl
    {
        public CentralizedRequestsCollectionView()
        {
            this.InitializeComponent();
        }
    }
}
