/*
 * Code-behind holding no behavior beyond creating the view described by its markup.
 */
namespace EvraTo.Framework.AccountMaintenance.View.Start.FundRequest.FundReqScheduleTab
{
    /// <summary>
    /// Interaction logic for FundReqScheduleTabView.xaml
    /// </summary>
    public partial class FundReqScheduleTabView
    {
        public FundReqScheduleTabView()
        {
            // Loads the markup and wires up its named elements for this instance.
            InitializeComponent();
        }
    }
}
