/*
 * WPF code-behind for a user control whose visual content comes entirely from its paired XAML.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.AccountsPayable.View.Start.AccountsPayable.VesselCrewAccountPayable.SubViews
{
    /// <summary>
    /// Interaction logic for CrewFuturePostedNavigationView.xaml
    /// </summary>
    public partial class CrewFuturePostedNavigationView : UserControl
    {
        public CrewFuturePostedNavigationView()
        {
            // Generated from the XAML, this builds the element tree; omitting it leaves the
            // control empty.
            InitializeComponent();
        }
    }
}
