/*
 * Code-behind whose only job is building the dialog defined in its markup.
 */
namespace EvraTo.Framework.AccountMaintenance.View.Start.FundRequest.FundReqMemosTab
{
    /// <summary>
    /// Interaction logic for FundReqCreateMemoDialogView.xaml
    /// </summary>
    public partial class FundReqCreateMemoDialogView
    {
        public FundReqCreateMemoDialogView()
        {
            // Loads the markup and creates its elements; without this call the view stays empty.
            InitializeComponent();
        }
    }
}
