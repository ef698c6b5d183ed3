/*
 * Code-behind for a WPF user control that opens a clicked hyperlink's target through Process.Start
 * and discards any launch failure.
 */
using System.Diagnostics;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Navigation;
using Telerik.Windows.Controls;

namespace EvraTo.Framework.AccountsPayable.View.Start.AccountsPayable.SubViews
{
    public partial class BankLinksDialogView : UserControl
    {
        public BankLinksDialogView()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Senders other than a Hyperlink, and links with no NavigateUri, do nothing.
        /// OriginalString passes the URI text as written rather than in normalized form.
        /// </summary>
        private void Hyperlink_OnRequestNavigate(object sender, RequestNavigateEventArgs e)
        {
            if (sender is Hyperlink link)
            {
                // Any exception from starting the process is swallowed, so a link that fails to
                // open shows no error.
                try
                {
                    var url = link.NavigateUri;
                    if (url != null)
                        Process.Start(url.OriginalString);
                }
                catch
                {
                    // Ignore
                }
            }
        }
    }
}
