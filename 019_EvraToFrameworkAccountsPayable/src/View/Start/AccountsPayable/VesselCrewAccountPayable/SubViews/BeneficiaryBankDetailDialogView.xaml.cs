/*
 * Constructs the bank detail dialog, whose text blocks display account and bank fields.
 */
namespace EvraTo.Framework.AccountsPayable.View.Start.AccountsPayable.VesselCrewAccountPayable.SubViews {
    
    /// <summary>
    /// BeneficiaryBankDetailDialogView
    /// </summary>
    public partial class BeneficiaryBankDetailDialogView {
        
        public BeneficiaryBankDetailDialogView() {
            // Assigns each label and text block field from the markup, once.
            InitializeComponent();
        }
    }
}
