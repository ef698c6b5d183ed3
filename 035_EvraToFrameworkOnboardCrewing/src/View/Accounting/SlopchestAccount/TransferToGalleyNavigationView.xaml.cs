/*
 * WPF user control whose constructor just loads its XAML-declared content; this file adds no
 * further logic.
 */
namespace EvraTo.Framework.OnboardCrewing.View.Accounting.SlopchestAccount
{
    using System.Windows.Controls;


    /// <summary>
    /// Interaction logic for TransferToGalleyNavigationView.xaml
    /// </summary>
    public partial class TransferToGalleyNavigationView : UserControl
    {
        public TransferToGalleyNavigationView()
        {
            // Creates the elements declared in XAML; omitting it leaves nothing to display.
            this.InitializeComponent();
        }
    }
}
