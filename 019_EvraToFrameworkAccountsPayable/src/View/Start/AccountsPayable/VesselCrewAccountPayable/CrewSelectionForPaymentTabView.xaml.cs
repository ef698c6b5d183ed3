/*
 * A WPF user control whose layout comes entirely from its paired XAML file.
 */
namespace EvraTo.Framework.AccountsPayable.View.Start.AccountsPayable.VesselCrewAccountPayable 
{
    using System.Windows.Controls;

    /// <summary>
    /// Interaction logic for CrewSelectionForPaymentTabView.xaml
    /// </summary>
    public partial class CrewSelectionForPaymentTabView : UserControl
    {
        public CrewSelectionForPaymentTabView()
        {
            // Loads the XAML content and connects any named elements and event handlers that it
            // declares.
            this.InitializeComponent();
        }
    }
}
