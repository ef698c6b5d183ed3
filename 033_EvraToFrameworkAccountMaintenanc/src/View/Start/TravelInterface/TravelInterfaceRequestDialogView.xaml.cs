/*
 * Code-behind for the travel interface request dialog view; its constructor only loads the XAML
 * layout and holds no state.
 */
namespace EvraTo.Framework.AccountMaintenance.View.Start.TravelInterface
{
    /// <summary>
    /// Interaction logic for TravelInterfaceRequestDialogView.xaml
    /// </summary>
    public partial class TravelInterfaceRequestDialogView
    {
        public TravelInterfaceRequestDialogView()
        {
            // Builds the dialog's elements from its XAML markup.
            InitializeComponent();
        }
    }
}
