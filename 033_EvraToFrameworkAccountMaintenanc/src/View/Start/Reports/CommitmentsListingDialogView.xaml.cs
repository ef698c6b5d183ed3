/*
 * A dialog user control whose code-behind only builds its markup-defined content.
 */
using System.Windows;
using System.Windows.Controls;

using Telerik.Windows.Controls;

using Telerik.Windows.Data;

namespace EvraTo.Framework.AccountMaintenance.View.Start.Reports
{
    /// <summary>
    /// Interaction logic for CommitmentsListingDialogView.xaml
    /// </summary>

    public partial class CommitmentsListingDialogView : UserControl
    {
        public CommitmentsListingDialogView()
        {
            // The generated method that creates the element tree and runs once for each instance.
            InitializeComponent();
        }
    }
}
