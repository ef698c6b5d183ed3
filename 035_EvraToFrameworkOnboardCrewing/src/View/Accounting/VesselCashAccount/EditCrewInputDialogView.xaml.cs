/*
 * Code-behind of a WPF UserControl; construction loads its XAML and adds nothing further.
 */
namespace EvraTo.Framework.OnboardCrewing.View.Accounting.VesselCashAccount
{
    using System.Windows.Controls;


    public partial class EditCrewInputDialogView : UserControl
    {
        public EditCrewInputDialogView()
        {
            this.InitializeComponent();
        }
    }
}
