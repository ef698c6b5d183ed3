/*
 * The code-behind for a WPF user control, limited to loading its XAML.
 */
namespace EvraTo.Framework.AccountsPayable.View.Start.AccountsPayable.VesselCrewAccountPayable 
{
    using System.Windows.Controls;

    /// <summary>
    /// Interaction logic for CrewByPayeeSubTabView.xaml
    /// </summary>
    public partial class CrewByPayeeSubTabView : UserControl
    {
        public CrewByPayeeSubTabView()
        {
            // Without this call the control has no content and shows nothing.
            this.InitializeComponent();
        }
    }
}
