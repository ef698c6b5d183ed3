/*
 * Constructs a WPF user control from its paired XAML and nothing more. Because the class holds no
 * fields, handlers or logic, its grid and dialog content are defined entirely in the markup.
 */
#region Namespaces
using System.Windows;
using System.Windows.Controls;
using Telerik.Windows.Controls;
using Telerik.Windows.Controls.GridView;
using EvraTo.Framework.AccountMaintenance.View.Start.OperatingChartOfAccounts;
using EvraTo.Framework.AccountMaintenance.ViewModel.Start.OperatingChartOfAccounts;
using EvraTo.Framework.Common;
#endregion // Namespaces

namespace EvraTo.Framework.AccountMaintenance.View.Start.OperatingChartOfAccounts
{
    /// <summary>
    /// Interaction logic for MGAAccountsMappingDetailsDialogView.xaml
    /// </summary>
    public partial class MGAAccountsMappingDetailsDialogView : UserControl
    {
        /// <summary>
        /// The only constructor, so every instance loads its markup the same way.
        /// </summary>
        public MGAAccountsMappingDetailsDialogView()
        {
            // Generated method that reads the XAML and links its named elements to fields of this
            // partial class.
            InitializeComponent();
        }
    }
}
