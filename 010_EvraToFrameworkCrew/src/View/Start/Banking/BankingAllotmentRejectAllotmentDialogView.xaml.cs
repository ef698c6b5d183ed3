#region Using Directives

using System.Windows.Controls;

#endregion

namespace EvraTo.Framework.Crew.View.Start.Banking
{
    /// <summary>
    /// Interaction logic for BankingAllotmentRejectAllotmentDialogView.xaml
    /// </summary>
    public partial class BankingAllotmentRejectAllotmentDialogView
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="BankingAllotmentRejectAllotmentDialogView"/> class.
        /// </summary>
        public BankingAllotmentRejectAllotmentDialogView()
        {
            // InitializeComponent creates RadComboBoxRejectReason and ButtonReject from the XAML;
            // any code that wires them must run after this line.
            InitializeComponent();
        }
    }
}
