/*
 * WPF user control whose code only loads its XAML layout when constructed.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.AccountsPayable.View.Start.AccountsPayable.InvoiceAndCreditNoteManagement
{
    /// <summary>
    /// Interaction logic for EntityInvCrNoteMgmtNavigationView.xaml
    /// </summary>
    public partial class EntityInvCrNoteMgmtNavigationView : UserControl
    {
        public EntityInvCrNoteMgmtNavigationView()
        {
            // Builds the control's elements from its XAML; named elements are unset until this
            // returns.
            InitializeComponent();
        }
    }
}
