namespace EvraTo.Framework.AccountMaintenance.View.Start.CreditNoteReasonAR
{
    /// <summary>
    /// Interaction logic for AddReversalReasonView.xaml
    /// </summary>
    public partial class AddReversalReasonView
    {
        public AddReversalReasonView()
        {
            // Loads the category name, active flag and buttons declared in the markup.
            InitializeComponent(); 
        }
    }
}
