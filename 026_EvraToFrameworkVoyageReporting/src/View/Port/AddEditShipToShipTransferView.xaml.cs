/*
 * Code-behind for a user control whose constructor only loads its XAML-defined content and adds no
 * logic.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.VoyageReporting.View.Port
{
    /// <summary>
    /// Interaction logic for AddEditShipToShipTransferView.xaml
    /// </summary>
    public partial class AddEditShipToShipTransferView : UserControl
    {
        public AddEditShipToShipTransferView()
        {
            InitializeComponent();
        }
    }
}
