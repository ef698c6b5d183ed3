/*
 * Code-behind for a XAML view with no logic of its own; its constructor only calls
 * InitializeComponent to load the markup.
 */
namespace EvraTo.Framework.AccountMaintenance.View.Start.CreditNoteReasonAR
{
    /// <summary>
    /// Interaction logic for EditCreditNoteReasonCategoryView.xaml
    /// </summary>
    public partial class EditReversalReasonCategoryView
    {
        public EditReversalReasonCategoryView()
        {
            InitializeComponent();
        }
    }
}
