/*
 * A WPF user control whose code-behind only loads its XAML layout.
 */
namespace EvraTo.Framework.AccountsPayable.View.Start.AccountsPayable.VesselCrewAccountPayable 
{
    using System.Windows.Controls;

    /// <summary>
    /// Interaction logic for CrewAwaitingFinalisationTabView.xaml
    /// </summary>
    public partial class CrewAwaitingFinalisationTabView : UserControl
    {
        public CrewAwaitingFinalisationTabView()
        {
            // Builds the element tree from the XAML, so named elements stay null until this call.
            this.InitializeComponent();
        }
    }
}
