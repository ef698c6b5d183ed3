/*
 * Code-behind for a WPF user control that loads its XAML and passes every navigation request from
 * its hyperlinks to a shared helper rather than opening links itself.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Navigation;
using EvraTo.Framework.Resource.Helpers;

namespace EvraTo.Framework.AccountMaintenance.View.Start.AccountCompanyContacts
{
    /// <summary>
    /// Interaction logic for AccountCompanyContactsTabView.xaml
    /// </summary>
    public partial class AccountCompanyContactsTabView : UserControl
    {
        public AccountCompanyContactsTabView()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Attached to RequestNavigate in the XAML; the event arguments go unused and only the
        /// clicked element is handed on.
        /// </summary>
        private void Hyperlink_OnRequestNavigate(object sender, System.Windows.Navigation.RequestNavigateEventArgs e)
        {
            // The cast requires this handler to be attached only to Hyperlink elements; any other
            // sender would throw an InvalidCastException.
            HyperlinkHelper.ProcessHyperlink((Hyperlink) sender);
        }
    }
}
