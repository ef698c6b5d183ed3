/*
 * A WPF user control whose code-behind does nothing beyond loading the paired XAML markup.
 */
namespace EvraTo.Framework.AccountsPayable.View.Start.AccountsPayable.VesselCrewAccountPayable 
{
    using System.Windows.Controls;

    /// <summary>
    /// Interaction logic for CrewAwaitingFinalisationTypeTabView.xaml
    /// </summary>
    public partial class CrewAwaitingFinalisationTypeTabView : UserControl
    {
        public CrewAwaitingFinalisationTypeTabView()
        {
            // Parses the markup and wires up named fields, so it must run before anything touches
            // them.
            this.InitializeComponent();
        }
    }
}
