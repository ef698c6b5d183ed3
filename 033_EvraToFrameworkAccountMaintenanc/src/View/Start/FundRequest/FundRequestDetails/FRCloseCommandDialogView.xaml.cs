/*
 * Code-behind for a WPF dialog view whose only work is loading the content declared in its XAML.
 */
namespace EvraTo.Framework.AccountMaintenance.View.Start.FundRequest.FundRequestDetails
{
    /// <summary>
    /// Interaction logic for FRCloseCommandDialogView.xaml
    /// </summary>
    public partial class FRCloseCommandDialogView
    {
        public FRCloseCommandDialogView()
        {
            InitializeComponent();
        }
    }
}
