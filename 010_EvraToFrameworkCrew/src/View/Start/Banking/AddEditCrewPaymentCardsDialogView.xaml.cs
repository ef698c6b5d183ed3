#region Using Directives

using System.Windows.Controls;

#endregion

namespace EvraTo.Framework.Crew.View.Start.Banking
{
    /// <summary>
    /// Interaction logic for AddEditCrewPaymentCardsDialogView.xaml
    /// </summary>
    public partial class AddEditCrewPaymentCardsDialogView
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="AddEditCrewPaymentCardsDialogView"/> class.
        /// </summary>
        public AddEditCrewPaymentCardsDialogView()
        {
            // The controls of the payment card dialog, LookupControlOwner and
            // CheckBoxConfirmAmount among them, exist only after this call loads the markup.
            InitializeComponent();
        }
    }
}
