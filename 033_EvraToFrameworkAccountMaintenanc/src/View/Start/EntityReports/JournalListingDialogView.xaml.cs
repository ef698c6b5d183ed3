/*
 * Creates a WPF user control whose content comes entirely from its XAML markup; the code-behind
 * holds only the constructor.
 */
using System.Windows;
using System.Windows.Controls;
using Telerik.Windows.Controls;
using EvraTo.Framework.AccountMaintenance.ViewModel.Start;
using EvraTo.Framework.Common;

namespace EvraTo.Framework.AccountMaintenance.View.Start.EntityReports
{
    /// <summary>
    /// Interaction logic for JournalListingDialogView.xaml
    /// </summary>
    public partial class JournalListingDialogView : UserControl
    {
        public JournalListingDialogView()
        {
            // Builds the markup's element tree, so any code added to this constructor must follow
            // this call.
            InitializeComponent();
        }
    }
}
