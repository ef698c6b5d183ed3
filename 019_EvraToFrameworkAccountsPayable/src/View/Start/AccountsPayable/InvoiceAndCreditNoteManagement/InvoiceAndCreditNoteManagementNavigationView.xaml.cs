/*
 * WPF user control that builds its whole visual tree from XAML, with no further code.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.AccountsPayable.View.Start.AccountsPayable.InvoiceAndCreditNoteManagement
{
    /// <summary>
    /// Interaction logic for InvoiceAndCreditNoteManagementNavigationView.xaml
    /// </summary>
    public partial class InvoiceAndCreditNoteManagementNavigationView : UserControl
    {
        public InvoiceAndCreditNoteManagementNavigationView()
        {
            // Parses and applies the XAML; anything added to the constructor should follow this
            // line.
            InitializeComponent();
        }
    }
}
