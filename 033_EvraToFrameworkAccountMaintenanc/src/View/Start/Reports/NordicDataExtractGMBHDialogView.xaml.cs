/*
 * Code-behind for a WPF user control that does nothing but load the markup in its paired XAML.
 */
using System.Windows;
using System.Windows.Controls;
using Telerik.Windows.Controls;
using EvraTo.Framework.Resource.Controls;


namespace EvraTo.Framework.AccountMaintenance.View.Start.Reports
{
    /// <summary>
    /// Interaction logic for NordicDataExtractGMBHDialogView.xaml
    /// </summary>
    public partial class NordicDataExtractGMBHDialogView : UserControl
    {
        public NordicDataExtractGMBHDialogView()
        {
            // Loads the XAML, and without this call the control stays empty because no content is
            // built in code.
            InitializeComponent();
        }
    }
}
