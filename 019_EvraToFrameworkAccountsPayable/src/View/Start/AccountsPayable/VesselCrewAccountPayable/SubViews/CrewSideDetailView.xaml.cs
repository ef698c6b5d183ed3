/*
 * Code-behind for a WPF user control that only loads its XAML layout.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.AccountsPayable.View.Start.AccountsPayable.VesselCrewAccountPayable.SubViews
{
    /// <summary>
    /// Interaction logic for CrewSideDetailView.xaml
    /// </summary>
    public partial class CrewSideDetailView : UserControl
    {
        public CrewSideDetailView()
        {
            // Without this call, the control is left empty.
            this.InitializeComponent();
        }
    }
}
