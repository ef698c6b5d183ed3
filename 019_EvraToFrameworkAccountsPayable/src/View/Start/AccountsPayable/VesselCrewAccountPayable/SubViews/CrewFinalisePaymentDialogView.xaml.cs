/*
 * WPF code-behind for a user control whose visual content comes entirely from its paired XAML.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.AccountsPayable.View.Start.AccountsPayable.VesselCrewAccountPayable.SubViews
{
    /// <summary>
    /// Interaction logic for CrewFinalisePaymentDialogView.xaml
    /// </summary>
    public partial class CrewFinalisePaymentDialogView : UserControl
    {
        public CrewFinalisePaymentDialogView()
        {
            // Loads the markup-defined children and named fields, so it must run before anything
            // touches them.
            InitializeComponent();
        }
    }
}
