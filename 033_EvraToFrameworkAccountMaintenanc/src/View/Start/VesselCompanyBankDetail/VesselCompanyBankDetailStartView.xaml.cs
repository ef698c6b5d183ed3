/*
 * Code-behind for the company bank detail start view; all of its content comes from XAML.
 */
namespace EvraTo.Framework.AccountMaintenance.View.Start.VesselCompanyBankDetail
{
    /// <summary>
    /// Interaction logic for VesselCompanyBankDetailStartView.xaml
    /// </summary>
    public partial class VesselCompanyBankDetailStartView
    {
        public VesselCompanyBankDetailStartView()
        {
            // Loads the markup that defines this view.
            InitializeComponent();
        }
    }
}
